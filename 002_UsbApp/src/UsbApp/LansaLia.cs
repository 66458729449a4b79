/*
 * Runs a WinForms console for a USB HID device. Devices are listed, one is picked by vendor and
 * product ID, and typed commands are sent as text or binary output reports. Incoming reports are
 * shown and can be logged to a file. The usb port object drives everything through events, and
 * WndProc feeds it window messages. The text of btn_ok serves as the connect state, and the
 * enabled state of the send controls follows it. The timer re-runs the send button click to repeat
 * a command. The registry keeps whether the window was maximized from one run to the next.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using UsbLibrary;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace UsbApp
{
    public partial class LansaLia : System.Windows.Forms.Form
    {
        #region "--------Formss----"

        private System.Windows.Forms.Label lb_recieved;
        private System.Windows.Forms.Button btn_send;
        private System.Windows.Forms.Label lb_vendor;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Label lb_product;
        private System.Windows.Forms.Label lb_senddata;
        private System.Windows.Forms.Label lb_messages;
        private System.Windows.Forms.TextBox tb_vendor;
        private System.Windows.Forms.TextBox tb_product;
        private System.Windows.Forms.GroupBox gb_filter;
        private System.Windows.Forms.ListBox lb_message;
        private System.Windows.Forms.GroupBox gb_details;
        #endregion
        #region "---------Declarartion Zone----------"

        private UsbHidPort usb;
        private System.Windows.Forms.ListBox lb_read;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBox SendTypeCombo;
        private ComboBox m_SendCombo;
        /// <summary>
        /// Holds received text until a line feed ends a line; in binary mode it only builds one
        /// line per report.
        /// </summary>
        private string rec_data = "";
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Clear;
        private ToolStripMenuItem toolStripMenuSelectAll;
        private ListView HIDListView;
        private CheckBox LogOnlyReceivecheckBox1;
        private CheckBox LogOnFilecheckBox1;
        private SaveFileDialog saveFileDialog1;
		private CheckBox SendRepeatcheckBox;
		private TextBox RepeatTimetextBox;
        private Label label1;
		private Timer timer1;
		private Button ClearBtn;
		private Button CopyBtn;
		private Button SelAllBtn;
		private Button CommandListBtn;
        /// <summary>
        /// Null whenever file logging is off; the send and receive paths check it before writing.
        /// </summary>
        private StreamWriter m_StreamWriter;
		#endregion
        #region "-------Class Definition Zones-----------"
        //Our HID Class
        public LansaLia()
        {
            InitializeComponent();
            // Index 0 is text mode and index 1 is binary mode; the send and receive paths branch
            // on these indexes.
            SendTypeCombo.Items.Add("Text Mode");
            SendTypeCombo.Items.Add("Binary Mode");
            SendTypeCombo.SelectedIndex = 0;
            m_SendCombo.Items.Add("HELP");
            m_SendCombo.SelectedIndex = 0;
            btn_ok.Image = imageList1.Images[0];
            this.KeyPreview = true;
            this.KeyPress += new KeyPressEventHandler(Sniffer_KeyPress);
            this.HIDListView.Columns.Add("Manifact", 200, HorizontalAlignment.Left);
            this.HIDListView.Columns.Add("Ser.Num.", 80, HorizontalAlignment.Left);
            this.HIDListView.Columns.Add("VID", 50, HorizontalAlignment.Left);
            this.HIDListView.Columns.Add("PID", 50, HorizontalAlignment.Left);

            //Cycle through list of USB devices
            usb.LoadDeviceList();
            //and list them in the 
            UpdateHIDList();
            //Read Window size key
            RegistryKey Root = Registry.CurrentUser.OpenSubKey("Software");
            RegistryKey RootOnProduct = Root.OpenSubKey("LansaLia");

            if (null != RootOnProduct)
            {
                RegistryKey WindowSize = RootOnProduct.OpenSubKey("SizeWindow");

                if (null != WindowSize)
                {
                    // The value "1" restores a maximized window; any other value gives the normal
                    // state. LansaLia_FormClosing writes this value.
                    string size = WindowSize.GetValue("Size").ToString();
                    switch (size)
                    {
                        case "1": { WindowState = FormWindowState.Maximized; } break;
                        case "0":
                        default: WindowState = FormWindowState.Normal; break;
                    }
                    WindowSize.Close();
                }
                RootOnProduct.Close();
            }
            Root.Close();
        }

        private void Sniffer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_SendCombo.Focused)
            {
                // KeyPreview lets the form see the key before the combo, so Enter in the command
                // box sends. Handled keeps Mono from passing the same Enter to the form twice.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    btn_send.PerformClick();
                }
            }
        }

        private void usb_OnDeviceArrived(object sender, System.EventArgs e)
        {
            lb_message.Items.Add("Found a Device: " + sender.ToString());
            // The list is reloaded, not extended, so UpdateHIDList rebuilds every row from the
            // port's current list.
            usb.LoadDeviceList();
            UpdateHIDList();
        }

        private void usb_OnDeviceRemoved(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Re-entered on the UI thread, which does the reset work below.
                this.Invoke(new EventHandler(usb_OnDeviceRemoved), new object[] { sender, e });
                return;
            }
            else
            {
                lb_message.Items.Add("Device was removed: " + sender.ToString());
            }

            // The controls are reset as after a disconnect, so a new Connect is needed before
            // sending again.
            this.m_SendCombo.Enabled = false;
            this.SendTypeCombo.Enabled = false;
            this.CommandListBtn.Enabled = false;
            this.btn_send.Enabled = false;
            btn_ok.Text = "Connect";
            btn_ok.Image = imageList1.Images[0];

            usb.LoadDeviceList();
            UpdateHIDList();
        }


        private void usb_OnSpecifiedDeviceArrived(object sender, System.EventArgs e)
        {
            lb_message.Items.Add("My device was found");
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            //Register to receive notifications
            usb.RegisterHandle(Handle);
        }
        /// <summary>
        /// Main Windows Message Processing
        /// </summary>		
        protected override void WndProc(ref Message m)
        {
            //USB events are intercepted here...
            usb.ParseMessages(ref m);

            base.WndProc(ref m);
        }

        //Display the connected devices...
        private void UpdateHIDList()
        {
            ArrayList HIDList = usb.DeviceList();
            HIDListView.Items.Clear();
            int Preselected = 0;
            for (int i = 0; i < HIDList.Count; i++)
            {
                // Each device string is split on ';' into name, serial, VID and PID, which fill
                // the four columns in that order.
                string Device = HIDList[i].ToString();
                string[] split_dev = Device.Split(new Char[] { ';' });
                ListViewItem Elem = new ListViewItem(split_dev[0], 0);

                Elem.SubItems.Add(split_dev[1]);
                Elem.SubItems.Add(split_dev[2]);
                Elem.SubItems.Add(split_dev[3]);


                HIDListView.Items.Add(Elem);
                // A row whose name contains the marker text fills the filter boxes and becomes the
                // preselected row; if several match, the last one wins. With no match, row 0 is
                // selected.
                if (0 <= split_dev[0].IndexOf("MIRILIA"))
                {
                    tb_vendor.Text = split_dev[2].ToString();
                    tb_product.Text = split_dev[3].ToString();
                    Preselected = HIDListView.Items.Count - 1;
                }
            }

            if (HIDListView.Items.Count > 0)
            {
                HIDListView.Items[Preselected].Selected = true;
            }
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
			try
			{
				// The button caption is the state: "Connect" means not connected and "Disconnect"
				// means connected.
				if (btn_ok.Text == "Connect")
				{
					if (!usb.CheckDevicePresent())
					{
						lb_message.Items.Add("Device not found");
					}
					else
					{
                        m_SendCombo.Enabled = true;
                        SendTypeCombo.Enabled = true;
                        CommandListBtn.Enabled = true;
                        btn_send.Enabled = true;
                        btn_ok.Text = "Disconnect";
                        btn_ok.Image = imageList1.Images[1];
					}
				}
				else if (btn_ok.Text == "Disconnect")
				{
					// The close flag is set first, so usb_OnDataRecieved drops any reply to the
					// final send below.
					usb.SpecifiedDevice.bClosePort = true;
					// A single space is not empty, so the send goes ahead. After trimming it sends
					// a text frame of length zero, {0x3F, 0}.
					m_SendCombo.Text = " ";
					// This runs while btn_send is still enabled. PerformClick does nothing on a
					// disabled button, so the controls are only disabled afterwards.
					btn_send.PerformClick();
                    m_SendCombo.Enabled = false;
                    SendTypeCombo.Enabled = false;
                    CommandListBtn.Enabled = false;
                    btn_send.Enabled = false;
					btn_ok.Text ="Connect";
					btn_ok.Image = imageList1.Images[0];
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
        }

        private void btn_send_Click(object sender, System.EventArgs e)
        {
			
			try
			{
				string text2Send = m_SendCombo.Text;

				// An empty box sends nothing and does not start the repeat timer.
				if (text2Send == "") return; // to empty send

				if (this.SendRepeatcheckBox.Checked)
				{
					// The box holds seconds, so "5" gives 5000 ms. Text that is not a number
					// throws here, and the catch below shows it.
					this.timer1.Interval = 1000 * System.Convert.ToInt32(this.RepeatTimetextBox.Text.ToString());
					timer1.Start();		
					m_SendCombo.Enabled = false;
					this.btn_send.Enabled = false;
					CommandListBtn.Enabled = false;
					btn_send.Text = "Timer";
				}				
				
				// Two bytes of the report go to the ID and the length, so a 64-byte report allows
				// 62 characters. The check runs on the untrimmed text.
				if ((SendTypeCombo.SelectedIndex == 0) && (text2Send.Length > usb.SpecifiedDevice.OutputReportLength - 2))
				{
					MessageBox.Show("Max lunghezza 62 caratteri");
					return;
				}
				// Each send adds its text to the top of the history, even if the same text is
				// already there.
				m_SendCombo.Items.Insert(0, text2Send);
				text2Send = text2Send.Trim();
				lb_read.SelectedIndex = -1;

				byte[] writedata;
				if (SendTypeCombo.SelectedIndex == 0)
				{
					if ((m_StreamWriter != null) && (!LogOnlyReceivecheckBox1.Checked))
					{
						m_StreamWriter.WriteLine("T:" + text2Send);
					}
					// For example, "HELP" becomes 6 bytes: 0x3F, 4, 'H', 'E', 'L', 'P'.
					writedata = new byte[text2Send.Length + 2]; //+2 because first byte is report ID, second byte is data lenght
					writedata[0] = 0x3F;
					writedata[1] = System.Convert.ToByte(text2Send.Length);
					for (int i = 0; i < text2Send.Length; i++)
					{
						char ch = text2Send[i];
						// A character above 255 makes Convert.ToByte throw, and the catch below
						// reports it.
						writedata[i + 2] = System.Convert.ToByte(ch);
					}
				}
				else
				{
					// Tokens are decimal, not hex. The text was trimmed above, so a trailing space
					// adds no extra token. For example, "1 2  3" gives {1, 2, 0, 3}, because an
					// empty token stays 0.
					string[] number = text2Send.Split(new Char[] { ' ' });
					writedata = new byte[number.Length];
					
					for (int loopy = 0; loopy < number.Length; loopy++)
					{
						// Tokens from index 64 on are not parsed, but the array still has one byte
						// for each token, so those bytes stay 0.
						if ((number[loopy] != "") && (loopy < 64))
						{
							int val = System.Int32.Parse(number[loopy], NumberStyles.Number);
							writedata[loopy] = System.Convert.ToByte(val);
						}
					}
				}
				if (usb.SpecifiedDevice != null)
				{
					usb.SpecifiedDevice.SendData(writedata);
				}
				else
				{
					MessageBox.Show("Sorry but your device is not present. Plug it in!! ");
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
        }

        private void usb_OnSpecifiedDeviceRemoved(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usb_OnSpecifiedDeviceRemoved), new object[] { sender, e });
                return;
            }

            lb_message.Items.Add("My device was removed");
        }

        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
				try
				{
					this.Invoke(new DataRecievedEventHandler(usb_OnDataRecieved), new object[] { sender, args });
				}
				catch(Exception ex)
				{
					Console.WriteLine (ex.ToString());
				}
                return;
            }

            // While a disconnect is in progress, incoming reports are dropped.
            if (usb.SpecifiedDevice.bClosePort)
                return;
            if (SendTypeCombo.SelectedIndex == 0)
            {
                // Byte 1 holds the payload length, and the characters start at byte 2. Text may
                // arrive over several reports and collects in rec_data.
                for (int i = 0; i < args.data[1]; i++) // lenght is in byte 1
                {
                    rec_data = rec_data + (char)args.data[i + 2];
                }
                // extract LF from string
                string tststr = rec_data.Trim('\n');
                if (!tststr.Equals(rec_data))
                {
                    rec_data = "";
                    string[] tstarry = tststr.Split('\n');
                    foreach (string str1 in tstarry)
                    {
                        lb_read.Items.Add(str1);
                        if (m_StreamWriter != null)
                        {
                            if (LogOnlyReceivecheckBox1.Checked)
                            {
                                m_StreamWriter.WriteLine(str1);
                            }
                            else
                            {
                                // The "R:" prefix marks a received line apart from the "T:" lines
                                // written on send. It is left out when only received data is
                                // logged.
                                m_StreamWriter.WriteLine("R:" + str1);
                            }
                        }
                        lb_read.SelectedIndex = lb_read.Items.Count - 1;
                    }

                    lb_read.SelectedIndex = lb_read.Items.Count - 1;
                }
            }
            else
            {
                foreach (byte b in args.data)
                {
                    // Every byte of the report, including the ID, becomes two hex digits and a
                    // space. For example, {0x3F, 0x02} gives "3F 02 ".
                    rec_data = rec_data + b.ToString("X2") + " ";
                }
                {
                    string temp = rec_data;
                    rec_data = "";
                    lb_read.Items.Add(temp);

                    if (m_StreamWriter != null)
                    {
                        if (LogOnlyReceivecheckBox1.Checked)
                        {
                            m_StreamWriter.WriteLine(temp);
                        }
                        else
                        {
                            m_StreamWriter.WriteLine("R:" + temp);
                        }
                    }
                }
            }
            // Selecting the last item scrolls the list so the newest line is visible.
            lb_read.SelectedIndex = lb_read.Items.Count - 1;
        }

        private void usb_OnDataSend(object sender, System.EventArgs e)
        {
            lb_message.Items.Add("Some data was send");
        }
        #endregion

        private void SendTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (SendTypeCombo.SelectedIndex == 0)
            {
                m_SendCombo.Text = "";
            }
            else
            {
                string newString = "";
                int length;
                if (usb.SpecifiedDevice != null)
                {
                    length = usb.SpecifiedDevice.OutputReportLength;
                }
                else
                {
                    // Without a device, 16 zero bytes are offered as a template.
                    length = 16;
                }
                for (int i = 0; i < length; i++)
                {
                    // The template has one "00 " for each report byte, so binary mode starts out
                    // as an all-zero report of full length.
                    newString += "00 ";
                }
                m_SendCombo.Text = newString;
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void lb_read_Click(object sender, EventArgs e)
        {

        }
       

        private void lb_read_MouseClick(object sender, MouseEventArgs e)
        {
            
        }
        private void lb_read_MouseDown(object sender, MouseEventArgs ev)
        {
            if (ev.Button == MouseButtons.Right)
            {
                // The same Clear, Select All and Copy items are offered as by the buttons beside
                // the list.
                this.contextMenuStrip1.Show(Cursor.Position);
            }
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            lb_read.Items.Clear();
        }

        private void toolStripMenuSelectAll_Click(object sender, EventArgs e)
        {
			// Assigns SelectedIndex to each row in turn.
			for(int i=0; i <lb_read.Items.Count; i++)			
				lb_read.SelectedIndex= i; 
        }

        private void toolStripMenuCopy_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lb_read.Items.Count; i++)
            {
                if (lb_read.GetSelected(i))
                {
                    sb.Append(lb_read.Items[i].ToString());
                    // Each selected line ends with CRLF. With nothing selected, an empty string
                    // goes to the clipboard.
                    sb.Append("\r\n");
                }
            }
            Clipboard.SetDataObject(sb.ToString());
        }

        private void LogOnFilecheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The branch follows whether a writer exists, not the checkbox state.
            if (m_StreamWriter == null)
            {
                saveFileDialog1.DefaultExt = ".txt";
                saveFileDialog1.Filter = "(*.txt)|*.txt";
                saveFileDialog1.FileName = "HID_log.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The label keeps the path so the closing branch below can get it back.
                    LogOnFilecheckBox1.Text = "Log on :" + saveFileDialog1.FileName;
                    LogOnlyReceivecheckBox1.Enabled = true;
                    LogOnlyReceivecheckBox1.Checked = false;
                    this.Update();
                    // StreamWriter with only a path overwrites any existing file.
                    m_StreamWriter = new StreamWriter(saveFileDialog1.FileName);
                }
            }
            else
            {
                // The path is recovered by removing the prefix added when logging started.
                string filename = LogOnFilecheckBox1.Text.Replace("Log on :", "");
                LogOnFilecheckBox1.Text = "Log on file:";
                m_StreamWriter.Close();
                m_StreamWriter.Dispose();
                m_StreamWriter = null;
                // Opens the finished log with the program associated with the file type.
                Process.Start(filename);
            }
        }

        private void LogOnlyReceivecheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void HIDListView_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Also wired to MouseClick. With several rows selected, the last one gives the VID and
			// PID.
			foreach(int i in HIDListView.SelectedIndices)
			{
				tb_vendor.Text = HIDListView.Items[i].SubItems[2].Text;
				tb_product.Text = HIDListView.Items[i].SubItems[3].Text;
			}    
			// Text shorter than two characters, or not hex, leaves the filter unchanged. Values are
			// hex, so "1A" gives 26.
			try
			{
				if (tb_product.Text.Length>1)
				{
					usb.ProductId = int.Parse(tb_product.Text, NumberStyles.HexNumber);
				}
				if (tb_vendor.Text.Length>1)
				{
					usb.VendorId = int.Parse(tb_vendor.Text, NumberStyles.HexNumber);
				}
			}
			catch (SystemException)
			{
			}
			this.Update();
        }

		private void SendRepeatcheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.RepeatTimetextBox.Enabled = this.SendRepeatcheckBox.Checked;
			// Unchecking stops any pending repeat and restores the send controls that
			// btn_send_Click disabled.
			if (!this.SendRepeatcheckBox.Checked)
            {
				timer1.Stop();
				m_SendCombo.Enabled = true;
				this.btn_send.Enabled = true;
                CommandListBtn.Enabled = true;
				btn_send.Text = "Send";
			}
			
			this.Update();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The timer fires once per send. The send click restarts it while the checkbox stays
			// checked, so each repeat re-reads the current text and interval.
			this.timer1.Stop();
			// The send button is enabled first, because PerformClick does nothing on a disabled
			// button.
			this.btn_send.Enabled = true;
			this.btn_send.PerformClick();
		}

		private void ClearBtn_Click(object sender, EventArgs e)
		{
			Clear_Click(sender, e);
		}

		private void SelAllBtn_Click(object sender, EventArgs e)
		{
			toolStripMenuSelectAll_Click(sender, e);
		}

		private void CopyBtn_Click(object sender, EventArgs e)
		{
			toolStripMenuCopy_Click(sender, e);
		}

		private void LansaLia_FormClosing(object sender, FormClosingEventArgs e)
		{
            //Save Window size key
            RegistryKey Root = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey RootOnProduct = Root.CreateSubKey("LansaLia");
            RegistryKey WindowSize = RootOnProduct.CreateSubKey("SizeWindow");

            if (WindowState == FormWindowState.Maximized)
            {
                // 1 or 0 is read back by the constructor to restore the maximized state.
                WindowSize.SetValue("Size", 1);
            }
            else
            {
                WindowSize.SetValue("Size", 0);
            }
            WindowSize.Close();
            RootOnProduct.Close();
            Root.Close();  

            // A log still open is closed with the window, so its last lines are written.
            if (m_StreamWriter != null)
            {
                m_StreamWriter.Close();
                m_StreamWriter = null;
            }
		}

        private void CommandListBtn_Click(object sender, EventArgs e)
        {
            SaveLoadCommnds Save_on_Load_Form = new SaveLoadCommnds();
            if (Save_on_Load_Form.ShowDialog() == DialogResult.OK)
            {
                // The loaded list replaces the whole send history, and the drop-down opens so one
                // can be picked.
                m_SendCombo.Items.Clear();

                for (int i = 0; i < Save_on_Load_Form.m_CommandList.Count; i++)
                {
                    m_SendCombo.Items.Add(Save_on_Load_Form.m_CommandList[i].ToString());
                }
                m_SendCombo.DroppedDown = true;
            }
        }
    }
}
