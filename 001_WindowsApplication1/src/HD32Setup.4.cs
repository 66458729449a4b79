using System;
using System.Globalization;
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

        public HD32Setup(int nLanguage)
        {
            m_nLanguage = nLanguage;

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
        }

        private void HD32Setup_Activated(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void SyncDateTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void CHSettingGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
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
