namespace UsbApp
{
	partial class LansaLia
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LansaLia));
            this.lb_recieved = new System.Windows.Forms.Label();
            this.lb_vendor = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lb_product = new System.Windows.Forms.Label();
            this.lb_senddata = new System.Windows.Forms.Label();
            this.lb_messages = new System.Windows.Forms.Label();
            this.tb_vendor = new System.Windows.Forms.TextBox();
            this.tb_product = new System.Windows.Forms.TextBox();
            this.gb_filter = new System.Windows.Forms.GroupBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.ListBox();
            this.gb_details = new System.Windows.Forms.GroupBox();
            this.CommandListBtn = new System.Windows.Forms.Button();
            this.CopyBtn = new System.Windows.Forms.Button();
            this.SelAllBtn = new System.Windows.Forms.Button();
            this.ClearBtn = new System.Windows.Forms.Button();
            this.RepeatTimetextBox = new System.Windows.Forms.TextBox();
            this.SendRepeatcheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LogOnlyReceivecheckBox1 = new System.Windows.Forms.CheckBox();
            this.LogOnFilecheckBox1 = new System.Windows.Forms.CheckBox();
            this.m_SendCombo = new System.Windows.Forms.ComboBox();
            this.SendTypeCombo = new System.Windows.Forms.ComboBox();
            this.lb_read = new System.Windows.Forms.ListBox();
            this.btn_send = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HIDListView = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.usb = new UsbLibrary.UsbHidPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gb_filter.SuspendLayout();
            this.gb_details.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_recieved
            // 
            this.lb_recieved.AutoSize = true;
            this.lb_recieved.Location = new System.Drawing.Point(9, 81);
            this.lb_recieved.Name = "lb_recieved";
            this.lb_recieved.Size = new System.Drawing.Size(82, 13);
            this.lb_recieved.TabIndex = 4;
            this.lb_recieved.Text = "Recieved Data:";
            // 
            // lb_vendor
            // 
            this.lb_vendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_vendor.AutoSize = true;
            this.lb_vendor.Location = new System.Drawing.Point(13, 26);
            this.lb_vendor.Name = "lb_vendor";
            this.lb_vendor.Size = new System.Drawing.Size(28, 13);
            this.lb_vendor.TabIndex = 5;
            this.lb_vendor.Text = "VID:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Tag = "1";
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "element_add.ico");
            this.imageList1.Images.SetKeyName(1, "element_delete.ico");
            this.imageList1.Images.SetKeyName(2, "down_plus.ico");
            // 
            // lb_product
            // 
            this.lb_product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_product.AutoSize = true;
            this.lb_product.Location = new System.Drawing.Point(97, 26);
            this.lb_product.Name = "lb_product";
            this.lb_product.Size = new System.Drawing.Size(28, 13);
            this.lb_product.TabIndex = 6;
            this.lb_product.Text = "PID:";
            // 
            // lb_senddata
            // 
            this.lb_senddata.AutoSize = true;
            this.lb_senddata.Location = new System.Drawing.Point(14, 23);
            this.lb_senddata.Name = "lb_senddata";
            this.lb_senddata.Size = new System.Drawing.Size(61, 13);
            this.lb_senddata.TabIndex = 5;
            this.lb_senddata.Text = "Send Data:";
            // 
            // lb_messages
            // 
            this.lb_messages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_messages.AutoSize = true;
            this.lb_messages.Location = new System.Drawing.Point(23, 491);
            this.lb_messages.Name = "lb_messages";
            this.lb_messages.Size = new System.Drawing.Size(80, 13);
            this.lb_messages.TabIndex = 7;
            this.lb_messages.Text = "Usb Messages:";
            // 
            // tb_vendor
            // 
            this.tb_vendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vendor.Location = new System.Drawing.Point(43, 23);
            this.tb_vendor.Name = "tb_vendor";
            this.tb_vendor.Size = new System.Drawing.Size(49, 20);
            this.tb_vendor.TabIndex = 1;
            // 
            // tb_product
            // 
            this.tb_product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_product.Location = new System.Drawing.Point(127, 23);
            this.tb_product.Name = "tb_product";
            this.tb_product.Size = new System.Drawing.Size(49, 20);
            this.tb_product.TabIndex = 2;
            // 
            // gb_filter
            // 
            this.gb_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_filter.Controls.Add(this.btn_ok);
            this.gb_filter.Controls.Add(this.lb_product);
            this.gb_filter.Controls.Add(this.lb_vendor);
            this.gb_filter.Controls.Add(this.tb_vendor);
            this.gb_filter.Controls.Add(this.tb_product);
            this.gb_filter.ForeColor = System.Drawing.Color.White;
            this.gb_filter.Location = new System.Drawing.Point(445, 1);
            this.gb_filter.Name = "gb_filter";
            this.gb_filter.Size = new System.Drawing.Size(186, 101);
            this.gb_filter.TabIndex = 5;
            this.gb_filter.TabStop = false;
            this.gb_filter.Text = "Filter for Device:";
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Image = global::LansaLia.Properties.Resources.down_plus;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new System.Drawing.Point(16, 47);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(160, 38);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.Text = "Connect";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // lb_message
            // 
            this.lb_message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_message.FormattingEnabled = true;
            this.lb_message.Location = new System.Drawing.Point(109, 483);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(522, 30);
            this.lb_message.TabIndex = 6;
            // 
            // gb_details
            // 
            this.gb_details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_details.Controls.Add(this.CommandListBtn);
            this.gb_details.Controls.Add(this.CopyBtn);
            this.gb_details.Controls.Add(this.SelAllBtn);
            this.gb_details.Controls.Add(this.ClearBtn);
            this.gb_details.Controls.Add(this.RepeatTimetextBox);
            this.gb_details.Controls.Add(this.SendRepeatcheckBox);
            this.gb_details.Controls.Add(this.label1);
            this.gb_details.Controls.Add(this.LogOnlyReceivecheckBox1);
            this.gb_details.Controls.Add(this.LogOnFilecheckBox1);
            this.gb_details.Controls.Add(this.m_SendCombo);
            this.gb_details.Controls.Add(this.SendTypeCombo);
            this.gb_details.Controls.Add(this.lb_read);
            this.gb_details.Controls.Add(this.lb_senddata);
            this.gb_details.Controls.Add(this.lb_recieved);
            this.gb_details.Controls.Add(this.btn_send);
            this.gb_details.ForeColor = System.Drawing.Color.White;
            this.gb_details.Location = new System.Drawing.Point(12, 107);
            this.gb_details.Name = "gb_details";
            this.gb_details.Size = new System.Drawing.Size(621, 365);
            this.gb_details.TabIndex = 6;
            this.gb_details.TabStop = false;
            this.gb_details.Text = "Device Details:";
            // 
            // CommandListBtn
            // 
            this.CommandListBtn.Enabled = false;
            this.CommandListBtn.ForeColor = System.Drawing.Color.Black;
            this.CommandListBtn.Location = new System.Drawing.Point(403, 20);
            this.CommandListBtn.Name = "CommandListBtn";
            this.CommandListBtn.Size = new System.Drawing.Size(83, 23);
            this.CommandListBtn.TabIndex = 19;
            this.CommandListBtn.Text = "Command List";
            this.CommandListBtn.UseVisualStyleBackColor = true;
            this.CommandListBtn.Click += new System.EventHandler(this.CommandListBtn_Click);
            // 
            // CopyBtn
            // 
            this.CopyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBtn.ForeColor = System.Drawing.Color.Black;
            this.CopyBtn.Image = global::LansaLia.Properties.Resources.documents;
            this.CopyBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CopyBtn.Location = new System.Drawing.Point(539, 180);
            this.CopyBtn.Name = "CopyBtn";
            this.CopyBtn.Size = new System.Drawing.Size(75, 39);
            this.CopyBtn.TabIndex = 18;
            this.CopyBtn.Text = "Copy";
            this.CopyBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CopyBtn.UseVisualStyleBackColor = true;
            this.CopyBtn.Click += new System.EventHandler(this.CopyBtn_Click);
            // 
            // SelAllBtn
            // 
            this.SelAllBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelAllBtn.ForeColor = System.Drawing.Color.Black;
            this.SelAllBtn.Image = global::LansaLia.Properties.Resources.preferences;
            this.SelAllBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelAllBtn.Location = new System.Drawing.Point(540, 138);
            this.SelAllBtn.Name = "SelAllBtn";
            this.SelAllBtn.Size = new System.Drawing.Size(75, 39);
            this.SelAllBtn.TabIndex = 17;
            this.SelAllBtn.Text = "Sel.All";
            this.SelAllBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SelAllBtn.UseVisualStyleBackColor = true;
            this.SelAllBtn.Click += new System.EventHandler(this.SelAllBtn_Click);
            // 
            // ClearBtn
            // 
            this.ClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBtn.ForeColor = System.Drawing.Color.Black;
            this.ClearBtn.Image = global::LansaLia.Properties.Resources.document_plain;
            this.ClearBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClearBtn.Location = new System.Drawing.Point(541, 97);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(75, 39);
            this.ClearBtn.TabIndex = 16;
            this.ClearBtn.Text = "Clear";
            this.ClearBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearBtn.UseVisualStyleBackColor = true;
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // RepeatTimetextBox
            // 
            this.RepeatTimetextBox.Enabled = false;
            this.RepeatTimetextBox.Location = new System.Drawing.Point(437, 49);
            this.RepeatTimetextBox.Name = "RepeatTimetextBox";
            this.RepeatTimetextBox.Size = new System.Drawing.Size(48, 20);
            this.RepeatTimetextBox.TabIndex = 15;
            // 
            // SendRepeatcheckBox
            // 
            this.SendRepeatcheckBox.AutoSize = true;
            this.SendRepeatcheckBox.Location = new System.Drawing.Point(268, 51);
            this.SendRepeatcheckBox.Name = "SendRepeatcheckBox";
            this.SendRepeatcheckBox.Size = new System.Drawing.Size(156, 17);
            this.SendRepeatcheckBox.TabIndex = 14;
            this.SendRepeatcheckBox.Text = "Repeat sending every (sec)";
            this.SendRepeatcheckBox.UseVisualStyleBackColor = true;
            this.SendRepeatcheckBox.CheckedChanged += new System.EventHandler(this.SendRepeatcheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Mode";
            // 
            // LogOnlyReceivecheckBox1
            // 
            this.LogOnlyReceivecheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LogOnlyReceivecheckBox1.AutoSize = true;
            this.LogOnlyReceivecheckBox1.Enabled = false;
            this.LogOnlyReceivecheckBox1.Location = new System.Drawing.Point(423, 336);
            this.LogOnlyReceivecheckBox1.Name = "LogOnlyReceivecheckBox1";
            this.LogOnlyReceivecheckBox1.Size = new System.Drawing.Size(110, 17);
            this.LogOnlyReceivecheckBox1.TabIndex = 12;
            this.LogOnlyReceivecheckBox1.Text = "Log only received";
            this.LogOnlyReceivecheckBox1.UseVisualStyleBackColor = true;
            this.LogOnlyReceivecheckBox1.CheckedChanged += new System.EventHandler(this.LogOnlyReceivecheckBox1_CheckedChanged);
            // 
            // LogOnFilecheckBox1
            // 
            this.LogOnFilecheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LogOnFilecheckBox1.AutoSize = true;
            this.LogOnFilecheckBox1.Location = new System.Drawing.Point(12, 334);
            this.LogOnFilecheckBox1.Name = "LogOnFilecheckBox1";
            this.LogOnFilecheckBox1.Size = new System.Drawing.Size(75, 17);
            this.LogOnFilecheckBox1.TabIndex = 11;
            this.LogOnFilecheckBox1.Text = "Log on file";
            this.LogOnFilecheckBox1.UseVisualStyleBackColor = true;
            this.LogOnFilecheckBox1.CheckedChanged += new System.EventHandler(this.LogOnFilecheckBox1_CheckedChanged);
            // 
            // m_SendCombo
            // 
            this.m_SendCombo.Enabled = false;
            this.m_SendCombo.FormattingEnabled = true;
            this.m_SendCombo.Location = new System.Drawing.Point(85, 21);
            this.m_SendCombo.Name = "m_SendCombo";
            this.m_SendCombo.Size = new System.Drawing.Size(318, 21);
            this.m_SendCombo.TabIndex = 10;
            // 
            // SendTypeCombo
            // 
            this.SendTypeCombo.Enabled = false;
            this.SendTypeCombo.FormattingEnabled = true;
            this.SendTypeCombo.Location = new System.Drawing.Point(85, 49);
            this.SendTypeCombo.Name = "SendTypeCombo";
            this.SendTypeCombo.Size = new System.Drawing.Size(121, 21);
            this.SendTypeCombo.TabIndex = 9;
            this.SendTypeCombo.SelectedIndexChanged += new System.EventHandler(this.SendTypeCombo_SelectedIndexChanged);
            // 
            // lb_read
            // 
            this.lb_read.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_read.FormattingEnabled = true;
            this.lb_read.HorizontalScrollbar = true;
            this.lb_read.Location = new System.Drawing.Point(12, 97);
            this.lb_read.Name = "lb_read";
            this.lb_read.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_read.Size = new System.Drawing.Size(524, 225);
            this.lb_read.TabIndex = 8;
            this.lb_read.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_read_MouseClick);
            this.lb_read.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_read_MouseDown);
            // 
            // btn_send
            // 
            this.btn_send.Enabled = false;
            this.btn_send.ForeColor = System.Drawing.Color.Black;
            this.btn_send.Image = global::LansaLia.Properties.Resources.down_plus;
            this.btn_send.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_send.Location = new System.Drawing.Point(498, 20);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(117, 50);
            this.btn_send.TabIndex = 1;
            this.btn_send.Text = "Send";
            this.btn_send.UseVisualStyleBackColor = true;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.HIDListView);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(12, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 102);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HID device list";
            // 
            // HIDListView
            // 
            this.HIDListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HIDListView.FullRowSelect = true;
            this.HIDListView.HideSelection = false;
            this.HIDListView.Location = new System.Drawing.Point(10, 18);
            this.HIDListView.Name = "HIDListView";
            this.HIDListView.Size = new System.Drawing.Size(410, 78);
            this.HIDListView.TabIndex = 1;
            this.HIDListView.UseCompatibleStateImageBehavior = false;
            this.HIDListView.View = System.Windows.Forms.View.Details;
            this.HIDListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HIDListView_SelectedIndexChanged);
            this.HIDListView.SelectedIndexChanged += new System.EventHandler(this.HIDListView_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Clear,
            this.toolStripMenuSelectAll,
            this.toolStripMenuCopy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // Clear
            // 
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(128, 22);
            this.Clear.Text = "Clear";
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // toolStripMenuSelectAll
            // 
            this.toolStripMenuSelectAll.Name = "toolStripMenuSelectAll";
            this.toolStripMenuSelectAll.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuSelectAll.Text = "Select All";
            this.toolStripMenuSelectAll.Click += new System.EventHandler(this.toolStripMenuSelectAll_Click);
            // 
            // toolStripMenuCopy
            // 
            this.toolStripMenuCopy.Name = "toolStripMenuCopy";
            this.toolStripMenuCopy.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuCopy.Text = "Copy";
            this.toolStripMenuCopy.Click += new System.EventHandler(this.toolStripMenuCopy_Click);
            // 
            // usb
            // 
            this.usb.ProductId = 483;
            this.usb.VendorId = 5750;
            this.usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LansaLia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.ClientSize = new System.Drawing.Size(645, 525);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_filter);
            this.Controls.Add(this.lb_messages);
            this.Controls.Add(this.gb_details);
            this.Controls.Add(this.lb_message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LansaLia";
            this.Text = "LansaLia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LansaLia_FormClosing);
            this.gb_filter.ResumeLayout(false);
            this.gb_filter.PerformLayout();
            this.gb_details.ResumeLayout(false);
            this.gb_details.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCopy;


	}
}
