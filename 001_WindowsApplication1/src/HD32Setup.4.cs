using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class HD32Setup : Form
	{
		private const string SICRAM_VP473 = "VP473";
		private const string SICRAM_IP472 = "IP472";
		private const string SICRAM_VP472 = "VP472";
		private const string ENABLED = "Enabled";

		private int m_nRow;
		private int m_nCol;
		private int m_nProbeGridViewRow;
		private int m_nProbeGridViewCol;
		private int m_nCurrUser;
		private bool m_bModifyPsw;
		private string m_str_PDF_Company = "";
		private string m_str_PDF_Address = "";
		private string m_str_PDF_PHone = "";
		private string m_str_PDF_EEmail = "";
		private string m_str_PDF_Web = "";
		private string m_str_PDF_Password = "";
		public int m_nLanguage;

		/// <summary>
		/// The instrument's stored setup: key=value lines, then one probe= and one channel= line
		/// per row, with the grid's cell texts separated by '|'.
		/// </summary>
		private string m_strSetupFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument_setup.txt");
		private Dictionary<string, string> m_Setup = new Dictionary<string, string>();

		public HD32Setup(int nLanguage)
		{
			m_nLanguage = nLanguage;

			// Language 0 selects Italian for the whole thread, before InitializeComponent, as
			// CheckPDF_file_Form does.
			if (m_nLanguage == 0)
			{
				CultureInfo theCultureInfo = new CultureInfo("it-IT");
				Thread.CurrentThread.CurrentCulture = theCultureInfo;
				Thread.CurrentThread.CurrentUICulture = theCultureInfo;
			}

			InitializeComponent();
		}

		private void HD32Setup_Load(object sender, EventArgs e)
		{
			ProbeGridView.AllowUserToAddRows = false;
			ProbeGridView.Columns.Add("Input", "Input");
			ProbeGridView.Columns.Add("Probe", "Probe");
			ProbeGridView.Columns.Add("SerNum", "Serial number");
			ProbeGridView.Columns.Add("Measure", "Measure");
			ProbeGridView.Columns.Add("Unit", "Unit");
			ProbeGridView.Columns.Add("CalDate", "Calibration");
			DataGridViewComboBoxColumn UserRangeColumn = new DataGridViewComboBoxColumn();
			UserRangeColumn.HeaderText = "User range";
			UserRangeColumn.Items.AddRange(ENABLED, "Disabled");
			ProbeGridView.Columns.Add(UserRangeColumn);
			ProbeGridView.Columns.Add("Range", "Range / sensitivity");
			for (int i = 0; i < 6; i++)
				ProbeGridView.Columns[i].ReadOnly = true;
			ProbeGridView.Columns[7].FillWeight = 400;
			ProbeGridView.EditingControlShowing += ProbeGridView_EditingControlShowing;

			CHSettingGridView.AllowUserToAddRows = false;
			CHSettingGridView.Columns.Add("Channel", "Channel");
			CHSettingGridView.Columns.Add("Measure", "Measure");
			CHSettingGridView.Columns.Add("Unit", "Unit");
			CHSettingGridView.Columns.Add(new DataGridViewCheckBoxColumn());
			CHSettingGridView.Columns[3].HeaderText = "Log";
			for (int i = 0; i < 3; i++)
				CHSettingGridView.Columns[i].ReadOnly = true;

			LogIntervalcomboBox.Items.AddRange(new object[] { "1 s", "2 s", "5 s", "10 s", "15 s", "30 s", "1 min", "2 min", "5 min", "10 min", "15 min", "30 min", "1 h" });
			LogAutoOffcomboBox.Items.AddRange(new object[] { "No", "Yes" });
			StartLogcomboBox.Items.AddRange(new object[] { "Manual", "Start at date and time", "Stop at date and time", "Start and stop at date and time" });
			UserTypecomboBox1.Items.AddRange(new object[] { "Locked", "User", "Factory" });
			MonotorIntervalcomboBox.Items.AddRange(new object[] { "1 s", "2 s", "5 s", "10 s", "30 s", "60 s" });

			foreach (string line in File.ReadAllLines(m_strSetupFile))
			{
				int n = line.IndexOf('=');
				if (line.StartsWith("#") || n < 0)
					continue;
				string[] cells = line.Substring(n + 1).Split('|');
				if (line.StartsWith("probe="))
				{
					DataGridViewRow row = ProbeGridView.Rows[ProbeGridView.Rows.Add(cells)];
					// Only the voltage and current inputs have a user range to switch.
					row.Cells[6].ReadOnly = cells[1] != SICRAM_VP473 && cells[1] != SICRAM_IP472;
					if (cells[6] != ENABLED)
					{
						row.Cells[7].Style.BackColor = System.Drawing.SystemColors.InactiveBorder;
						row.Cells[7].ReadOnly = true;
					}
				}
				else if (line.StartsWith("channel="))
				{
					CHSettingGridView.Rows.Add(cells[0], cells[1], cells[2], Convert.ToBoolean(cells[3]));
					PlotCHcomboBox1.Items.Add(cells[0]);
				}
				else
					m_Setup[line.Substring(0, n)] = line.Substring(n + 1);
			}

			InstrModel.Text = m_Setup["model"];
			SerialNum.Text = m_Setup["serial_number"];
			SoftwareVer.Text = m_Setup["software_version"];
			InstrID.Text = m_Setup["instrument_id"];
			BatteryLev.Text = m_Setup["battery"];
			InstrDateTimePicker.Value = DateTime.Now.AddSeconds(Convert.ToInt32(m_Setup["clock_offset_s"]));
			InstrTimePicker.Value = InstrDateTimePicker.Value;

			LogIntervalcomboBox.SelectedItem = m_Setup["log_interval"];
			LogAutoOffcomboBox.SelectedItem = m_Setup["auto_off"];
			StartLogdateTimePicker.Value = StartLogTimedateTimePicker.Value = DateTime.ParseExact(m_Setup["start"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			StopLogdateTimePicker.Value = StopLogTimePicker.Value = DateTime.ParseExact(m_Setup["stop"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			StartLogcomboBox.SelectedIndex = Convert.ToInt32(m_Setup["start_mode"]);

			// m_nCurrUser is set first, so selecting the level takes the handler's same-level path.
			m_nCurrUser = Convert.ToInt32(m_Setup["user_level"]);
			UserTypecomboBox1.SelectedIndex = m_nCurrUser;

			MonotorIntervalcomboBox.SelectedItem = m_Setup["monitor_interval"];
			PlotCHcomboBox1.SelectedItem = m_Setup["plot_channel"];

			PDFCompanytextBox1.Text = m_str_PDF_Company = m_Setup["pdf_company"];
			PDFAddresstextBox1.Text = m_str_PDF_Address = m_Setup["pdf_address"];
			PDFPHonetextBox1.Text = m_str_PDF_PHone = m_Setup["pdf_phone"];
			PDFEEmailtextBox1.Text = m_str_PDF_EEmail = m_Setup["pdf_email"];
			PDFWebtextBox1.Text = m_str_PDF_Web = m_Setup["pdf_web"];
			PDFPasswordTextBox.Text = m_str_PDF_Password = m_Setup["pdf_password"];

			timer1.Interval = 1000;
			timer1.Start();
		}

		private void HD32Setup_Activated(object sender, EventArgs e)
		{
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			PCdateTimePicker.Value = PCTimePicker.Value = DateTime.Now;
			if (SyncDateTimeCheckBox.Checked)
				InstrDateTimePicker.Value = InstrTimePicker.Value = PCdateTimePicker.Value;
		}

		private void SyncDateTimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			InstrDateTimePicker.Enabled = !SyncDateTimeCheckBox.Checked;
			InstrTimePicker.Enabled = !SyncDateTimeCheckBox.Checked;
		}

		/// <summary>
		/// Apply: checks the instrument ID and the password, writes the setup back to the
		/// instrument file and closes with OK. A failed check shows its message and keeps the
		/// dialog open.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			ResourceManager rsm = new ResourceManager("WindowsApplication1.Properties.Resources", this.GetType().Assembly);
			if (InstrID.Text.Length > 16)
			{
				MessageBox.Show(rsm.GetString("instr_id_max_16"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (UserTypecomboBox1.SelectedIndex != m_nCurrUser && UserPasswordTextBox.Text != m_Setup["user_password"])
			{
				MessageBox.Show(rsm.GetString("passwor_required"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (m_bModifyPsw)
				m_Setup["user_password"] = UserPasswordTextBox.Text;

			m_Setup["instrument_id"] = InstrID.Text;
			DateTime instrClock = InstrDateTimePicker.Value.Date + InstrTimePicker.Value.TimeOfDay;
			m_Setup["clock_offset_s"] = SyncDateTimeCheckBox.Checked ? "0" : Math.Round((instrClock - DateTime.Now).TotalSeconds).ToString();
			m_Setup["log_interval"] = LogIntervalcomboBox.Text;
			m_Setup["auto_off"] = LogAutoOffcomboBox.Text;
			m_Setup["start_mode"] = StartLogcomboBox.SelectedIndex.ToString();
			m_Setup["start"] = (StartLogdateTimePicker.Value.Date + StartLogTimedateTimePicker.Value.TimeOfDay).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			m_Setup["stop"] = (StopLogdateTimePicker.Value.Date + StopLogTimePicker.Value.TimeOfDay).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			m_Setup["user_level"] = UserTypecomboBox1.SelectedIndex.ToString();
			m_Setup["monitor_interval"] = MonotorIntervalcomboBox.Text;
			m_Setup["plot_channel"] = PlotCHcomboBox1.Text;
			m_Setup["pdf_company"] = PDFCompanytextBox1.Text;
			m_Setup["pdf_address"] = PDFAddresstextBox1.Text;
			m_Setup["pdf_phone"] = PDFPHonetextBox1.Text;
			m_Setup["pdf_email"] = PDFEEmailtextBox1.Text;
			m_Setup["pdf_web"] = PDFWebtextBox1.Text;
			m_Setup["pdf_password"] = PDFPasswordTextBox.Text;

			List<string> lines = File.ReadAllLines(m_strSetupFile).Where(l => l.StartsWith("#")).ToList();
			lines.AddRange(m_Setup.Select(kv => kv.Key + "=" + kv.Value));
			foreach (DataGridViewRow row in ProbeGridView.Rows)
				lines.Add("probe=" + string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
			foreach (DataGridViewRow row in CHSettingGridView.Rows)
				lines.Add("channel=" + string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
			File.WriteAllLines(m_strSetupFile, lines);

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Commits a cell edit at once, so a Log check box holds its new value without leaving
		/// the cell.
		/// </summary>
		private void CHSettingGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (CHSettingGridView.IsCurrentCellDirty)
				CHSettingGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// Mono's DataGridView neither marks the current cell dirty nor raises CurrentCellDirtyStateChanged,
		/// so under Mono a choice in a column 6 combo is handed on to ProbeGridView_CurrentCellDirtyStateChanged
		/// here. Windows raises the event itself and has no such field, so there nothing is hooked.
		/// </summary>
		private static readonly FieldInfo m_MonoCellDirty = typeof(DataGridView).GetField("isCurrentCellDirty", BindingFlags.NonPublic | BindingFlags.Instance);

		private void ProbeGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			ComboBox combo = e.Control as ComboBox;
			if (combo != null && m_MonoCellDirty != null)
			{
				combo.SelectionChangeCommitted -= ProbeGridView_ComboSelectionChangeCommitted;
				combo.SelectionChangeCommitted += ProbeGridView_ComboSelectionChangeCommitted;
			}
		}

		private void ProbeGridView_ComboSelectionChangeCommitted(object sender, EventArgs e)
		{
			// As on Windows, choosing the value that the cell already holds leaves it clean.
			if (ProbeGridView.CurrentCell.Value.Equals(((ComboBox)sender).SelectedItem))
				return;
			m_MonoCellDirty.SetValue(ProbeGridView, true);
			ProbeGridView_CurrentCellDirtyStateChanged(ProbeGridView, e);
			m_MonoCellDirty.SetValue(ProbeGridView, false);
			ProbeGridView.Invalidate();
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox InstrumentgroupBox1;
		private System.Windows.Forms.Label InstrIDlabel2;
		private System.Windows.Forms.TextBox InstrID;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.TextBox InstrModel;
		private System.Windows.Forms.Label SoftVerlabel3;
		private System.Windows.Forms.Label SerNumlabel2;
		private System.Windows.Forms.TextBox SoftwareVer;
		private System.Windows.Forms.Label Modellabel1;
		private System.Windows.Forms.TextBox SerialNum;
		private System.Windows.Forms.GroupBox ProbeInfogroupBox2;
		private System.Windows.Forms.DataGridView ProbeGridView;
		private System.Windows.Forms.GroupBox DateTimegroupBox3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label Computerlabel8;
		private System.Windows.Forms.Label Instrumentlabel4;
		private System.Windows.Forms.DateTimePicker InstrTimePicker;
		private System.Windows.Forms.DateTimePicker InstrDateTimePicker;
		private System.Windows.Forms.DateTimePicker PCdateTimePicker;
		private System.Windows.Forms.DateTimePicker PCTimePicker;
		private System.Windows.Forms.CheckBox SyncDateTimeCheckBox;
		private System.Windows.Forms.Label StopDatelabel5;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label StartDatelabel6;
		private System.Windows.Forms.ComboBox LogIntervalcomboBox;
		private System.Windows.Forms.ComboBox LogAutoOffcomboBox;
		private System.Windows.Forms.Label PDFPasswordlabel7;
		private System.Windows.Forms.ComboBox StartLogcomboBox;
		private System.Windows.Forms.DateTimePicker StartLogTimedateTimePicker;
		private System.Windows.Forms.DateTimePicker StartLogdateTimePicker;
		private System.Windows.Forms.Label UserPasswordlabel9;
		private System.Windows.Forms.DateTimePicker StopLogTimePicker;
		private System.Windows.Forms.DateTimePicker StopLogdateTimePicker;
		private System.Windows.Forms.Label LogAutoOfflabel10;
		private System.Windows.Forms.Label BatteryLev;
		private System.Windows.Forms.DataGridView CHSettingGridView;
		private System.Windows.Forms.GroupBox CHConfiggroupBox4;
		private System.Windows.Forms.GroupBox LogParamgroupBox5;
		private System.Windows.Forms.Label LogIntervlabel13;
		private System.Windows.Forms.Label StartLoglabel12;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.GroupBox PasswordgroupBox6;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Button Modifybutton1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox UserTypecomboBox1;
		private System.Windows.Forms.TextBox UserPasswordTextBox;
		private System.Windows.Forms.TextBox PDFCompanytextBox1;
		private System.Windows.Forms.Label PDFCompanylabel2;
		private System.Windows.Forms.TextBox PDFPasswordTextBox;
		private System.Windows.Forms.Button Cancelbutton2;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button Applybutton1;
		private System.Windows.Forms.GroupBox BatterygroupBox1;
		private System.Windows.Forms.ComboBox PlotCHcomboBox1;
		private System.Windows.Forms.Label PlotCHlabel1;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.ComboBox MonotorIntervalcomboBox;
		private System.Windows.Forms.Label MonitorIntervlabel11;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.GroupBox PDFSettingsgroupBox1;
		private System.Windows.Forms.CheckBox RespreDefcheckBox1;
		private System.Windows.Forms.TextBox PDFWebtextBox1;
		private System.Windows.Forms.Label weblabel2;
		private System.Windows.Forms.TextBox PDFEEmailtextBox1;
		private System.Windows.Forms.Label Enaillabel2;
		private System.Windows.Forms.TextBox PDFPHonetextBox1;
		private System.Windows.Forms.Label Phonelabel2;
		private System.Windows.Forms.TextBox PDFAddresstextBox1;
		private System.Windows.Forms.Label PdfAddresslabel2;
	}
}
