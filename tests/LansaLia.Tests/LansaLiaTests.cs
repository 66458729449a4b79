/*
 * Drives the LansaLia window as a user would, reaching its private controls and handlers by
 * reflection, with usb_devices.txt under HidBus as the bus. Tests connect to a device, send text
 * or binary reports, and read the rows that the echoed reports produce. Message boxes and file
 * dialogs open modally, so the click that opens one does not return until it closes. A WinForms
 * timer is therefore started before that click, and it answers the window from inside the modal
 * loop. Pump keeps the loop running while the test waits on worker-thread replies and the 500 ms
 * bus poll. Tests that change the registry or the bus file restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using UsbApp;
using App = UsbApp.LansaLia;
using UsbLibrary;
using Xunit;

// LansaLia's jobs through its own form and handlers, with the UsbLibrary stand-in and its bus file underneath.
public class LansaLiaTests
{
    /// <summary>
    /// Finds members whatever their access, but only instance members, so Get and Call never see
    /// static fields or methods.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// This is the same path HidBus reads, so editing this file plugs and unplugs devices for the
    /// port's 500 ms watch timer.
    /// </summary>
    static readonly string Bus = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usb_devices.txt");

    /// <summary>
    /// Reads a field by name from the object's type or from any base type. The walk is needed
    /// because GetField with NonPublic does not return private fields declared on a base class.
    /// Throws MissingFieldException when no type in the chain has the field.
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
    /// Invokes a method by name, for example an event handler. An exception the method throws
    /// reaches the caller wrapped in TargetInvocationException, and an overloaded name makes
    /// GetMethod throw.
    /// </summary>
    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    /// <summary>
    /// Runs the message loop until done is true or ms milliseconds pass, so BeginInvoke callbacks,
    /// WinForms timers and worker-thread replies get handled. On timeout it returns quietly and
    /// leaves failure to the assertions after it; with done always false it simply waits out ms.
    /// </summary>
    static void Pump(Func<bool> done, int ms = 3000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    // Answers the next modal window from a timer, as a user would.
    static void Answer(Func<bool> answer)
    {
        // A WinForms timer ticks on the UI thread even inside a message box's modal loop, so it
        // must be started before the call that opens the window and blocks.
        var t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) => { if (answer()) t.Stop(); };
        t.Start();
    }

    static Func<bool> Ok(List<string> texts)
    {
        return () =>
        {
            // ToArray copies OpenForms because the click below closes a form and changes the
            // collection. MessageBoxForm is Mono's message box class, matched by name because it
            // is not public.
            Form box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return false;
            // msgbox_text holds the shown message; it is collected so the test can compare the
            // texts afterwards.
            texts.Add(Get<string>(box, "msgbox_text"));
            box.Controls.OfType<Button>().First().PerformClick();
            return true;
        };
    }

    // Types a path into a file dialog and presses Open/Save, or cancels it when path is null.
    static Func<bool> Pick(FileDialog d, string path)
    {
        return () =>
        {
            // form is the window inside Mono's FileDialog. Until it exists and is shown, the
            // answer returns false and the timer tries again on the next tick.
            Form form = Get<Form>(d, "form");
            if (form == null || !form.Visible) return false;
            if (path == null) { Get<Button>(d, "cancelButton").PerformClick(); return true; }
            // The path goes into the file name box and Open/Save is pressed, as if the name had
            // been typed.
            Get<ComboBox>(d, "fileNameComboBox").Text = path;
            Get<Button>(d, "openSaveButton").PerformClick();
            return true;
        };
    }

    static string Temp(params string[] lines)
    {
        // A fresh name in the temp folder keeps runs apart. With no lines the path is returned
        // without creating a file, which suits a log or save target.
        string path = Path.Combine(Path.GetTempPath(), "lansalia_" + Guid.NewGuid().ToString("N") + ".txt");
        if (lines.Length > 0) File.WriteAllLines(path, lines);
        return path;
    }

    static App Open()
    {
        var f = new App();
        f.Show();
        // Lets the messages queued by Show, such as Load, run before the test reads the form.
        Application.DoEvents();
        return f;
    }

    static App Connected()
    {
        App f = Open();
        // Connects with the first bus row, which the form preselects at start-up.
        Get<Button>(f, "btn_ok").PerformClick();
        return f;
    }

    static ListBox Read(App f) { return Get<ListBox>(f, "lb_read"); }
    static ComboBox Command(App f) { return Get<ComboBox>(f, "m_SendCombo"); }
    static Button Send(App f) { return Get<Button>(f, "btn_send"); }
    /// <summary>
    /// Cast expects string items only and would throw on anything else in the message list.
    /// </summary>
    static List<string> Messages(App f) { return Get<ListBox>(f, "lb_message").Items.Cast<string>().ToList(); }
    static List<string> Rows(App f) { return Read(f).Items.Cast<object>().Select(o => o.ToString()).ToList(); }

    /// <summary>
    /// Types text, clicks Send and waits up to 3 s until lb_read holds at least rows items. With
    /// rows 0 it returns at once; with a count that never arrives it waits the full time.
    /// </summary>
    static void SendAndWait(App f, string text, int rows)
    {
        Command(f).Text = text;
        Send(f).PerformClick();
        Pump(() => Read(f).Items.Count >= rows);
    }

    // An editor saves the bus file by writing a new file and renaming it over the old one.
    static void Rewrite(params string[] lines)
    {
        // Delete then Move leaves a moment with no bus file. HidBus.Devices then throws
        // FileNotFoundException, an IOException that Watch skips until its next tick.
        string tmp = Bus + ".new";
        File.WriteAllLines(tmp, lines);
        File.Delete(Bus);
        File.Move(tmp, Bus);
    }

    [Fact]
    public void StartListsTheBusPreselectsMiriliaAndRestoresAndSavesTheWindowState()
    {
        // Size 1 in this key makes the form open maximized, and closing the form from the normal
        // state writes 0.
        const string key = @"Software\LansaLia\SizeWindow";
        object old;
        bool had;   // the user's own window state is put back afterwards
        // Whether the parent key already existed decides how the finally block cleans up.
        using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\LansaLia")) had = k != null;
        using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key)) { old = k.GetValue("Size"); k.SetValue("Size", 1); }
        try
        {
            using (App f = new App())
            {
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                f.Show();
                ListView list = Get<ListView>(f, "HIDListView");
                // The list holds the bus file's device lines in file order, each shown by its
                // first field.
                Assert.Equal(new[] { "MIRILIA srl", "Logitech" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.True(list.Items[0].Selected);
                // The VID and PID of the preselected first row appear as four upper-case hex
                // digits.
                Assert.Equal("1676", Get<TextBox>(f, "tb_vendor").Text);
                Assert.Equal("01E3", Get<TextBox>(f, "tb_product").Text);
                f.WindowState = FormWindowState.Normal;
                f.Close();
            }
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key)) Assert.Equal("0", k.GetValue("Size").ToString());
        }
        finally
        {
            // If the parent key was created here, the whole tree is deleted. Otherwise only the
            // old state of the Size value is put back, and SizeWindow is deleted when it had no
            // Size value before.
            if (!had) Registry.CurrentUser.DeleteSubKeyTree(@"Software\LansaLia");
            else if (old == null) Registry.CurrentUser.DeleteSubKey(key, false);
            else using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key)) k.SetValue("Size", old);
        }
    }

    [Fact]
    public void SelectingAnotherRowFillsTheBoxesAndTheFilter()
    {
        using (App f = Open())
        {
            ListView list = Get<ListView>(f, "HIDListView");
            // Deselecting first means only the second row is selected when SelectedIndexChanged
            // fires.
            list.Items[0].Selected = false;
            list.Items[1].Selected = true;
            // The filter is the port's VendorId and ProductId, which CheckDevicePresent and the
            // plug events match against.
            UsbHidPort usb = Get<UsbHidPort>(f, "usb");
            Assert.Equal("046D", Get<TextBox>(f, "tb_vendor").Text);
            Assert.Equal("C52B", Get<TextBox>(f, "tb_product").Text);
            Assert.Equal(0x046D, usb.VendorId);
            Assert.Equal(0xC52B, usb.ProductId);

            // With no row selected, a typed VID that is not hex leaves the filter as it was.
            list.SelectedItems.Clear();
            Get<TextBox>(f, "tb_vendor").Text = "XYZ";
            // The handler is called directly so that it reads the boxes while nothing is selected.
            Call(f, "HIDListView_SelectedIndexChanged", f, EventArgs.Empty);
            Assert.Equal(0x046D, usb.VendorId);
        }
    }

    [Fact]
    public void ConnectDisconnectAndDeviceNotFound()
    {
        using (App f = Connected())
        {
            Button ok = Get<Button>(f, "btn_ok");
            Assert.Equal("Disconnect", ok.Text);
            Assert.True(Send(f).Enabled && Command(f).Enabled && Get<Button>(f, "CommandListBtn").Enabled);
            Assert.Contains("My device was found", Messages(f));

            ok.PerformClick();
            // Half a second lets the echo of the disconnect's blank come back from its worker
            // thread, so the assertion below can see whether it was dropped.
            Pump(() => false, 500);
            Assert.Equal("Connect", ok.Text);
            // Disconnecting disables sending, the command box and the send-type choice.
            Assert.False(Send(f).Enabled || Command(f).Enabled || Get<ComboBox>(f, "SendTypeCombo").Enabled);
            Assert.Empty(Read(f).Items);   // the closing blank's echo is dropped

            // No row selected: a click on the list takes the typed VID/PID.
            Get<ListView>(f, "HIDListView").SelectedItems.Clear();
            Get<TextBox>(f, "tb_vendor").Text = "1234";
            Get<TextBox>(f, "tb_product").Text = "5678";
            Call(f, "HIDListView_SelectedIndexChanged", f, EventArgs.Empty);
            // No line of the bus file has this VID and PID, so connecting fails with the message
            // below.
            ok.PerformClick();
            Assert.Equal("Device not found", Messages(f).Last());
            Assert.Equal("Connect", ok.Text);
        }
    }

    [Fact]
    public void SendTextByButtonAndEnterEchoesTheLineAndWarnsOnLongText()
    {
        using (App f = Connected())
        {
            // Echo answers a text report 0x3F, 4, 'H','E','L','P' with 0x3F, 5,
            // 'H','E','L','P','\n', padded with zeros to 64 bytes. The newline is what ends the
            // row.
            SendAndWait(f, "HELP", 1);
            Assert.Equal(new[] { "HELP" }, Rows(f));
            // The history combo puts the newest command first.
            Assert.Equal("HELP", Command(f).Items[0]);

            Command(f).Text = "STATUS";
            Control box = Get<Control>(Command(f), "textbox_ctrl");   // the text box inside Mono's ComboBox
            box.Focus();
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);   // Enter queued as X queues it: WM_KEYDOWN Return
            // Enum.ToObject converts the message value because the second parameter is an enum
            // type, not an int.
            post.Invoke(null, new object[] { box.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x100), (IntPtr)13, IntPtr.Zero });
            Pump(() => Read(f).Items.Count > 2, 500);   // waits out a second send, were there one
            Assert.Equal(new[] { "HELP", "STATUS" }, Rows(f));
            Assert.Equal("STATUS", Command(f).Items[0]);

            // 70 characters: the warning, and nothing is sent.
            string text = new string('x', 60) + "0123456789";
            var texts = new List<string>();
            Answer(Ok(texts));
            // No row comes, so this waits the full 3 s while the timer answers the warning.
            SendAndWait(f, text, 3);
            Pump(() => false, 300);
            Assert.Equal(new[] { "Max lunghezza 62 caratteri" }, texts);
            Assert.Equal(new[] { "HELP", "STATUS" }, Rows(f));
        }
    }

    [Fact]
    public void SendBinaryPrefillsTheBoxAndShowsTheHexRow()
    {
        using (App f = Connected())
        {
            // Index 1 selects binary sending, which fills the box with 64 zero tokens, one per
            // report byte.
            Get<ComboBox>(f, "SendTypeCombo").SelectedIndex = 1;
            Assert.Equal(string.Concat(Enumerable.Repeat("00 ", 64)), Command(f).Text);
            // The decimal tokens become bytes 1, 2, 255 and 16. The first byte is not 0x3F, so
            // Echo returns them unchanged, and the row shows each byte as two hex digits and a
            // space.
            SendAndWait(f, "1 2 255 16", 1);
            Assert.Equal(new[] { "01 02 FF 10 " }, Rows(f));
        }
    }

    [Fact]
    public void RepeatSendingEveryNSecondsUntilUnchecked()
    {
        using (App f = Connected())
        {
            CheckBox repeat = Get<CheckBox>(f, "SendRepeatcheckBox");
            repeat.Checked = true;
            // Sets the number of seconds between sends.
            Get<TextBox>(f, "RepeatTimetextBox").Text = "1";
            SendAndWait(f, "PING", 3);   // the click, then one send a second
            Assert.Equal(3, Read(f).Items.Count);
            // While repeating, Send shows Timer and the command box is locked.
            Assert.Equal("Timer", Send(f).Text);
            Assert.False(Command(f).Enabled);

            repeat.Checked = false;
            Assert.Equal("Send", Send(f).Text);
            Assert.True(Send(f).Enabled && Command(f).Enabled);
            // 1.5 s is longer than the 1 s period, so any send after unchecking would have added a
            // row.
            Pump(() => false, 1500);
            Assert.Equal(3, Read(f).Items.Count);
        }
    }

    [Fact]
    public void LogOnFileWritesSentAndReceivedThenOnlyReceivedAndStoppingClosesIt()
    {
        string log = Temp();
        using (App f = Connected())
        {
            CheckBox logOn = Get<CheckBox>(f, "LogOnFilecheckBox1");
            // The save dialog opens when the box is checked, so its answer is queued first.
            Answer(Pick(Get<SaveFileDialog>(f, "saveFileDialog1"), log));
            logOn.Checked = true;
            // The check box text carries the chosen log path.
            Assert.Equal("Log on :" + log, logOn.Text);
            SendAndWait(f, "A", 1);
            // From here on only received lines are written, and they are written without the R:
            // prefix.
            Get<CheckBox>(f, "LogOnlyReceivecheckBox1").Checked = true;
            SendAndWait(f, "B", 2);

            // The log is closed before it is handed to the viewer (Process.Start of a document throws under Mono).
            try { logOn.Checked = false; } catch (System.ComponentModel.Win32Exception) { }
            Assert.Equal("Log on file:", logOn.Text);
            // Sent lines are logged with T: and received lines with R:, while B shows the
            // receive-only form.
            Assert.Equal(new[] { "T:A", "R:A", "B" }, File.ReadAllLines(log));

            // Closing the window while logging keeps what was logged.
            File.Delete(log);
            Answer(Pick(Get<SaveFileDialog>(f, "saveFileDialog1"), log));
            // The old file was deleted, so this log starts empty.
            logOn.Checked = true;
            SendAndWait(f, "C", 3);
            // Closing the form while logging must leave the writer's lines on disk, or the read
            // below would not find them.
            f.Close();
            Assert.Equal(new[] { "T:C", "R:C" }, File.ReadAllLines(log));
        }
        File.Delete(log);
    }

    [Fact]
    public void LogDialogCancelledLeavesLoggingOff()
    {
        using (App f = Connected())
        {
            CheckBox logOn = Get<CheckBox>(f, "LogOnFilecheckBox1");
            // A null path makes Pick press Cancel.
            Answer(Pick(Get<SaveFileDialog>(f, "saveFileDialog1"), null));
            logOn.Checked = true;
            // No writer is opened, and the receive-only option stays disabled.
            Assert.Null(Get<StreamWriter>(f, "m_StreamWriter"));
            Assert.False(Get<CheckBox>(f, "LogOnlyReceivecheckBox1").Enabled);
        }
    }

    [Fact]
    public void ClearSelectAllAndCopyFromButtonsAndRightClickMenu()
    {
        using (App f = Open())
        {
            ListBox read = Read(f);
            // Rows are added directly; the buttons act on whatever lb_read holds.
            read.Items.AddRange(new object[] { "a", "b" });
            Get<Button>(f, "SelAllBtn").PerformClick();
            Assert.Equal(2, read.SelectedItems.Count);
            Get<Button>(f, "CopyBtn").PerformClick();
            // Copy joins the selected rows, each followed by CRLF.
            Assert.Equal("a\r\nb\r\n", Clipboard.GetText());
            Get<Button>(f, "ClearBtn").PerformClick();
            Assert.Empty(read.Items);

            read.Items.AddRange(new object[] { "c", "d" });
            // A right-button press on lb_read opens contextMenuStrip1, whose items do the same as
            // the buttons.
            Call(f, "lb_read_MouseDown", read, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            ContextMenuStrip menu = Get<ContextMenuStrip>(f, "contextMenuStrip1");
            Assert.True(menu.Visible);
            Get<ToolStripMenuItem>(f, "toolStripMenuSelectAll").PerformClick();
            Get<ToolStripMenuItem>(f, "toolStripMenuCopy").PerformClick();
            Assert.Equal("c\r\nd\r\n", Clipboard.GetText());
            Get<ToolStripMenuItem>(f, "Clear").PerformClick();
            Assert.Empty(read.Items);
        }
    }

    [Fact]
    public void CommandListLoadsBesideTheProgramAndFromFileSavesTheSelectionAndFillsTheHistory()
    {
        // The dialog looks for command_list.txt beside Application.ExecutablePath, which under a
        // test runner is the runner's folder. The copy shipped with the tests is put there and
        // deleted in finally.
        string beside = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "command_list.txt");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "command_list.txt"), beside, true);
        string other = Temp("GO;Starts", "STOP;Stops", "WAIT;Waits");
        string saved = Temp();
        var shown = new List<string>();
        try
        {
            using (App f = Connected())
            {
                // CommandListBtn shows SaveLoadCommnds modally, so its steps run from this timer.
                // Each dialog it opens in turn gets its own Answer, started just before the click
                // that opens it.
                Answer(() =>
                {
                    SaveLoadCommnds d = Application.OpenForms.OfType<SaveLoadCommnds>().FirstOrDefault();
                    if (d == null || !d.Visible) return false;
                    ListView list = Get<ListView>(d, "listView1");
                    // Each row is recorded as name|description|checked, as loaded from the file
                    // beside the program.
                    shown.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.Checked));
                    Answer(Pick(Get<OpenFileDialog>(d, "openFileDialog1"), other));
                    Get<Button>(d, "LoadFromFileBtn").PerformClick();
                    Get<Button>(d, "SelAllBtn").PerformClick();
                    // Only rows 0 and 2 of the loaded file, GO and WAIT, end up chosen.
                    list.Items[0].Checked = true;
                    list.Items[2].Checked = true;
                    Answer(Pick(Get<SaveFileDialog>(d, "saveFileDialog1"), saved));
                    // With this box checked, OK also writes the chosen rows to the save target as
                    // name;description lines.
                    Get<CheckBox>(d, "SaveOnFilecheckBox").Checked = true;
                    Get<Button>(d, "OKbtn").PerformClick();
                    return true;
                });
                Get<Button>(f, "CommandListBtn").PerformClick();
                Assert.Equal(new[] { "HELP|Lists the commands the device knows|True", "VERSION|Shows the firmware version|True",
                    "STATUS|Shows the device status|True", "RESET|Restarts the device|True" }, shown);
                // The chosen commands replace the send history.
                Assert.Equal(new[] { "GO", "WAIT" }, Command(f).Items.Cast<string>());
                Assert.Equal(new[] { "GO;Starts", "WAIT;Waits" }, File.ReadAllLines(saved));
            }
        }
        finally
        {
            File.Delete(beside);
            File.Delete(other);
            File.Delete(saved);
        }
    }

    [Fact]
    public void PluggingAndUnpluggingByEditingTheBusFile()
    {
        // These are the original lines: each edited version is built from them, and they are
        // written back at the end.
        string[] bus = File.ReadAllLines(Bus);
        try
        {
            using (App f = Connected())
            {
                // Watch polls every 500 ms and marshals Plugged to the window thread with
                // BeginInvoke, so Pump must keep the loop running until the message appears.
                Rewrite(bus.Concat(new[] { "Acme;X1;1234;ABCD" }).ToArray());
                Pump(() => Messages(f).Contains("Found a Device: Acme;X1;1234;ABCD"));
                Assert.Equal(3, Get<ListView>(f, "HIDListView").Items.Count);

                // Removing the connected device's line raises OnDeviceRemoved and then
                // OnSpecifiedDeviceRemoved, which disconnect the form.
                Rewrite(bus.Where(l => !l.Contains("MIRILIA")).ToArray());
                Pump(() => Messages(f).Contains("My device was removed"));
                Assert.Contains("Device was removed: MIRILIA srl;MIR000123;1676;01E3", Messages(f));
                Assert.Equal(new[] { "Logitech" }, Get<ListView>(f, "HIDListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.False(Send(f).Enabled || Command(f).Enabled || Get<Button>(f, "CommandListBtn").Enabled);
                Assert.Equal("Connect", Get<Button>(f, "btn_ok").Text);

                // Putting the line back raises OnSpecifiedDeviceArrived, and the form reports its
                // device found a second time.
                Rewrite(bus);
                Pump(() => Messages(f).Count(m => m == "My device was found") == 2);
                Assert.Equal(2, Messages(f).Count(m => m == "My device was found"));

                // A removal raised on another thread is handled once, on the window's thread.
                ListView list = Get<ListView>(f, "HIDListView");
                var threads = new List<int>();
                list.SelectedIndexChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                // The worker calls the handler as a device thread would. The test pumps instead of
                // joining, because a handler that Invokes onto the window thread would wait for a
                // loop that a blocked Join never runs.
                var worker = new Thread(() => Call(f, "usb_OnDeviceRemoved", "Acme;X1;1234;ABCD", EventArgs.Empty));
                worker.Start();
                Pump(() => !worker.IsAlive);
                Assert.NotEmpty(threads);
                // Every SelectedIndexChanged that the removal caused ran on the test's UI thread.
                Assert.All(threads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));
            }
        }
        finally
        {
            Rewrite(bus);
        }
    }

    // Rules the jobs rest on.

    [Fact]
    public void TextSendSkipsEmptyTextAndReportsCharactersAbove255AndABadRepeatTime()
    {
        using (App f = Connected())
        {
            // Empty text sends nothing and adds no history entry; with rows 0, SendAndWait does
            // not wait.
            int history = Command(f).Items.Count;
            SendAndWait(f, "", 0);
            Assert.Equal(history, Command(f).Items.Count);

            var texts = new List<string>();
            Answer(Ok(texts));
            // U+0100 does not fit in a byte, and the form shows the OverflowException in a message
            // box.
            SendAndWait(f, "\u0100", 0);
            Assert.Contains("OverflowException", texts.Single());

            Get<CheckBox>(f, "SendRepeatcheckBox").Checked = true;
            // A repeat time that is not a number shows a FormatException, and nothing is sent or
            // timed.
            Get<TextBox>(f, "RepeatTimetextBox").Text = "x";
            Answer(Ok(texts));
            SendAndWait(f, "HELP", 0);
            Assert.Contains("FormatException", texts.Last());
            Assert.True(Send(f).Enabled);
            // Gives an echo time to arrive, had anything been sent.
            Pump(() => false, 300);
            Assert.DoesNotContain("Some data was send", Messages(f));
            Assert.Empty(Read(f).Items);
        }
    }

    [Fact]
    public void BinaryReportsAreDecimalTokensWithEmptyTokensZeroTokensFrom64OnZeroAndValuesOver255Refused()
    {
        using (App f = Connected())
        {
            Get<ComboBox>(f, "SendTypeCombo").SelectedIndex = 1;
            // The two spaces give an empty token, which is sent as 0, so the bytes are 1, 0 and
            // 200.
            SendAndWait(f, "1  200", 1);
            Assert.Equal("01 00 C8 ", Rows(f)[0]);

            // Of 65 tokens, the first 64 are sent as given, and the token at index 64 goes out as
            // 0, shown as a 65th byte 00.
            SendAndWait(f, string.Join(" ", Enumerable.Repeat("7", 65)), 2);
            Assert.Equal(string.Concat(Enumerable.Repeat("07 ", 64)) + "00 ", Rows(f)[1]);

            var texts = new List<string>();
            Answer(Ok(texts));
            // A value above 255 shows an OverflowException and sends nothing, so the rows stay at
            // two.
            SendAndWait(f, "256", 3);
            Assert.Contains("OverflowException", texts.Single());
            Assert.Equal(2, Read(f).Items.Count);
        }
    }

    [Fact]
    public void ReceivedTextIsAssembledAcrossReportsIntoLinesAndDroppedAfterDisconnect()
    {
        using (App f = Connected())
        {
            // Feeds reports to the handler directly, on the test thread, as the port would raise
            // them.
            Action<byte[]> receive = data => Call(f, "usb_OnDataRecieved", f, new DataRecievedEventArgs(data));
            // Byte 1 is the text length: two characters with no newline yet, so no row appears.
            receive(new byte[] { 0x3F, 2, (byte)'a', (byte)'b', 0, 0 });
            Assert.Empty(Read(f).Items);
            // The five characters c, '\n', d, e, '\n' complete the held ab to abc, and de gets its
            // own row. Bytes past the length are ignored.
            receive(new byte[] { 0x3F, 5, (byte)'c', (byte)'\n', (byte)'d', (byte)'e', (byte)'\n', 0 });
            Assert.Equal(new[] { "abc", "de" }, Rows(f));

            Get<ComboBox>(f, "SendTypeCombo").SelectedIndex = 1;
            // In binary mode each received byte is shown as hex, with no 0x3F header needed.
            receive(new byte[] { 1, 255 });
            Assert.Equal("01 FF ", Rows(f).Last());

            // With bClosePort set, received reports produce no rows.
            Get<UsbHidPort>(f, "usb").SpecifiedDevice.bClosePort = true;
            receive(new byte[] { 2 });
            Assert.Equal(3, Read(f).Items.Count);
        }
    }

    [Fact]
    public void CommandListParsingAndMissingListCancelled()
    {
        // Expected from these lines: RESET loses the space before ';', X and the empty line are
        // dropped, A;B;C keeps two fields, GO keeps its leading space and HELP gets an empty
        // description.
        string file = Temp("RESET ;Restart", "X", "", "A;B;C", " GO;Run", "HELP");
        string beside = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "command_list.txt");
        File.Copy(file, beside, true);
        string[] expected = { "RESET|Restart", "A|B", " GO|Run", "HELP|" };
        using (var d = new SaveLoadCommnds())
        {
            d.Show();   // loads the list beside the program
            ListView list = Get<ListView>(d, "listView1");
            Assert.Equal(expected, list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
            // With the file beside the program gone, Load from file reads the chosen file instead
            // and gives the same rows.
            File.Delete(beside);
            Answer(Pick(Get<OpenFileDialog>(d, "openFileDialog1"), file));
            Call(d, "LoadFromFileBtn_Click", d, EventArgs.Empty);
            Assert.Equal(expected, list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
        }
        File.Delete(file);

        // No command_list.txt beside the program: the dialog asks for one, and cancelling closes it.
        using (App f = Connected())
        {
            Answer(() =>
            {
                SaveLoadCommnds d = Application.OpenForms.OfType<SaveLoadCommnds>().FirstOrDefault();
                // The open dialog is cancelled as soon as it is shown.
                return d != null && Pick(Get<OpenFileDialog>(d, "openFileDialog1"), null)();
            });
            Get<Button>(f, "CommandListBtn").PerformClick();
            Assert.Equal(new[] { "HELP" }, Command(f).Items.Cast<string>());
            // The list dialog is closed, not just hidden, since it no longer appears in OpenForms.
            Assert.Empty(Application.OpenForms.OfType<SaveLoadCommnds>());
        }
    }
}
