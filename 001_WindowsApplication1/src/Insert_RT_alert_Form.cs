#region Using directives

using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

#endregion

namespace WindowsApplication1
{
	/// <summary>
	/// Settings of one real-time alarm (high or low) of a MonitorDundasForm channel: the level,
	/// how long it must be passed, and the actions to run when it fires.
	/// </summary>
	public partial class Insert_RT_alert_Form : Form
	{
		public String m_strLev = "";
		public String m_strDuration = "";
		public bool m_bPCBeep;
		public bool m_bInstrStartRec;
		public bool m_bInstrStopRec;
		public bool m_bRunApplication;
		public String m_strApplicationPath = "";
		public bool m_bSendMail;
		public String m_strMailMsg = "";
		public int m_nLanguage;

		public Insert_RT_alert_Form(int nLanguage)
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

		private void Insert_RT_alert_Form_Load(object sender, EventArgs e)
		{
			Lev_textBox.Text = m_strLev;
			Duration_textBox.Text = m_strDuration;
			PCBeep_checkBox.Checked = m_bPCBeep;
			StartRec_checkBox.Checked = m_bInstrStartRec;
			StopRec_checkBox.Checked = m_bInstrStopRec;
			RunApp_checkBox.Checked = m_bRunApplication;
			AppPath_textBox.Text = m_strApplicationPath;
			SendMail_checkBox.Checked = m_bSendMail;
			MailMsg_textBox.Text = m_strMailMsg;
		}

		private void Applybutton1_Click(object sender, EventArgs e)
		{
			// MonitorDundasForm.Update reads the level with Convert.ToDecimal, a dot as the decimal
			// separator, and the duration with Convert.ToInt32, so only text they read is taken.
			try
			{
				Convert.ToDecimal(Lev_textBox.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
				Convert.ToInt32(Duration_textBox.Text);
			}
			catch (SystemException)
			{
				MessageBox.Show("Level: a number. Time: whole seconds.", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			m_strLev = Lev_textBox.Text;
			m_strDuration = Duration_textBox.Text;
			m_bPCBeep = PCBeep_checkBox.Checked;
			m_bInstrStartRec = StartRec_checkBox.Checked;
			m_bInstrStopRec = StopRec_checkBox.Checked;
			m_bRunApplication = RunApp_checkBox.Checked;
			m_strApplicationPath = AppPath_textBox.Text;
			m_bSendMail = SendMail_checkBox.Checked;
			m_strMailMsg = MailMsg_textBox.Text;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
