/*
 * Drives the monitor container, its channel windows, the alarm dialog and the PDF dialog as a user
 * would, then checks the gauges, labels, flags and files they produce. Private controls and fields
 * are reached by name through Get, so a renamed field fails with MissingFieldException. Modal
 * windows are answered by WinForms timers registered with Answer before the action that opens
 * them. The timers tick only while a message loop runs, such as ShowDialog, a modal dialog opened
 * by a checkbox, or Application.DoEvents. The constructor and Dispose give each test a fresh
 * working folder, and Dispose restores the thread cultures and stops any timers left running.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using WindowsApplication1;
using Xunit;

// 001's monitor windows, alarms and PDF dialog through their own code, with the gauge stand-in
// underneath. Each test runs in its own temporary working folder, where "C:\AlertHistory.txt" and
// "C:\SendMail.txt" are plain file names.
public class MonitorTests : IDisposable
{
	/// <summary>
	/// Private and public instance members, for both field lookup and the LAlertStartTime
	/// backdating.
	/// </summary>
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
	/// <summary>
	/// Tests count the lines in these files to see how many alarm records and mails were written.
	/// </summary>
	const string History = "C:\\AlertHistory.txt", Mail = "C:\\SendMail.txt";
	readonly string dir = Path.Combine(Path.GetTempPath(), "monitor-tests-" + Guid.NewGuid().ToString("N"));
	readonly string oldDir = Environment.CurrentDirectory;
	/// <summary>
	/// Put back in Dispose, so a form built for another language cannot leave its culture on the
	/// thread for the next test.
	/// </summary>
	readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
	/// <summary>
	/// Texts of the message boxes answered by MessageBoxes, in the order they appeared.
	/// </summary>
	readonly List<string> said = new List<string>();
	/// <summary>
	/// Kept so Dispose can stop timers whose step never returned true, such as MessageBoxes, which
	/// always returns false.
	/// </summary>
	readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

	public MonitorTests()
	{
		Directory.CreateDirectory(dir);
		Environment.CurrentDirectory = dir;
	}

	public void Dispose()
	{
		timers.ForEach(t => t.Stop());
		// Copied first because closing a form removes it from OpenForms while the loop runs.
		foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			f.Close();
		Thread.CurrentThread.CurrentCulture = culture;
		Thread.CurrentThread.CurrentUICulture = uiCulture;
		Environment.CurrentDirectory = oldDir;
		// Done last, after the working directory has moved back out of the folder being deleted.
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// Walks up the base classes because GetField does not return private fields declared on a base
	/// type. The cast throws if the field holds another type.
	/// </summary>
	static T Get<T>(object o, string name)
	{
		for (Type t = o.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, Any);
			if (f != null) return (T)f.GetValue(o);
		}
		throw new MissingFieldException(name);
	}

	/// <summary>
	/// Indexed by header field position; a field left empty in the header leaves its slot null.
	/// </summary>
	static MonitorDundasForm[] Channels(MonitorContainerForm monitor) { return Get<MonitorDundasForm[]>(monitor, "m_ArrayMonitorDundasForm"); }
	static NumericIndicator Indicator(MonitorDundasForm f, string name) { return Get<GaugeContainer>(f, "gaugeContainer1").NumericIndicators[name]; }
	static GaugeLabel Label(MonitorDundasForm f, string name) { return Get<GaugeContainer>(f, "gaugeContainer1").Labels[name]; }
	static void Click(Form f, string button) { Get<Button>(f, button).PerformClick(); }
	/// <summary>
	/// Zero for a missing file, so counts taken before any alarm are 0.
	/// </summary>
	static int Lines(string file) { return File.Exists(file) ? File.ReadAllLines(file).Length : 0; }

	// The alarm's application (run.sh) appends a line to ran.txt each time it runs.
	static void WaitForRuns(int n)
	{
		// The script runs in its own process, so its line may come late. This waits at most about
		// 3 s (300 × 10 ms) and then returns quietly, and the count asserted afterwards fails.
		for (int i = 0; i < 300 && Lines("ran.txt") < n; i++)
			Thread.Sleep(10);
	}

	static MonitorContainerForm Monitor(string header, int language = 1)
	{
		MonitorContainerForm monitor = new MonitorContainerForm(language);
		monitor.Show();
		monitor.SetHeader(header);
		// Lets the layout and tiling messages run before the caller measures positions.
		Application.DoEvents();
		return monitor;
	}

	// A timer that does what a user would in the modal windows to come: every 50 ms it hands each
	// visible form to step, until step returns true. (Under Mono a timer does not tick again while
	// its own Tick waits on a modal window: a window opened from step needs a timer of its own.)
	void Answer(Func<Form, bool> step)
	{
		// A WinForms timer ticks only while a message loop runs, so it can act inside the modal
		// window opened after it starts.
		System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
		timers.Add(t);
		t.Tick += (s, e) =>
		{
			// Copied because step may close or open forms.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				if (f.Visible && step(f))
				{
					t.Stop();
					return;
				}
		};
		t.Start();
	}

	// Answers every message box with its button, keeping its text in said.
	bool MessageBoxes(Form f)
	{
		// Matched by type name rather than by type.
		if (f.GetType().Name == "MessageBoxForm")
		{
			said.Add(Get<string>(f, "msgbox_text"));
			// The first button, which answers a box with a single OK button.
			f.Controls.OfType<Button>().First().PerformClick();
		}
		return false;
	}

	// Checks an alarm box of the channel and fills the Insert_RT_alert_Form it opens, pressing OK.
	void SetAlarm(MonitorDundasForm channel, string box, string level, string seconds, string app = "", string mailMsg = null)
	{
		Answer(f =>
		{
			// Other visible forms are passed over, so the timer keeps ticking until the dialog
			// appears.
			Insert_RT_alert_Form d = f as Insert_RT_alert_Form;
			if (d == null) return false;
			Get<TextBox>(d, "Lev_textBox").Text = level;
			Get<TextBox>(d, "Duration_textBox").Text = seconds;
			foreach (string name in new[] { "PCBeep_checkBox", "StartRec_checkBox", "StopRec_checkBox", "SendMail_checkBox" })
				Get<CheckBox>(d, name).Checked = mailMsg != null;
			Get<CheckBox>(d, "RunApp_checkBox").Checked = app != "";
			Get<TextBox>(d, "AppPath_textBox").Text = app;
			Get<TextBox>(d, "MailMsg_textBox").Text = mailMsg ?? "";
			Click(d, "Applybutton1");
			return true;
		});
		// Must come after Answer: checking the box opens the dialog modally, and this line returns
		// only once the timer has pressed OK.
		Get<CheckBox>(channel, box).Checked = true;
	}

	[Fact]
	public void Monitor_OneGaugePerField_ValuesWithMinMax_TilingAndClosing()
	{
		// Fields T1, an empty one, RH and an empty trailing one, so there are two channel windows,
		// at positions 0 and 2.
		MonitorContainerForm monitor = Monitor("T1 [°C];;RH [%];");
		MonitorDundasForm[] ch = Channels(monitor);
		Assert.Equal(2, monitor.MdiChildren.Length);
		Assert.Null(ch[1]);
		Assert.Equal("T1 [°C]", Label(ch[0], "Label1").Text);
		Assert.True(ch[0].Top == ch[2].Top && ch[0].Left != ch[2].Left); // up to three: side by side

		monitor.Update("21.125;;48.2");
		monitor.Update("20.5;;50.75");
		NumericIndicator value = Indicator(ch[0], "Indicator4");
		// Decimals counts digits after the point, and Digits matches the text's length: "20.5"
		// gives 1 and 4.
		Assert.Equal(new[] { 20.5, 1, 4 }, new[] { value.Value, value.Decimals, value.Digits });
		// NumericIndicator1 holds the minimum and NumericIndicator2 the maximum: 20.5 from the
		// second reading and 21.125 from the first.
		Assert.Equal(20.5, Indicator(ch[0], "NumericIndicator1").Value);
		Assert.Equal(21.125, Indicator(ch[0], "NumericIndicator2").Value);
		Assert.Equal(50.75, Indicator(ch[2], "Indicator4").Value);
		Assert.Equal(2, Indicator(ch[2], "Indicator4").Decimals);
		// Compared to four places so that a small binary rounding of 48.2 does not fail it.
		Assert.Equal(48.2, Indicator(ch[2], "NumericIndicator1").Value, 4);
		Assert.Equal(50.75, Indicator(ch[2], "NumericIndicator2").Value);

		monitor.TileHorizont();
		Assert.True(ch[0].Left == ch[2].Left && ch[0].Top != ch[2].Top);
		int height = ch[0].Height;
		// Resizing re-tiles in the last chosen layout, still one above the other.
		monitor.Height -= 200;
		Application.DoEvents();
		Assert.True(ch[0].Height < height && ch[0].Left == ch[2].Left);
		monitor.TileVert();
		Assert.True(ch[0].Top == ch[2].Top && ch[0].Left != ch[2].Left);

		int width = ch[2].Width;
		// The remaining channel is re-tiled into the freed space.
		ch[0].Close();
		Application.DoEvents();
		Assert.True(ch[2].Width > width);

		monitor.Close();
		Assert.True(monitor.m_bClosed);
	}

	[Fact]
	public void Alarm_HighBoxOpensDialog_FiresOnceAfterHoldTime_ResetRearms()
	{
		// The alarm's application; chmod makes it executable so it can be started.
		File.WriteAllText("run.sh", "#!/bin/sh\necho ran >> ran.txt\n");
		System.Diagnostics.Process.Start("chmod", "+x run.sh").WaitForExit();
		MonitorContainerForm monitor = Monitor("RH [%];");
		MonitorDundasForm ch = Channels(monitor)[0];

		// Level 60 with a hold of 0 s, running run.sh, and the mail message turns on every other
		// action.
		SetAlarm(ch, "HLevcheckBox1", "60", "0", Path.Combine(dir, "run.sh"), "RH high");
		Assert.Equal("Level: 60\nTime: 0s", Get<Label>(ch, "HLev_label1").Text);

		// The first reading above the level only starts the hold. The 20 ms sleep makes the
		// elapsed time exceed 0 s before the next reading.
		monitor.Update("61.5"); // starts the hold time
		Assert.Equal("", Label(ch, "Label5").Text);
		Thread.Sleep(20);
		monitor.Update("62.5");
		Assert.Equal("H ALERT", Label(ch, "Label5").Text);
		// The channel's requests are passed up to the container by Update.
		Assert.True(monitor.m_bInstrStartLog && monitor.m_bInstrStopLog && monitor.bSendMail_HighLevel);
		Assert.Contains("Lev=62.5 - Alert Lev=60 Alert duration=0 sec - Message:RH high", monitor.strMailMsg_HighLevel);
		Assert.Contains("High level alert from channel RH [%] Lev=62.5", File.ReadAllText(History));
		WaitForRuns(1);

		// Cleared to show that a later reading above the level does not raise them again.
		monitor.m_bInstrStartLog = monitor.m_bInstrStopLog = monitor.bSendMail_HighLevel = false;
		Thread.Sleep(20);
		monitor.Update("63");
		Assert.False(monitor.m_bInstrStartLog || monitor.m_bInstrStopLog || monitor.bSendMail_HighLevel);
		// One history line, one mail and one run for the single alert.
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Lines(History), Lines(Mail), Lines("ran.txt") });

		// Reset writes the second history line and rearms the alarm.
		Click(ch, "ResetHLevbutton1");
		Assert.Equal("H reset", Label(ch, "Label5").Text);
		Assert.Contains("Reset High level alert", File.ReadAllLines(History)[1]);
		// After the reset the hold starts again, so two readings with a pause are needed once
		// more.
		monitor.Update("64");
		Thread.Sleep(20);
		monitor.Update("64");
		Assert.True(monitor.m_bInstrStartLog && monitor.bSendMail_HighLevel);
		WaitForRuns(2);
		// History holds the alert, the reset and the second alert; mail and runs each hold two.
		Assert.Equal(new[] { 3, 2, 2 }, new[] { Lines(History), Lines(Mail), Lines("ran.txt") });
		// The second mail carries the user's message once, and the dialog is still prefilled with it.
		Assert.EndsWith("sec - Message:RH high", monitor.strMailMsg_HighLevel);
		// Equal first and last positions, with EndsWith above, mean "Message:" appears exactly
		// once.
		Assert.Equal(monitor.strMailMsg_HighLevel.IndexOf("Message:"), monitor.strMailMsg_HighLevel.LastIndexOf("Message:"));
		Assert.Equal("RH high", ch.m_strMailMsg_HAlert);

		// Language 0 (it-IT): a level typed with a dot is 10.5, not 105.
		MonitorDundasForm italian = Channels(Monitor("T [°C];", 0))[0];
		SetAlarm(italian, "HLevcheckBox1", "10.5", "0");
		// Fed straight to the channel, without the container.
		italian.Update("11");
		Thread.Sleep(20);
		italian.Update("11");
		Assert.Equal("H ALERT", Label(italian, "Label5").Text);
	}

	[Fact]
	public void AlarmDialog_RefusesWhatUpdateCannotRead_CancelUnchecksTheBox()
	{
		MonitorContainerForm monitor = Monitor("T1 [°C];");
		MonitorDundasForm ch = Channels(monitor)[0];
		// Two timers: the message boxes opened from the dialog's Apply need a timer other than the
		// one that clicks Apply.
		Answer(MessageBoxes);
		Answer(f =>
		{
			Insert_RT_alert_Form d = f as Insert_RT_alert_Form;
			if (d == null) return false;
			// Both Apply clicks happen on the first tick; each blocks until the other timer
			// answers its box. "low" is not a number, and a duration of 1.5 is not whole seconds.
			if (said.Count == 0)
			{
				Get<TextBox>(d, "Lev_textBox").Text = "low";
				Get<TextBox>(d, "Duration_textBox").Text = "5";
				Click(d, "Applybutton1");
				Get<TextBox>(d, "Lev_textBox").Text = "10";
				Get<TextBox>(d, "Duration_textBox").Text = "1.5";
				Click(d, "Applybutton1");
				return false;
			}
			// On a later tick both refusals have been counted, so Cancel is pressed.
			Click(d, "Cancelbutton2");
			return true;
		});
		Get<CheckBox>(ch, "LLevcheckBox1").Checked = true;
		Assert.Equal(2, said.Count);
		// Cancel unchecks the box, and neither the label nor the stored level keeps a value.
		Assert.False(Get<CheckBox>(ch, "LLevcheckBox1").Checked);
		Assert.Equal("", Get<Label>(ch, "LLev_label1").Text);
		Assert.Equal("", Get<string>(ch, "m_strLAlertLev"));
	}

	[Fact]
	public void LowAlarm_HoldTimeRestartsWhenTheReadingRecovers_ActionsOnceUntilReset()
	{
		MonitorContainerForm monitor = Monitor("T1 [°C];");
		MonitorDundasForm ch = Channels(monitor)[0];
		SetAlarm(ch, "LLevcheckBox1", "10", "1", "", "cold");
		// Backdates the start of the hold by 2 s instead of sleeping past the 1 s hold.
		Action heldTwoSeconds = () => typeof(MonitorDundasForm).GetField("LAlertStartTime", Any).SetValue(ch, DateTime.Now.AddSeconds(-2));

		// The first reading below 10 starts the hold.
		monitor.Update("9.5");
		monitor.Update("9.5");
		Assert.Equal("", Label(ch, "Label6").Text); // not yet held for more than 1 s
		heldTwoSeconds();
		monitor.Update("10"); // not below the level: the hold time restarts
		monitor.Update("9.5");
		Assert.Equal("", Label(ch, "Label6").Text);
		heldTwoSeconds();
		monitor.Update("9.5");
		Assert.Equal("L ALERT", Label(ch, "Label6").Text);
		Assert.True(monitor.m_bInstrStartLog && monitor.m_bInstrStopLog && monitor.bSendMail_LowLevel);
		Assert.Contains("Low level alert from channel T1 [°C] Lev=9.5 - Alert Lev=10 Alert duration=1 sec - Message:cold", monitor.strMailMsg_LowLevel);

		monitor.m_bInstrStartLog = monitor.m_bInstrStopLog = monitor.bSendMail_LowLevel = false;
		heldTwoSeconds();
		// Already in alert: a further reading below the level raises nothing.
		monitor.Update("9");
		Assert.False(monitor.m_bInstrStartLog || monitor.m_bInstrStopLog || monitor.bSendMail_LowLevel);
		Assert.Equal(new[] { 1, 1 }, new[] { Lines(History), Lines(Mail) });

		Click(ch, "ResetLLevbutton1");
		Assert.Equal("L reset", Label(ch, "Label6").Text);
		// Restarts the hold after the reset; the backdating then makes the next reading fire.
		monitor.Update("9");
		heldTwoSeconds();
		monitor.Update("9");
		Assert.True(monitor.bSendMail_LowLevel);
		Assert.Equal(new[] { 3, 2 }, new[] { Lines(History), Lines(Mail) });
		Assert.Equal(monitor.strMailMsg_LowLevel.IndexOf("Message:"), monitor.strMailMsg_LowLevel.LastIndexOf("Message:"));
		Assert.Equal("cold", ch.m_strMailMsg_LAlert);
	}

	[Fact]
	public void Update_DecimalsDigitsMinMax_ScientificErrorAndStatusWords()
	{
		// A channel on its own, not inside a container.
		MonitorDundasForm ch = new MonitorDundasForm(1);
		NumericIndicator value = Indicator(ch, "Indicator4"), min = Indicator(ch, "NumericIndicator1"), max = Indicator(ch, "NumericIndicator2");
		ch.Update("12.345");
		Assert.Equal(new[] { 12.345, 3, 6 }, new[] { Math.Round(value.Value, 3), value.Decimals, value.Digits });
		Assert.Equal(12.345, min.Value, 3);
		Assert.Equal(12.345, max.Value, 3);
		ch.Update("10:15-20"); // shown as text; not a number, so not a Min of 0
		Assert.Equal("10:15-20", Label(ch, "Label2").Text);
		Assert.Equal(12.345, min.Value, 3);
		ch.Update("-3.5");
		Assert.Equal(new[] { -3.5, 1, 4 }, new[] { value.Value, value.Decimals, value.Digits });
		Assert.Equal(new[] { 1, 4 }, new[] { min.Decimals, min.Digits });
		Assert.Equal(-3.5, min.Value);
		Assert.Equal(12.345, max.Value, 3);
		ch.Update("42");
		Assert.Equal(new[] { 0, 2 }, new[] { value.Decimals, value.Digits });
		Assert.Equal(42, max.Value);
		Assert.True(value.Visible && min.Visible && !Label(ch, "Label2").Visible);

		// Scientific text keeps its value and max but is shown as text. Its two decimals come from
		// "1.23", giving format E2.
		ch.Update("1.23E+05");
		Assert.Equal(new[] { 123000.0, 2 }, new[] { value.Value, value.Decimals });
		Assert.Equal("E2", value.FormatString);
		Assert.True(!value.Visible && Label(ch, "Label2").Visible && Label(ch, "Label8").Visible);
		Assert.Equal("1.23E+05", Label(ch, "Label2").Text);
		Assert.Equal(123000, max.Value);
		ch.Update("-4.0E+00");
		// In scientific mode the minimum and maximum are shown as text in Label7 and Label8.
		Assert.Equal(new[] { "-4.0E+00", "1.23E+05" }, new[] { Label(ch, "Label7").Text, Label(ch, "Label8").Text });

		ch.Update("COM Err");
		Assert.False(value.Visible);
		Assert.Equal("COM Err", Label(ch, "Label2").Text);
		// A text that is not a number is shown in Label2 in gold, and the maximum is left as it
		// was.
		Assert.Equal(System.Drawing.Color.Gold, Label(ch, "Label2").TextColor);
		Assert.Equal(123000, max.Value);

		ch.Update("STEADY");
		Assert.Equal("STEADY", Label(ch, "Label2").Text);
		// This word hides both extremes and disables both alarm boxes.
		Assert.True(!min.Visible && !max.Visible && !Get<CheckBox>(ch, "HLevcheckBox1").Enabled && !Get<CheckBox>(ch, "LLevcheckBox1").Enabled);

		MonitorDundasForm italian = new MonitorDundasForm(0); // it-IT: the dot is turned into the decimal comma
		italian.Update("12.5");
		Assert.Equal(12.5, Indicator(italian, "Indicator4").Value);
	}

	[Fact]
	public void SetHeaderAndUpdate_RouteFieldJToChannelJ_AndPassUpTheFlags()
	{
		// Shows that SetHeader removes an existing history file.
		File.WriteAllText(History, "old");
		MonitorContainerForm monitor = Monitor("A;;B [];C;D;");
		MonitorDundasForm[] ch = Channels(monitor);
		Assert.False(File.Exists(History));
		Assert.Equal(4, monitor.MdiChildren.Length);
		Assert.Null(ch[1]);
		// Empty brackets leave the bare name with its trailing space.
		Assert.Equal("B ", Label(ch[2], "Label1").Text);
		Assert.True(ch[0].Left == ch[4].Left && ch[0].Top != ch[4].Top); // beyond three: one above the other

		// Field 1, "9", has no channel and is dropped.
		monitor.Update("1.5;9;2.5;3.5;4.5");
		Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5 }, new[] { 0, 2, 3, 4 }.Select(j => Indicator(ch[j], "Indicator4").Value));
		monitor.Update("7,8,9,10,11"); // without ';' the fields are split on ','
		Assert.Equal(new[] { 7.0, 9, 10, 11 }, new[] { 0, 2, 3, 4 }.Select(j => Indicator(ch[j], "Indicator4").Value));

		// Flags set on the channels are combined into the container's by Update, then cleared on
		// each channel.
		ch[3].m_bInstrStopLog = true;
		ch[2].m_bSendMail_HighLevel = ch[4].m_bSendMail_HighLevel = ch[0].m_bSendMail_LowLevel = true;
		ch[2].m_strMailMsg_HighLevel = "b";
		ch[4].m_strMailMsg_HighLevel = "d";
		ch[0].m_strMailMsg_LowLevel = "a";
		monitor.Update("1;;2;3;4");
		Assert.True(monitor.m_bInstrStopLog && !monitor.m_bInstrStartLog && monitor.bSendMail_HighLevel && monitor.bSendMail_LowLevel);
		// Both ch[2] and ch[4] asked for a high-level mail; the container keeps the message of the
		// later channel.
		Assert.Equal("d", monitor.strMailMsg_HighLevel);
		Assert.Equal("a", monitor.strMailMsg_LowLevel);
		Assert.False(ch[3].m_bInstrStopLog || ch[2].m_bSendMail_HighLevel || ch[4].m_bSendMail_HighLevel || ch[0].m_bSendMail_LowLevel);
	}

	[Fact]
	public void PdfDialog_BrowseForAPdf_PasswordOfEight_OkReturnsBoth()
	{
		string pdf = Path.Combine(dir, "report.pdf");
		File.WriteAllText(pdf, "%PDF-1.4");
		CheckPDF_file_Form form = new CheckPDF_file_Form(1);
		// The dialog's own form and controls are reached through its private fields by name.
		OpenFileDialog browse = Get<OpenFileDialog>(form, "openFileDialog1");
		// Registered first, this timer handles the file dialog that the second timer's click on
		// button1 opens modally.
		Answer(f =>
		{
			if (f != Get<Form>(browse, "form")) return false;
			Get<ComboBox>(browse, "fileNameComboBox").Text = pdf;
			Get<Button>(browse, "openSaveButton").PerformClick();
			return true;
		});
		Answer(f =>
		{
			if (f != form) return false;
			Click(form, "button1");
			Get<TextBox>(form, "PDFpassword_textBox").Text = "abcd1234";
			Click(form, "button2");
			return true;
		});
		// ShowDialog supplies the message loop both timers tick in.
		Assert.Equal(DialogResult.OK, form.ShowDialog());
		Assert.Equal(pdf, form.m_strFileName);
		Assert.Equal("abcd1234", form.m_strPDFpassword);
	}

	[Fact]
	public void PdfDialog_ChecksFileThenPasswordThenItsLength()
	{
		CheckPDF_file_Form form = new CheckPDF_file_Form(1);
		form.Show();
		TextBox password = Get<TextBox>(form, "PDFpassword_textBox");
		Answer(MessageBoxes);
		// Checks come in order: a file ending in .pdf (upper case is accepted below), then a
		// password, then exactly 8 characters.
		form.m_strFileName = "notes.txt";
		password.Text = "abcd1234";
		Click(form, "button2");
		form.m_strFileName = "REPORT.PDF";
		password.Text = "";
		Click(form, "button2");
		password.Text = "abcd123";
		Click(form, "button2");
		// Each refusal leaves the stored password empty.
		Assert.Equal("", form.m_strPDFpassword);
		Assert.Equal(new[] { "Select a PDF file.", "Type the PDF password.", "The PDF password must have exactly 8 characters." }, said);
		password.Text = "abcd1234";
		Click(form, "button2");
		// OK sets DialogResult even though the form was shown without ShowDialog.
		Assert.Equal(DialogResult.OK, form.DialogResult);
		Assert.Equal("abcd1234", form.m_strPDFpassword);
	}
}
