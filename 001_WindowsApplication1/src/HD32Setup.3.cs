/*
 * Builds the setup dialog's grouped controls, applies resource-defined layout and wires event
 * handlers.
 */
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class HD32Setup : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HD32Setup));
            this.InstrumentgroupBox1 = new System.Windows.Forms.GroupBox();
            this.InstrIDlabel2 = new System.Windows.Forms.Label();
            this.InstrID = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.InstrModel = new System.Windows.Forms.TextBox();
            this.SoftVerlabel3 = new System.Windows.Forms.Label();
            this.SerNumlabel2 = new System.Windows.Forms.Label();
            this.SoftwareVer = new System.Windows.Forms.TextBox();
            this.Modellabel1 = new System.Windows.Forms.Label();
            this.SerialNum = new System.Windows.Forms.TextBox();
            this.ProbeInfogroupBox2 = new System.Windows.Forms.GroupBox();
            this.ProbeGridView = new System.Windows.Forms.DataGridView();
            this.DateTimegroupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Computerlabel8 = new System.Windows.Forms.Label();
            this.Instrumentlabel4 = new System.Windows.Forms.Label();
            this.InstrTimePicker = new System.Windows.Forms.DateTimePicker();
            this.InstrDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PCdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PCTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SyncDateTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.StopDatelabel5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.StartDatelabel6 = new System.Windows.Forms.Label();
            this.LogIntervalcomboBox = new System.Windows.Forms.ComboBox();
            this.LogAutoOffcomboBox = new System.Windows.Forms.ComboBox();
            this.PDFPasswordlabel7 = new System.Windows.Forms.Label();
            this.StartLogcomboBox = new System.Windows.Forms.ComboBox();
            this.StartLogTimedateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StartLogdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.UserPasswordlabel9 = new System.Windows.Forms.Label();
            this.StopLogTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StopLogdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.LogAutoOfflabel10 = new System.Windows.Forms.Label();
            this.BatteryLev = new System.Windows.Forms.Label();
            this.CHSettingGridView = new System.Windows.Forms.DataGridView();
            this.CHConfiggroupBox4 = new System.Windows.Forms.GroupBox();
            this.LogParamgroupBox5 = new System.Windows.Forms.GroupBox();
            this.LogIntervlabel13 = new System.Windows.Forms.Label();
            this.StartLoglabel12 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PasswordgroupBox6 = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.Modifybutton1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.UserTypecomboBox1 = new System.Windows.Forms.ComboBox();
            this.UserPasswordTextBox = new System.Windows.Forms.TextBox();
            this.PDFCompanytextBox1 = new System.Windows.Forms.TextBox();
            this.PDFCompanylabel2 = new System.Windows.Forms.Label();
            this.PDFPasswordTextBox = new System.Windows.Forms.TextBox();
            this.Cancelbutton2 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Applybutton1 = new System.Windows.Forms.Button();
            this.BatterygroupBox1 = new System.Windows.Forms.GroupBox();
            this.PlotCHcomboBox1 = new System.Windows.Forms.ComboBox();
            this.PlotCHlabel1 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.MonotorIntervalcomboBox = new System.Windows.Forms.ComboBox();
            this.MonitorIntervlabel11 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.PDFSettingsgroupBox1 = new System.Windows.Forms.GroupBox();
            this.RespreDefcheckBox1 = new System.Windows.Forms.CheckBox();
            this.PDFWebtextBox1 = new System.Windows.Forms.TextBox();
            this.weblabel2 = new System.Windows.Forms.Label();
            this.PDFEEmailtextBox1 = new System.Windows.Forms.TextBox();
            this.Enaillabel2 = new System.Windows.Forms.Label();
            this.PDFPHonetextBox1 = new System.Windows.Forms.TextBox();
            this.Phonelabel2 = new System.Windows.Forms.Label();
            this.PDFAddresstextBox1 = new System.Windows.Forms.TextBox();
            this.PdfAddresslabel2 = new System.Windows.Forms.Label();
            this.InstrumentgroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.ProbeInfogroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProbeGridView)).BeginInit();
            this.DateTimegroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHSettingGridView)).BeginInit();
            this.CHConfiggroupBox4.SuspendLayout();
            this.LogParamgroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.PasswordgroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.BatterygroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.PDFSettingsgroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InstrumentgroupBox1
            // 
            resources.ApplyResources(this.InstrumentgroupBox1, "InstrumentgroupBox1");
            this.InstrumentgroupBox1.Controls.Add(this.InstrIDlabel2);
            this.InstrumentgroupBox1.Controls.Add(this.InstrID);
            this.InstrumentgroupBox1.Controls.Add(this.pictureBox5);
            this.InstrumentgroupBox1.Controls.Add(this.InstrModel);
            this.InstrumentgroupBox1.Controls.Add(this.SoftVerlabel3);
            this.InstrumentgroupBox1.Controls.Add(this.SerNumlabel2);
            this.InstrumentgroupBox1.Controls.Add(this.SoftwareVer);
            this.InstrumentgroupBox1.Controls.Add(this.Modellabel1);
            this.InstrumentgroupBox1.Controls.Add(this.SerialNum);
            this.InstrumentgroupBox1.Name = "InstrumentgroupBox1";
            this.InstrumentgroupBox1.TabStop = false;
            // 
            // InstrIDlabel2
            // 
            resources.ApplyResources(this.InstrIDlabel2, "InstrIDlabel2");
            this.InstrIDlabel2.Name = "InstrIDlabel2";
            // 
            // InstrID
            // 
            resources.ApplyResources(this.InstrID, "InstrID");
            this.InstrID.Name = "InstrID";
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Image = global::WindowsApplication1.Properties.Resources.ico000231;
            this.pictureBox5.InitialImage = global::WindowsApplication1.Properties.Resources.ico00023;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // InstrModel
            // 
            resources.ApplyResources(this.InstrModel, "InstrModel");
            this.InstrModel.Name = "InstrModel";
            this.InstrModel.ReadOnly = true;
            // 
            // SoftVerlabel3
            // 
            resources.ApplyResources(this.SoftVerlabel3, "SoftVerlabel3");
            this.SoftVerlabel3.Name = "SoftVerlabel3";
            // 
            // SerNumlabel2
            // 
            resources.ApplyResources(this.SerNumlabel2, "SerNumlabel2");
            this.SerNumlabel2.Name = "SerNumlabel2";
            // 
            // SoftwareVer
            // 
            resources.ApplyResources(this.SoftwareVer, "SoftwareVer");
            this.SoftwareVer.Name = "SoftwareVer";
            this.SoftwareVer.ReadOnly = true;
            // 
            // Modellabel1
            // 
            resources.ApplyResources(this.Modellabel1, "Modellabel1");
            this.Modellabel1.Name = "Modellabel1";
            // 
            // SerialNum
            // 
            resources.ApplyResources(this.SerialNum, "SerialNum");
            this.SerialNum.Name = "SerialNum";
            this.SerialNum.ReadOnly = true;
            // 
            // ProbeInfogroupBox2
            // 
            resources.ApplyResources(this.ProbeInfogroupBox2, "ProbeInfogroupBox2");
            this.ProbeInfogroupBox2.Controls.Add(this.ProbeGridView);
            this.ProbeInfogroupBox2.Name = "ProbeInfogroupBox2";
            this.ProbeInfogroupBox2.TabStop = false;
            // 
            // ProbeGridView
            // 
            resources.ApplyResources(this.ProbeGridView, "ProbeGridView");
            this.ProbeGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ProbeGridView.BackgroundColor = System.Drawing.Color.White;
            this.ProbeGridView.Name = "ProbeGridView";
            this.ProbeGridView.RowHeadersVisible = false;
            this.ProbeGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProbeGridView_CellDoubleClick);
            this.ProbeGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ProbeGridView_CurrentCellDirtyStateChanged);
            this.ProbeGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ProbeGridView_DataError);
            this.ProbeGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProbeGridView_CellEnter);
            this.ProbeGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProbeGridView_CellContentClick);
            // 
            // DateTimegroupBox3
            // 
            resources.ApplyResources(this.DateTimegroupBox3, "DateTimegroupBox3");
            this.DateTimegroupBox3.Controls.Add(this.pictureBox1);
            this.DateTimegroupBox3.Controls.Add(this.Computerlabel8);
            this.DateTimegroupBox3.Controls.Add(this.Instrumentlabel4);
            this.DateTimegroupBox3.Controls.Add(this.InstrTimePicker);
            this.DateTimegroupBox3.Controls.Add(this.InstrDateTimePicker);
            this.DateTimegroupBox3.Controls.Add(this.PCdateTimePicker);
            this.DateTimegroupBox3.Controls.Add(this.PCTimePicker);
            this.DateTimegroupBox3.Controls.Add(this.SyncDateTimeCheckBox);
            this.DateTimegroupBox3.Name = "DateTimegroupBox3";
            this.DateTimegroupBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::WindowsApplication1.Properties.Resources.ico00006;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Computerlabel8
            // 
            resources.ApplyResources(this.Computerlabel8, "Computerlabel8");
            this.Computerlabel8.Name = "Computerlabel8";
            // 
            // Instrumentlabel4
            // 
            resources.ApplyResources(this.Instrumentlabel4, "Instrumentlabel4");
            this.Instrumentlabel4.Name = "Instrumentlabel4";
            // 
            // InstrTimePicker
            // 
            resources.ApplyResources(this.InstrTimePicker, "InstrTimePicker");
            this.InstrTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.InstrTimePicker.Name = "InstrTimePicker";
            this.InstrTimePicker.ShowUpDown = true;
            // 
            // InstrDateTimePicker
            // 
            resources.ApplyResources(this.InstrDateTimePicker, "InstrDateTimePicker");
            this.InstrDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.InstrDateTimePicker.Name = "InstrDateTimePicker";
            // 
            // PCdateTimePicker
            // 
            resources.ApplyResources(this.PCdateTimePicker, "PCdateTimePicker");
            this.PCdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PCdateTimePicker.Name = "PCdateTimePicker";
            // 
            // PCTimePicker
            // 
            resources.ApplyResources(this.PCTimePicker, "PCTimePicker");
            this.PCTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.PCTimePicker.Name = "PCTimePicker";
            this.PCTimePicker.ShowUpDown = true;
            // 
            // SyncDateTimeCheckBox
            // 
            resources.ApplyResources(this.SyncDateTimeCheckBox, "SyncDateTimeCheckBox");
            this.SyncDateTimeCheckBox.Name = "SyncDateTimeCheckBox";
            this.SyncDateTimeCheckBox.UseVisualStyleBackColor = true;
            this.SyncDateTimeCheckBox.CheckedChanged += new System.EventHandler(this.SyncDateTimeCheckBox_CheckedChanged);
            // 
            // StopDatelabel5
            // 
            resources.ApplyResources(this.StopDatelabel5, "StopDatelabel5");
            this.StopDatelabel5.Name = "StopDatelabel5";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StartDatelabel6
            // 
            resources.ApplyResources(this.StartDatelabel6, "StartDatelabel6");
            this.StartDatelabel6.Name = "StartDatelabel6";
            // 
            // LogIntervalcomboBox
            // 
            resources.ApplyResources(this.LogIntervalcomboBox, "LogIntervalcomboBox");
            this.LogIntervalcomboBox.FormattingEnabled = true;
            this.LogIntervalcomboBox.Name = "LogIntervalcomboBox";
            this.LogIntervalcomboBox.SelectedIndexChanged += new System.EventHandler(this.LogIntervalcomboBox_SelectedIndexChanged);
            // 
            // LogAutoOffcomboBox
            // 
            resources.ApplyResources(this.LogAutoOffcomboBox, "LogAutoOffcomboBox");
            this.LogAutoOffcomboBox.FormattingEnabled = true;
            this.LogAutoOffcomboBox.Name = "LogAutoOffcomboBox";
            // 
            // PDFPasswordlabel7
            // 
            resources.ApplyResources(this.PDFPasswordlabel7, "PDFPasswordlabel7");
            this.PDFPasswordlabel7.Name = "PDFPasswordlabel7";
            // 
            // StartLogcomboBox
            // 
            resources.ApplyResources(this.StartLogcomboBox, "StartLogcomboBox");
            this.StartLogcomboBox.FormattingEnabled = true;
            this.StartLogcomboBox.Name = "StartLogcomboBox";
            this.StartLogcomboBox.SelectedIndexChanged += new System.EventHandler(this.StartLogcomboBox_SelectedIndexChanged);
            // 
            // StartLogTimedateTimePicker
            // 
            resources.ApplyResources(this.StartLogTimedateTimePicker, "StartLogTimedateTimePicker");
            this.StartLogTimedateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.StartLogTimedateTimePicker.Name = "StartLogTimedateTimePicker";
            this.StartLogTimedateTimePicker.ShowUpDown = true;
            this.StartLogTimedateTimePicker.ValueChanged += new System.EventHandler(this.StartLogTimedateTimePicker_ValueChanged);
            // 
            // StartLogdateTimePicker
            // 
            resources.ApplyResources(this.StartLogdateTimePicker, "StartLogdateTimePicker");
            this.StartLogdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartLogdateTimePicker.Name = "StartLogdateTimePicker";
            // 
            // UserPasswordlabel9
            // 
            resources.ApplyResources(this.UserPasswordlabel9, "UserPasswordlabel9");
            this.UserPasswordlabel9.Name = "UserPasswordlabel9";
            // 
            // StopLogTimePicker
            // 
            resources.ApplyResources(this.StopLogTimePicker, "StopLogTimePicker");
            this.StopLogTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.StopLogTimePicker.Name = "StopLogTimePicker";
            this.StopLogTimePicker.ShowUpDown = true;
            this.StopLogTimePicker.ValueChanged += new System.EventHandler(this.StopLogTimePicker_ValueChanged);
            // 
            // StopLogdateTimePicker
            // 
            resources.ApplyResources(this.StopLogdateTimePicker, "StopLogdateTimePicker");
            this.StopLogdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StopLogdateTimePicker.Name = "StopLogdateTimePicker";
            // 
            // LogAutoOfflabel10
            // 
            resources.ApplyResources(this.LogAutoOfflabel10, "LogAutoOfflabel10");
            this.LogAutoOfflabel10.Name = "LogAutoOfflabel10";
            // 
            // BatteryLev
            // 
            resources.ApplyResources(this.BatteryLev, "BatteryLev");
            this.BatteryLev.Name = "BatteryLev";
            // 
            // CHSettingGridView
            // 
            resources.ApplyResources(this.CHSettingGridView, "CHSettingGridView");
            this.CHSettingGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CHSettingGridView.BackgroundColor = System.Drawing.Color.White;
            this.CHSettingGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CHSettingGridView.Name = "CHSettingGridView";
            this.CHSettingGridView.RowHeadersVisible = false;
            this.CHSettingGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CHSettingGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellValueChanged);
            this.CHSettingGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellValidated);
            this.CHSettingGridView.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.CHSettingGridView_CellStateChanged);
            this.CHSettingGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellEndEdit);
            this.CHSettingGridView.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.CHSettingGridView_CellValuePushed);
            this.CHSettingGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.CHSettingGridView_CurrentCellDirtyStateChanged);
            this.CHSettingGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.CHSettingGridView_DataError);
            this.CHSettingGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellEnter);
            this.CHSettingGridView.CellContextMenuStripChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellContextMenuStripChanged);
            this.CHSettingGridView.CellToolTipTextChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellToolTipTextChanged);
            this.CHSettingGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CHSettingGridView_CellContextMenuStripChanged);
            // 
            // CHConfiggroupBox4
            // 
            resources.ApplyResources(this.CHConfiggroupBox4, "CHConfiggroupBox4");
            this.CHConfiggroupBox4.Controls.Add(this.CHSettingGridView);
            this.CHConfiggroupBox4.Name = "CHConfiggroupBox4";
            this.CHConfiggroupBox4.TabStop = false;
            // 
            // LogParamgroupBox5
            // 
            resources.ApplyResources(this.LogParamgroupBox5, "LogParamgroupBox5");
            this.LogParamgroupBox5.Controls.Add(this.LogIntervlabel13);
            this.LogParamgroupBox5.Controls.Add(this.LogIntervalcomboBox);
            this.LogParamgroupBox5.Controls.Add(this.StartLoglabel12);
            this.LogParamgroupBox5.Controls.Add(this.StartDatelabel6);
            this.LogParamgroupBox5.Controls.Add(this.LogAutoOffcomboBox);
            this.LogParamgroupBox5.Controls.Add(this.pictureBox3);
            this.LogParamgroupBox5.Controls.Add(this.LogAutoOfflabel10);
            this.LogParamgroupBox5.Controls.Add(this.StartLogcomboBox);
            this.LogParamgroupBox5.Controls.Add(this.StopDatelabel5);
            this.LogParamgroupBox5.Controls.Add(this.StartLogdateTimePicker);
            this.LogParamgroupBox5.Controls.Add(this.StartLogTimedateTimePicker);
            this.LogParamgroupBox5.Controls.Add(this.StopLogdateTimePicker);
            this.LogParamgroupBox5.Controls.Add(this.StopLogTimePicker);
            this.LogParamgroupBox5.Name = "LogParamgroupBox5";
            this.LogParamgroupBox5.TabStop = false;
            // 
            // LogIntervlabel13
            // 
            resources.ApplyResources(this.LogIntervlabel13, "LogIntervlabel13");
            this.LogIntervlabel13.Name = "LogIntervlabel13";
            // 
            // StartLoglabel12
            // 
            resources.ApplyResources(this.StartLoglabel12, "StartLoglabel12");
            this.StartLoglabel12.Name = "StartLoglabel12";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::WindowsApplication1.Properties.Resources.setup_se;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // PasswordgroupBox6
            // 
            resources.ApplyResources(this.PasswordgroupBox6, "PasswordgroupBox6");
            this.PasswordgroupBox6.Controls.Add(this.pictureBox6);
            this.PasswordgroupBox6.Controls.Add(this.Modifybutton1);
            this.PasswordgroupBox6.Controls.Add(this.label1);
            this.PasswordgroupBox6.Controls.Add(this.UserTypecomboBox1);
            this.PasswordgroupBox6.Controls.Add(this.UserPasswordlabel9);
            this.PasswordgroupBox6.Controls.Add(this.UserPasswordTextBox);
            this.PasswordgroupBox6.Name = "PasswordgroupBox6";
            this.PasswordgroupBox6.TabStop = false;
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = global::WindowsApplication1.Properties.Resources.setup_em;
            this.pictureBox6.InitialImage = global::WindowsApplication1.Properties.Resources.ico00023;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // Modifybutton1
            // 
            resources.ApplyResources(this.Modifybutton1, "Modifybutton1");
            this.Modifybutton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Modifybutton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Modifybutton1.Name = "Modifybutton1";
            this.Modifybutton1.UseVisualStyleBackColor = true;
            this.Modifybutton1.Click += new System.EventHandler(this.Modifybutton1_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // UserTypecomboBox1
            // 
            resources.ApplyResources(this.UserTypecomboBox1, "UserTypecomboBox1");
            this.UserTypecomboBox1.FormattingEnabled = true;
            this.UserTypecomboBox1.Name = "UserTypecomboBox1";
            this.UserTypecomboBox1.SelectedIndexChanged += new System.EventHandler(this.UserTypecomboBox1_SelectedIndexChanged);
            // 
            // UserPasswordTextBox
            // 
            resources.ApplyResources(this.UserPasswordTextBox, "UserPasswordTextBox");
            this.UserPasswordTextBox.Name = "UserPasswordTextBox";
            // 
            // PDFCompanytextBox1
            // 
            resources.ApplyResources(this.PDFCompanytextBox1, "PDFCompanytextBox1");
            this.PDFCompanytextBox1.Name = "PDFCompanytextBox1";
            this.PDFCompanytextBox1.TextChanged += new System.EventHandler(this.PDFCompanytextBox1_TextChanged);
            // 
            // PDFCompanylabel2
            // 
            resources.ApplyResources(this.PDFCompanylabel2, "PDFCompanylabel2");
            this.PDFCompanylabel2.Name = "PDFCompanylabel2";
            // 
            // PDFPasswordTextBox
            // 
            resources.ApplyResources(this.PDFPasswordTextBox, "PDFPasswordTextBox");
            this.PDFPasswordTextBox.Name = "PDFPasswordTextBox";
            // 
            // Cancelbutton2
            // 
            resources.ApplyResources(this.Cancelbutton2, "Cancelbutton2");
            this.Cancelbutton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancelbutton2.Image = global::WindowsApplication1.Properties.Resources.ok_icon1;
            this.Cancelbutton2.Name = "Cancelbutton2";
            this.Cancelbutton2.UseVisualStyleBackColor = true;
            this.Cancelbutton2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::WindowsApplication1.Properties.Resources.ico00030;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // Applybutton1
            // 
            resources.ApplyResources(this.Applybutton1, "Applybutton1");
            this.Applybutton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Applybutton1.Image = global::WindowsApplication1.Properties.Resources.ico00122;
            this.Applybutton1.Name = "Applybutton1";
            this.Applybutton1.UseVisualStyleBackColor = true;
            this.Applybutton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BatterygroupBox1
            // 
            resources.ApplyResources(this.BatterygroupBox1, "BatterygroupBox1");
            this.BatterygroupBox1.Controls.Add(this.PlotCHcomboBox1);
            this.BatterygroupBox1.Controls.Add(this.PlotCHlabel1);
            this.BatterygroupBox1.Controls.Add(this.pictureBox7);
            this.BatterygroupBox1.Controls.Add(this.BatteryLev);
            this.BatterygroupBox1.Controls.Add(this.pictureBox2);
            this.BatterygroupBox1.Controls.Add(this.MonotorIntervalcomboBox);
            this.BatterygroupBox1.Controls.Add(this.MonitorIntervlabel11);
            this.BatterygroupBox1.Controls.Add(this.pictureBox4);
            this.BatterygroupBox1.Name = "BatterygroupBox1";
            this.BatterygroupBox1.TabStop = false;
            // 
            // PlotCHcomboBox1
            // 
            resources.ApplyResources(this.PlotCHcomboBox1, "PlotCHcomboBox1");
            this.PlotCHcomboBox1.FormattingEnabled = true;
            this.PlotCHcomboBox1.Name = "PlotCHcomboBox1";
            // 
            // PlotCHlabel1
            // 
            resources.ApplyResources(this.PlotCHlabel1, "PlotCHlabel1");
            this.PlotCHlabel1.Name = "PlotCHlabel1";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Image = global::WindowsApplication1.Properties.Resources.ico00002;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // MonotorIntervalcomboBox
            // 
            resources.ApplyResources(this.MonotorIntervalcomboBox, "MonotorIntervalcomboBox");
            this.MonotorIntervalcomboBox.FormattingEnabled = true;
            this.MonotorIntervalcomboBox.Name = "MonotorIntervalcomboBox";
            // 
            // MonitorIntervlabel11
            // 
            resources.ApplyResources(this.MonitorIntervlabel11, "MonitorIntervlabel11");
            this.MonitorIntervlabel11.Name = "MonitorIntervlabel11";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::WindowsApplication1.Properties.Resources.EvtaVia9;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // PDFSettingsgroupBox1
            // 
            resources.ApplyResources(this.PDFSettingsgroupBox1, "PDFSettingsgroupBox1");
            this.PDFSettingsgroupBox1.Controls.Add(this.RespreDefcheckBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFWebtextBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.weblabel2);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFEEmailtextBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.Enaillabel2);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFPHonetextBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.Phonelabel2);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFAddresstextBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.PdfAddresslabel2);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFCompanytextBox1);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFCompanylabel2);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFPasswordlabel7);
            this.PDFSettingsgroupBox1.Controls.Add(this.PDFPasswordTextBox);
            this.PDFSettingsgroupBox1.Name = "PDFSettingsgroupBox1";
            this.PDFSettingsgroupBox1.TabStop = false;
            // 
            // RespreDefcheckBox1
            // 
            resources.ApplyResources(this.RespreDefcheckBox1, "RespreDefcheckBox1");
            this.RespreDefcheckBox1.Name = "RespreDefcheckBox1";
            this.RespreDefcheckBox1.UseVisualStyleBackColor = true;
            this.RespreDefcheckBox1.CheckedChanged += new System.EventHandler(this.RespreDefcheckBox1_CheckedChanged);
            // 
            // PDFWebtextBox1
            // 
            resources.ApplyResources(this.PDFWebtextBox1, "PDFWebtextBox1");
            this.PDFWebtextBox1.Name = "PDFWebtextBox1";
            // 
            // weblabel2
            // 
            resources.ApplyResources(this.weblabel2, "weblabel2");
            this.weblabel2.Name = "weblabel2";
            // 
            // PDFEEmailtextBox1
            // 
            resources.ApplyResources(this.PDFEEmailtextBox1, "PDFEEmailtextBox1");
            this.PDFEEmailtextBox1.Name = "PDFEEmailtextBox1";
            // 
            // Enaillabel2
            // 
            resources.ApplyResources(this.Enaillabel2, "Enaillabel2");
            this.Enaillabel2.Name = "Enaillabel2";
            // 
            // PDFPHonetextBox1
            // 
            resources.ApplyResources(this.PDFPHonetextBox1, "PDFPHonetextBox1");
            this.PDFPHonetextBox1.Name = "PDFPHonetextBox1";
            // 
            // Phonelabel2
            // 
            resources.ApplyResources(this.Phonelabel2, "Phonelabel2");
            this.Phonelabel2.Name = "Phonelabel2";
            // 
            // PDFAddresstextBox1
            // 
            resources.ApplyResources(this.PDFAddresstextBox1, "PDFAddresstextBox1");
            this.PDFAddresstextBox1.Name = "PDFAddresstextBox1";
            // 
            // PdfAddresslabel2
            // 
            resources.ApplyResources(this.PdfAddresslabel2, "PdfAddresslabel2");
            this.PdfAddresslabel2.Name = "PdfAddresslabel2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.PDFSettingsgroupBox1);
            this.Controls.Add(this.BatterygroupBox1);
            this.Controls.Add(this.PasswordgroupBox6);
            this.Controls.Add(this.Cancelbutton2);
            this.Controls.Add(this.LogParamgroupBox5);
            this.Controls.Add(this.CHConfiggroupBox4);
            this.Controls.Add(this.DateTimegroupBox3);
            this.Controls.Add(this.ProbeInfogroupBox2);
            this.Controls.Add(this.InstrumentgroupBox1);
            this.Controls.Add(this.Applybutton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD32Setup";
            this.Load += new System.EventHandler(this.HD32Setup_Load);
            this.Activated += new System.EventHandler(this.HD32Setup_Activated);
            this.InstrumentgroupBox1.ResumeLayout(false);
            this.InstrumentgroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ProbeInfogroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProbeGridView)).EndInit();
            this.DateTimegroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHSettingGridView)).EndInit();
            this.CHConfiggroupBox4.ResumeLayout(false);
            this.LogParamgroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.PasswordgroupBox6.ResumeLayout(false);
            this.PasswordgroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.BatterygroupBox1.ResumeLayout(false);
            this.BatterygroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.PDFSettingsgroupBox1.ResumeLayout(false);
            this.PDFSettingsgroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
