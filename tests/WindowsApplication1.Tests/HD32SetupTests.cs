/*
 * Exercises HD32Setup and the UserRangeForm and PyraSensForm dialogs by setting their controls and
 * calling their handlers through reflection. Each test gets its own copy of instrument_setup.txt,
 * which Open points m_strSetupFile at before Show, so the form loads that copy. After Apply,
 * Stored reads the copy back as key=value pairs. Modal windows are handled by the one timer from
 * Answer, which records each message, or the form's type name, in said and runs the next step.
 * Expected messages are built with Res from the program's resources, and Dispose closes leftover
 * forms, restores the thread cultures and deletes the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

// HD32Setup, 001's start dialog, through its own handlers and the dialogs it opens, on a copy of
// the shipped instrument file in a temporary folder. Dialogs and messages are answered from a
// System.Windows.Forms.Timer while the handler that opened them waits.
public class HD32SetupTests : IDisposable
{
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
	/// <summary>
	/// xUnit builds one instance per test, so this fresh name gives each test its own copy to edit.
	/// </summary>
	readonly string file = Path.Combine(Path.GetTempPath(), "hd32setup-" + Guid.NewGuid().ToString("N") + ".txt");
	/// <summary>
	/// The cultures are captured at construction and put back in Dispose, so a culture set during a
	/// test does not reach the next one.
	/// </summary>
	readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
	readonly List<string> said = new List<string>();
	/// <summary>
	/// Holds the timer Answer starts, so Dispose can stop it.
	/// </summary>
	System.Windows.Forms.Timer answer;

	public HD32SetupTests()
	{
		File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument_setup.txt"), file);
	}

	public void Dispose()
	{
		if (answer != null) answer.Dispose();
		// Copies OpenForms first, since closing a form removes it from the collection.
		foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			f.Close();
		Thread.CurrentThread.CurrentCulture = culture;
		Thread.CurrentThread.CurrentUICulture = uiCulture;
		File.Delete(file);
	}

	static FieldInfo Field(Type t, string name)
	{
		// Walks base classes because GetField on the derived type does not return private fields
		// of a base type.
		for (; t != null; t = t.BaseType)
			if (t.GetField(name, Any) != null) return t.GetField(name, Any);
		throw new MissingFieldException(name);
	}
	static T Get<T>(object o, string name) { return (T)Field(o.GetType(), name).GetValue(o); }
	static void Set(object o, string name, object value) { Field(o.GetType(), name).SetValue(o, value); }
	static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }
	/// <summary>
	/// Reads the program's own resources in the thread's current UI culture, so a test compares
	/// against the same text the dialog shows.
	/// </summary>
	static string Res(string key) { return new System.Resources.ResourceManager("WindowsApplication1.Properties.Resources", typeof(HD32Setup).Assembly).GetString(key); }

	// The dialog as the program starts it (language 0), reading the temporary file.
	HD32Setup Open()
	{
		// m_strSetupFile is set before Show, which loads the setup from it.
		HD32Setup f = new HD32Setup(0);
		Set(f, "m_strSetupFile", file);
		f.Show();
		return f;
	}

	Dictionary<string, string> Stored()
	{
		// Skips '#' lines; every other line must hold '=', or Substring throws. A key given more
		// than once yields its values joined with '\n', for example a=1 and a=2 give "1\na=2" as
		// "1\n2".
		return File.ReadAllLines(file).Where(l => !l.StartsWith("#")).GroupBy(l => l.Substring(0, l.IndexOf('=')))
			.ToDictionary(g => g.Key, g => string.Join("\n", g.Select(l => l.Substring(l.IndexOf('=') + 1))));
	}

	// Each modal window that opens from now on gets the next step; its message (or its type name)
	// is kept in said. Windows beyond the steps are closed, so a test fails instead of hanging.
	void Answer(params Action<Form>[] steps)
	{
		HashSet<Form> done = new HashSet<Form>();
		int next = 0;
		// The 30 ms timer ticks on the UI thread, also inside the modal loop of a window a handler
		// opened, so steps run while that handler waits.
		answer = new System.Windows.Forms.Timer { Interval = 30 };
		answer.Tick += delegate
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				// done.Add fails for a window already handled, so each modal window gets one step
				// however many ticks see it.
				if (!f.Modal || !f.Visible || !done.Add(f)) continue;
				said.Add(f.GetType().Name == "MessageBoxForm" ? Get<string>(f, "msgbox_text") : f.GetType().Name);
				// Steps are used in opening order across all windows, and a window that opens
				// after the last step is closed.
				if (next < steps.Length) steps[next++](f); else f.Close();
			}
		};
		answer.Start();
	}
	/// <summary>
	/// Matches the button by its DialogResult or by its text with '&amp;' removed, for example
	/// "&amp;No" for DialogResult.No.
	/// </summary>
	static Action<Form> Press(DialogResult r) { return f => f.Controls.OfType<Button>().First(b => b.DialogResult == r || b.Text.Replace("&", "") == r.ToString()).PerformClick(); }
	/// <summary>
	/// Clicks a named button field, such as a dialog's Applybutton1.
	/// </summary>
	static Action<Form> Press(string button) { return f => Get<Button>(f, button).PerformClick(); }
	static readonly Action<Form> Ok = Press(DialogResult.OK);

	static DataGridViewCell Probe(HD32Setup f, int row, int col) { return Get<DataGridView>(f, "ProbeGridView").Rows[row].Cells[col]; }

	// Clicking column 7 of a row, as the grid calls the handlers.
	static void ClickRange(HD32Setup f, int row)
	{
		DataGridView grid = Get<DataGridView>(f, "ProbeGridView");
		// Calls CellEnter first and CellContentClick second, the order the grid raises them.
		Call(f, "ProbeGridView_CellEnter", grid, new DataGridViewCellEventArgs(7, row));
		Call(f, "ProbeGridView_CellContentClick", grid, new DataGridViewCellEventArgs(7, row));
	}

	// Picking a column 6 value in the cell's combo, as the user does.
	static void PickUserRange(HD32Setup f, int row, string value)
	{
		DataGridView grid = Get<DataGridView>(f, "ProbeGridView");
		// The combo editor exists only once the cell is current and in edit mode.
		grid.CurrentCell = grid.Rows[row].Cells[6];
		grid.BeginEdit(false);
		ComboBox combo = (ComboBox)grid.EditingControl;
		combo.SelectedItem = value;
		// Setting SelectedItem in code does not raise SelectionChangeCommitted, so the protected
		// raiser is called as a user's choice would call it.
		Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
	}

	[Fact]
	public void OpensShowingTheFileSetup()
	{
		HD32Setup f = Open();
		Assert.Equal("HD32.3", Get<TextBox>(f, "InstrModel").Text);
		Assert.Equal("Greenhouse 1", Get<TextBox>(f, "InstrID").Text);
		Assert.Equal("85%", Get<Label>(f, "BatteryLev").Text);
		// The loaded clock offset shows the instrument about 90 s behind now, with a second either
		// way for the time loading takes.
		Assert.InRange((Get<DateTimePicker>(f, "InstrTimePicker").Value - DateTime.Now).TotalSeconds, -91, -89);
		Assert.Equal("1 min", Get<ComboBox>(f, "LogIntervalcomboBox").Text);
		Assert.Equal("Yes", Get<ComboBox>(f, "LogAutoOffcomboBox").Text);
		Assert.Equal(3, Get<ComboBox>(f, "StartLogcomboBox").SelectedIndex);
		Assert.Equal(new DateTime(2027, 1, 20, 18, 30, 0), Get<DateTimePicker>(f, "StopLogTimePicker").Value);
		Assert.Equal(1, Get<ComboBox>(f, "UserTypecomboBox1").SelectedIndex);
		Assert.True(Get<Button>(f, "Modifybutton1").Visible);
		Assert.Equal("5 s", Get<ComboBox>(f, "MonotorIntervalcomboBox").Text);
		Assert.Equal(new[] { "CH1", "CH2", "CH3", "CH4" }, Get<ComboBox>(f, "PlotCHcomboBox1").Items.Cast<string>());
		Assert.Equal("CH2", Get<ComboBox>(f, "PlotCHcomboBox1").Text);
		Assert.Equal("Delta Farm", Get<TextBox>(f, "PDFCompanytextBox1").Text);
		Assert.Equal("abcd1234", Get<TextBox>(f, "PDFPasswordTextBox").Text);
		// Column 3 holds the log check box, unchecked here.
		Assert.Equal(new object[] { "CH3", "Irradiance", "W/m2", false }, Get<DataGridView>(f, "CHSettingGridView").Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
		Assert.Equal(4, Get<DataGridView>(f, "ProbeGridView").Rows.Count);
		// Column 7 of a sensitivity row holds both values, each with its label.
		Assert.Equal("Inc.Sens.=12000;Refl.Sens.=11500", Probe(f, 2, 7).Value);
		// Column 6 can change only on VP473 and IP472 rows; column 7 is locked where it is not ENABLED.
		Assert.Equal(new[] { false, false, true, true }, Enumerable.Range(0, 4).Select(r => Probe(f, r, 6).ReadOnly));
		Assert.Equal(new[] { false, true, false, true }, Enumerable.Range(0, 4).Select(r => Probe(f, r, 7).ReadOnly));
		// A locked column 7 is greyed with InactiveBorder.
		Assert.Equal(System.Drawing.SystemColors.InactiveBorder, Probe(f, 1, 7).Style.BackColor);
	}

	[Fact]
	public void AutoOffIsEnabledFromTheSixthInterval()
	{
		HD32Setup f = Open();
		ComboBox interval = Get<ComboBox>(f, "LogIntervalcomboBox");
		string[] items = interval.Items.Cast<string>().ToArray();
		// At least six items are needed for index 5 below.
		Assert.True(items.Length >= 6);
		interval.SelectedIndex = 4;
		Assert.False(Get<ComboBox>(f, "LogAutoOffcomboBox").Enabled);
		// Auto-off can be set from index 5 on.
		interval.SelectedIndex = 5;
		Assert.True(Get<ComboBox>(f, "LogAutoOffcomboBox").Enabled);
		// Increasing order: seconds, then minutes, then hours.
		Func<string, int> seconds = s => int.Parse(s.Split(' ')[0]) * (s.EndsWith(" s") ? 1 : s.EndsWith(" min") ? 60 : 3600);
		Assert.Equal(items.Select(seconds).OrderBy(s => s), items.Select(seconds));
	}

	[Fact]
	public void StartModeEnablesItsPickers()
	{
		HD32Setup f = Open();
		string[] pickers = { "StartLogdateTimePicker", "StartLogTimedateTimePicker", "StopLogdateTimePicker", "StopLogTimePicker" };
		// Mode 1 enables the start pickers, mode 2 the stop pickers, mode 3 both and mode 0 none.
		bool[][] expected = { new[] { false, false, false, false }, new[] { true, true, false, false }, new[] { false, false, true, true }, new[] { true, true, true, true } };
		for (int mode = 0; mode < 4; mode++)
		{
			Get<ComboBox>(f, "StartLogcomboBox").SelectedIndex = mode;
			Assert.Equal(expected[mode], pickers.Select(p => Get<DateTimePicker>(f, p).Enabled));
		}
	}

	[Fact]
	public void StartAndStopTimesAreWholeMinutes()
	{
		HD32Setup f = Open();
		// Each picker given seconds shows one message.
		Answer(Ok, Ok);
		// 9:05:37 becomes 9:05:00: the seconds are dropped, not rounded.
		Get<DateTimePicker>(f, "StartLogTimedateTimePicker").Value = new DateTime(2027, 1, 15, 9, 5, 37);
		Get<DateTimePicker>(f, "StopLogTimePicker").Value = new DateTime(2027, 1, 20, 17, 0, 1);
		Assert.Equal(new TimeSpan(9, 5, 0), Get<DateTimePicker>(f, "StartLogTimedateTimePicker").Value.TimeOfDay);
		Assert.Equal(new TimeSpan(17, 0, 0), Get<DateTimePicker>(f, "StopLogTimePicker").Value.TimeOfDay);
		Assert.Equal(new[] { Res("auto_log_start_stop_seconds"), Res("auto_log_start_stop_seconds") }, said);
	}

	[Fact]
	public void RangeClickOpensUserRangeFormWithTheRowsValues()
	{
		HD32Setup f = Open();
		UserRangeForm shown = null;
		// Row 0 opens as type 0, and its user max is set to 50 and applied. The second window,
		// from row 1, must open as type 1 and is cancelled.
		Answer(d => { shown = (UserRangeForm)d; Get<TextBox>(d, "User_max_textBox").Text = "50"; Press("Applybutton1")(d); },
			d => { Assert.Equal(1, ((UserRangeForm)d).m_nType); Press(DialogResult.Cancel)(d); });
		ClickRange(f, 0);
		Assert.Equal(0, shown.m_nType);
		// The dialog gets the cell's numbers without labels and with ',' decimals. Apply writes
		// them back labelled and with '.', keeping each field's number of decimals.
		Assert.Equal("0,0000; 10,0000;0,00;100,00;2", shown.m_strInput);
		Assert.Equal("Vmin=0.0000; Vmax=10.0000;User min=0.00;User max=50.00;Range=2", Probe(f, 0, 7).Value);
		// The IP472 row, once enabled, opens as current; cancel keeps its text.
		Probe(f, 1, 7).ReadOnly = false;
		ClickRange(f, 1);
		Assert.Equal("Imin=4.0000; Imax=20.0000;User min=0.0;User max=500.0;Range=3", Probe(f, 1, 7).Value);
		// A locked column 7 opens nothing.
		ClickRange(f, 3);
		Assert.Equal(new[] { "UserRangeForm", "UserRangeForm" }, said);
	}

	[Fact]
	public void SensitivityClickOpensPyraSensForm()
	{
		HD32Setup f = Open();
		// The first window must receive both sensitivities, and it applies a reflected value of
		// 13000,4. The second window is cancelled.
		Answer(d => { Assert.Equal("12000;11500", ((PyraSensForm)d).m_strInput); Get<TextBox>(d, "ReflSens_textBox").Text = "13000,4"; Press("Applybutton1")(d); },
			Press(DialogResult.Cancel));
		ClickRange(f, 2);
		// 13000,4 is stored as the whole number 13000.
		Assert.Equal("Inc.Sens.=12000;Refl.Sens.=13000", Probe(f, 2, 7).Value);
		ClickRange(f, 2);
		Assert.Equal("Inc.Sens.=12000;Refl.Sens.=13000", Probe(f, 2, 7).Value);
		Assert.Equal(new[] { "PyraSensForm", "PyraSensForm" }, said);
	}

	[Fact]
	public void SwitchingUserRangeOpensTheDialogOrLocksTheRange()
	{
		HD32Setup f = Open();
		// Switching row 1 to Enabled opens its range dialog as type 1, and Apply unlocks column 7.
		Answer(d => { Assert.Equal(1, ((UserRangeForm)d).m_nType); Press("Applybutton1")(d); });
		PickUserRange(f, 1, "Enabled");
		Assert.Equal(new[] { "UserRangeForm" }, said);
		Assert.False(Probe(f, 1, 7).ReadOnly);
		Assert.Equal("Imin=4.0000; Imax=20.0000;User min=0.0;User max=500.0;Range=3", Probe(f, 1, 7).Value);
		// Disabled locks and greys column 7 without opening a dialog.
		PickUserRange(f, 0, "Disabled");
		Assert.True(Probe(f, 0, 7).ReadOnly);
		Assert.Equal(System.Drawing.SystemColors.InactiveBorder, Probe(f, 0, 7).Style.BackColor);
		Assert.Single(said);
	}

	[Fact]
	public void LogCheckBoxEditIsCommittedAtOnce()
	{
		HD32Setup f = Open();
		DataGridView grid = Get<DataGridView>(f, "CHSettingGridView");
		grid.CurrentCell = grid.Rows[2].Cells[3];
		grid.BeginEdit(false);
		((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
		Set(grid, "isCurrentCellDirty", true);
		// The handler commits the edit at once, so the check box value reaches the cell without
		// leaving it.
		Call(f, "CHSettingGridView_CurrentCellDirtyStateChanged", grid, EventArgs.Empty);
		Assert.Equal(true, grid.Rows[2].Cells[3].Value);
	}

	[Fact]
	public void LevelMovesBetweenLockedAndFactoryAreRefusedAndNotApplied()
	{
		// Four answers cover both passes: the password prompt and the refusal, each time.
		Answer(Ok, Ok, Ok, Ok);
		foreach (int from in new[] { 0, 2 })
		{
			// Each pass starts from user level 0 or 2, written into the file.
			File.WriteAllLines(file, File.ReadAllLines(file).Select(l => l.StartsWith("user_level=") ? "user_level=" + from : l));
			HD32Setup f = Open();
			ComboBox level = Get<ComboBox>(f, "UserTypecomboBox1");
			// Moving to level 1 first prompts for the password.
			level.SelectedIndex = 1;
			Get<TextBox>(f, "UserPasswordTextBox").Text = "1234";
			// From 0 this asks for 2, and from 2 for 0. The move is judged against the level
			// loaded from the file, not the 1 just chosen, and it is refused with the selection
			// put back.
			level.SelectedIndex = 2 - from;
			Assert.Equal(from, level.SelectedIndex);
			Assert.False(Get<TextBox>(f, "UserPasswordTextBox").Enabled);
			Get<Button>(f, "Applybutton1").PerformClick();
			// Apply keeps the level the file had.
			Assert.Equal(from.ToString(), Stored()["user_level"]);
		}
		Assert.Equal(new[] { Res("insert_psw"), Res("locked_to_factory_ko"), Res("insert_psw"), Res("factory_to_locked_ko") }, said);
	}

	[Fact]
	public void OtherLevelMovesNeedThePassword()
	{
		HD32Setup f = Open();
		Answer(Ok, Ok);
		// Going from level 1 to level 2 enables an empty password box.
		Get<ComboBox>(f, "UserTypecomboBox1").SelectedIndex = 2;
		TextBox password = Get<TextBox>(f, "UserPasswordTextBox");
		Assert.True(password.Enabled && !password.ReadOnly && password.Text == "");
		// This is not the stored password, so Apply is refused: the dialog stays open and the file
		// is unchanged.
		password.Text = "4321";
		Get<Button>(f, "Applybutton1").PerformClick();
		Assert.Equal(new[] { Res("insert_psw"), Res("passwor_required") }, said);
		Assert.True(f.Visible);
		Assert.Equal("1", Stored()["user_level"]);
		// This password is accepted, so Apply closes with OK and stores level 2.
		password.Text = "1234";
		Get<Button>(f, "Applybutton1").PerformClick();
		Assert.Equal(DialogResult.OK, f.DialogResult);
		Assert.Equal("2", Stored()["user_level"]);
	}

	[Fact]
	public void ModifySetsANewPassword()
	{
		HD32Setup f = Open();
		Answer(Ok);
		// Modify asks for a new password; Apply stores what is typed and leaves the level as it
		// was.
		Get<Button>(f, "Modifybutton1").PerformClick();
		Assert.Equal(new[] { Res("insert_new_psw") }, said);
		Get<TextBox>(f, "UserPasswordTextBox").Text = "5678";
		Get<Button>(f, "Applybutton1").PerformClick();
		Assert.Equal("5678", Stored()["user_password"]);
		Assert.Equal("1", Stored()["user_level"]);
	}

	[Fact]
	public void PresetClearsAndLocksThePdfFieldsAndUncheckingRestoresThem()
	{
		HD32Setup f = Open();
		TextBox company = Get<TextBox>(f, "PDFCompanytextBox1"), password = Get<TextBox>(f, "PDFPasswordTextBox");
		company.Text = "typed";
		Get<CheckBox>(f, "RespreDefcheckBox1").Checked = true;
		// The preset check box empties and locks both fields.
		Assert.True(company.ReadOnly && company.Text == "" && password.ReadOnly && password.Text == "");
		Get<CheckBox>(f, "RespreDefcheckBox1").Checked = false;
		// Unchecking brings back the values loaded from the file, not the text typed before.
		Assert.Equal("Delta Farm", company.Text);
		Assert.Equal("abcd1234", password.Text);
		Assert.False(company.ReadOnly);
	}

	[Fact]
	public void SyncMakesTheInstrumentClockFollowThePcs()
	{
		HD32Setup f = Open();
		Get<CheckBox>(f, "SyncDateTimeCheckBox").Checked = true;
		// One tick of timer1 copies the PC time into the instrument pickers while sync is on.
		Call(f, "timer1_Tick", null, EventArgs.Empty);
		Assert.False(Get<DateTimePicker>(f, "InstrTimePicker").Enabled || Get<DateTimePicker>(f, "InstrDateTimePicker").Enabled);
		// Precision 0 rounds the difference to whole seconds.
		Assert.Equal(0, (Get<DateTimePicker>(f, "InstrTimePicker").Value - DateTime.Now).TotalSeconds, 0);
		Assert.Equal(0, (Get<DateTimePicker>(f, "PCTimePicker").Value - DateTime.Now).TotalSeconds, 0);
		Get<Button>(f, "Applybutton1").PerformClick();
		// In sync, the stored offset is 0.
		Assert.Equal("0", Stored()["clock_offset_s"]);
	}

	[Fact]
	public void UnsyncedApplyStoresTheInstrumentClockShown()
	{
		HD32Setup f = Open();
		Call(f, "timer1_Tick", null, EventArgs.Empty);
		Assert.True(Get<DateTimePicker>(f, "InstrTimePicker").Enabled);
		Get<DateTimePicker>(f, "InstrDateTimePicker").Value = DateTime.Today.AddDays(-1);
		Get<DateTimePicker>(f, "InstrTimePicker").Value = DateTime.Today.AddHours(12);
		Get<Button>(f, "Applybutton1").PerformClick();
		// The offset is the shown instrument time minus now. For example, at 15:00 today, noon
		// yesterday gives about -97200 s, allowed one second either way.
		Assert.InRange(double.Parse(Stored()["clock_offset_s"]) - (DateTime.Today.AddDays(-1).AddHours(12) - DateTime.Now).TotalSeconds, -1, 1);
	}

	[Fact]
	public void ApplyWritesTheFileAndTheNextStartShowsIt()
	{
		HD32Setup f = Open();
		Get<TextBox>(f, "InstrID").Text = "Field 7";
		// Index 2 is "5 s" in the interval list.
		Get<ComboBox>(f, "LogIntervalcomboBox").SelectedIndex = 2;
		Get<ComboBox>(f, "StartLogcomboBox").SelectedIndex = 1;
		// Only the date is set here; the stored start combines it with a time of 08:00 that this
		// test does not touch.
		Get<DateTimePicker>(f, "StartLogdateTimePicker").Value = new DateTime(2027, 2, 3);
		Get<ComboBox>(f, "PlotCHcomboBox1").SelectedIndex = 3;
		Get<TextBox>(f, "PDFWebtextBox1").Text = "www.example.org";
		Get<DataGridView>(f, "CHSettingGridView").Rows[2].Cells[3].Value = true;
		Probe(f, 2, 7).Value = "Inc.Sens.=9000;Refl.Sens.=8000";
		Get<Button>(f, "Applybutton1").PerformClick();
		Assert.Equal(DialogResult.OK, f.DialogResult);
		Assert.False(f.Visible);
		// Apply rewrites the whole file, starting with its '#' header line.
		Assert.StartsWith("# Stand-in", File.ReadAllLines(file)[0]);

		// A second dialog on the same file shows what Apply stored.
		HD32Setup g = Open();
		Assert.Equal("Field 7", Get<TextBox>(g, "InstrID").Text);
		Assert.Equal("5 s", Get<ComboBox>(g, "LogIntervalcomboBox").Text);
		Assert.Equal(1, Get<ComboBox>(g, "StartLogcomboBox").SelectedIndex);
		// start is stored as yyyy-MM-dd HH:mm in the invariant culture.
		Assert.Equal(new DateTime(2027, 2, 3, 8, 0, 0), DateTime.ParseExact(Stored()["start"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
		Assert.Equal("CH4", Get<ComboBox>(g, "PlotCHcomboBox1").Text);
		Assert.Equal("www.example.org", Get<TextBox>(g, "PDFWebtextBox1").Text);
		Assert.Equal(true, Get<DataGridView>(g, "CHSettingGridView").Rows[2].Cells[3].Value);
		Assert.Equal("Inc.Sens.=9000;Refl.Sens.=8000", Probe(g, 2, 7).Value);
	}

	[Fact]
	public void CancelWritesNothing()
	{
		string before = File.ReadAllText(file);
		HD32Setup f = Open();
		Get<TextBox>(f, "InstrID").Text = "Field 7";
		// Cancel closes the dialog and leaves the file byte for byte as before.
		Get<Button>(f, "Cancelbutton2").PerformClick();
		Assert.False(f.Visible);
		Assert.Equal(before, File.ReadAllText(file));
	}

	[Fact]
	public void InstrumentIdOver16CharactersIsRefused()
	{
		string before = File.ReadAllText(file);
		HD32Setup f = Open();
		Answer(Ok);
		// 17 characters; Apply accepts at most 16.
		Get<TextBox>(f, "InstrID").Text = "12345678901234567";
		Get<Button>(f, "Applybutton1").PerformClick();
		Assert.Equal(new[] { Res("instr_id_max_16") }, said);
		Assert.True(f.Visible);
		Assert.Equal(before, File.ReadAllText(file));
	}

	[Fact]
	public void DataErrorHandlersShowTheContextAndMarkConstraintErrors()
	{
		HD32Setup f = Open();
		// With no steps, each message box is recorded and closed.
		Answer();
		foreach (string grid in new[] { "ProbeGridView", "CHSettingGridView" })
		{
			DataGridView view = Get<DataGridView>(f, grid);
			// A ConstraintException in column 1 of row 0 while committing.
			DataGridViewDataErrorEventArgs e = new DataGridViewDataErrorEventArgs(new ConstraintException(), 1, 0, DataGridViewDataErrorContexts.Commit);
			Call(f, grid + "_DataError", view, e);
			// The handler marks both the row and the cell.
			Assert.Equal("an error", view.Rows[0].ErrorText);
			Assert.Equal("an error", view.Rows[0].Cells[1].ErrorText);
			// The error is handled, so the grid does not rethrow it.
			Assert.False(e.ThrowException);
		}
		string[] messages = { "Error happened Commit", "Commit error" };
		// Each grid shows both messages, so the pair appears twice.
		Assert.Equal(messages.Concat(messages), said);
	}

	[Fact]
	public void UserRangeFormClampsOnYesAndRestoresOnNo()
	{
		HD32Setup f = Open();
		UserRangeForm d = new UserRangeForm { m_nType = 0, m_strInput = "0,0000; 10,0000;0,00;100,00;2" };
		d.Show();
		ComboBox range = Get<ComboBox>(d, "RangecomboBox");
		// The out-of-range questions are answered in order: No, No, Yes.
		Answer(Press(DialogResult.No), Press(DialogResult.No), Press(DialogResult.Yes));
		// The loaded user max of 100,00 does not fit range 1, so the question appears, and No puts
		// back range 2 with the limits unchanged.
		range.SelectedIndex = 1;
		Assert.Equal(2, range.SelectedIndex);
		Assert.Equal("100,00", Get<TextBox>(d, "User_max_textBox").Text);
		// No goes back to the last range taken, not to the one loaded.
		range.SelectedIndex = 3;
		// Range 1 is refused again, and No returns to range 3, the last range taken.
		range.SelectedIndex = 1;
		Assert.Equal(3, range.SelectedIndex);
		Assert.Equal("100,0", Get<TextBox>(d, "User_max_textBox").Text);
		// Yes on range 0 clamps the user limits to -1 and 1, with four decimals.
		range.SelectedIndex = 0;
		Assert.Equal("1,0000", Get<TextBox>(d, "User_max_textBox").Text);
		Assert.Equal("-1,0000", Get<TextBox>(d, "User_min_textBox").Text);
		Assert.Equal(new[] { Res("out_range_10"), Res("out_range_10"), Res("out_range_1") }, said);

		// The text as Apply writes it, labels and all, loads too.
		UserRangeForm stored = new UserRangeForm { m_nType = 0, m_strInput = "Vmin=0.0000; Vmax=10.0000;User min=0.00;User max=100.00;Range=2" };
		stored.Show();
		Assert.Equal(2, Get<ComboBox>(stored, "RangecomboBox").SelectedIndex);
		Assert.Equal("100,00", Get<TextBox>(stored, "User_max_textBox").Text);
	}

	[Fact]
	public void UserRangeFormChecksItsLimitsAndWritesItsText()
	{
		HD32Setup f = Open();
		Answer(Ok, Ok, Ok, Ok, Ok);
		foreach (int type in new[] { 0, 1 })
		{
			UserRangeForm d = new UserRangeForm { m_nType = type, m_strInput = "0,0000; 10,0000;0,00;100,00;2" };
			d.Show();
			Get<TextBox>(d, "Volt_max_textBox").Text = "25";
			Press("Applybutton1")(d);
			// A refused Apply leaves m_strOutput null.
			Assert.Null(d.m_strOutput);
			Get<TextBox>(d, "Volt_max_textBox").Text = "20";
			Press("Applybutton1")(d);
			// Only the labels differ between the two types.
			Assert.Equal(type == 0 ? "Vmin=0.0000; Vmax=20.0000;User min=0.00;User max=100.00;Range=2"
				: "Imin=0.0000; Imax=20.0000;User min=0.00;User max=100.00;Range=2", d.m_strOutput);
		}
		// A limit that is not a number, and no range chosen (no text to load), are refused.
		UserRangeForm empty = new UserRangeForm { m_nType = 0, m_strInput = "" };
		empty.Show();
		foreach (string box in new[] { "Volt_min_textBox", "Volt_max_textBox", "User_max_textBox" })
			Get<TextBox>(empty, box).Text = "10";
		Press("Applybutton1")(empty); // User min left empty
		Get<TextBox>(empty, "User_min_textBox").Text = "0";
		// All four numbers are given but no range is chosen, so the message is Select a range.
		Press("Applybutton1")(empty);
		Get<TextBox>(empty, "User_min_textBox").Text = "x";
		Get<ComboBox>(empty, "RangecomboBox").SelectedIndex = 2; // not checked, then refused on Apply
		Press("Applybutton1")(empty);
		Assert.Null(empty.m_strOutput);
		// Five messages in order: the two maximum checks, then the three refusals on the dialog
		// that loaded no text.
		Assert.Equal(new[] { "Vmax range -20V + 20V", "Imax range 0 - 24mA", "Insert a number in each field", "Select a range", "Insert a number in each field" }, said);
	}

	[Fact]
	public void PyraSensFormChecksItsLimits()
	{
		HD32Setup f = Open();
		Answer(Ok, Ok, Ok);
		PyraSensForm d = new PyraSensForm { m_strInput = "12000;11500" };
		d.Show();
		// Below 5000, so refused.
		Get<TextBox>(d, "IncSens_textBox").Text = "4999";
		Press("Applybutton1")(d);
		Get<TextBox>(d, "IncSens_textBox").Text = "30000";
		// The incident value 30000 is allowed, but the reflected 30001 is refused.
		Get<TextBox>(d, "ReflSens_textBox").Text = "30001";
		Press("Applybutton1")(d);
		// An empty box gets the same range message.
		Get<TextBox>(d, "ReflSens_textBox").Text = "";
		Press("Applybutton1")(d);
		Assert.Null(d.m_strOutput);
		Assert.Equal(new[] { "Senitivity range  5000 - 30000", "Senitivity range  5000 - 30000", "Senitivity range  5000 - 30000" }, said);
	}
}
