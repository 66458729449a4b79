namespace WindowsApplication1
{
	partial class Insert_RT_alert_Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Insert_RT_alert_Form));
			this.Cancelbutton2 = new System.Windows.Forms.Button();
			this.Applybutton1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Lev_textBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Duration_textBox = new System.Windows.Forms.TextBox();
			this.PCBeep_checkBox = new System.Windows.Forms.CheckBox();
			this.StartRec_checkBox = new System.Windows.Forms.CheckBox();
			this.StopRec_checkBox = new System.Windows.Forms.CheckBox();
			this.RunApp_checkBox = new System.Windows.Forms.CheckBox();
			this.AppPath_textBox = new System.Windows.Forms.TextBox();
			this.SendMail_checkBox = new System.Windows.Forms.CheckBox();
			this.MailMsg_textBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Cancelbutton2
			// 
			resources.ApplyResources(this.Cancelbutton2, "Cancelbutton2");
			this.Cancelbutton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton2.Image = global::WindowsApplication1.Properties.Resources.ok_icon1;
			this.Cancelbutton2.Name = "Cancelbutton2";
			this.Cancelbutton2.UseVisualStyleBackColor = true;
			// 
			// Applybutton1
			// 
			resources.ApplyResources(this.Applybutton1, "Applybutton1");
			this.Applybutton1.Image = global::WindowsApplication1.Properties.Resources.ico00122;
			this.Applybutton1.Name = "Applybutton1";
			this.Applybutton1.UseVisualStyleBackColor = true;
			this.Applybutton1.Click += new System.EventHandler(this.Applybutton1_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// Lev_textBox
			// 
			resources.ApplyResources(this.Lev_textBox, "Lev_textBox");
			this.Lev_textBox.Name = "Lev_textBox";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// Duration_textBox
			// 
			resources.ApplyResources(this.Duration_textBox, "Duration_textBox");
			this.Duration_textBox.Name = "Duration_textBox";
			// 
			// PCBeep_checkBox
			// 
			resources.ApplyResources(this.PCBeep_checkBox, "PCBeep_checkBox");
			this.PCBeep_checkBox.Name = "PCBeep_checkBox";
			this.PCBeep_checkBox.UseVisualStyleBackColor = true;
			// 
			// StartRec_checkBox
			// 
			resources.ApplyResources(this.StartRec_checkBox, "StartRec_checkBox");
			this.StartRec_checkBox.Name = "StartRec_checkBox";
			this.StartRec_checkBox.UseVisualStyleBackColor = true;
			// 
			// StopRec_checkBox
			// 
			resources.ApplyResources(this.StopRec_checkBox, "StopRec_checkBox");
			this.StopRec_checkBox.Name = "StopRec_checkBox";
			this.StopRec_checkBox.UseVisualStyleBackColor = true;
			// 
			// RunApp_checkBox
			// 
			resources.ApplyResources(this.RunApp_checkBox, "RunApp_checkBox");
			this.RunApp_checkBox.Name = "RunApp_checkBox";
			this.RunApp_checkBox.UseVisualStyleBackColor = true;
			// 
			// AppPath_textBox
			// 
			resources.ApplyResources(this.AppPath_textBox, "AppPath_textBox");
			this.AppPath_textBox.Name = "AppPath_textBox";
			// 
			// SendMail_checkBox
			// 
			resources.ApplyResources(this.SendMail_checkBox, "SendMail_checkBox");
			this.SendMail_checkBox.Name = "SendMail_checkBox";
			this.SendMail_checkBox.UseVisualStyleBackColor = true;
			// 
			// MailMsg_textBox
			// 
			resources.ApplyResources(this.MailMsg_textBox, "MailMsg_textBox");
			this.MailMsg_textBox.Name = "MailMsg_textBox";
			// 
			// Insert_RT_alert_Form
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.Applybutton1;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(190, 225, 255);
			this.CancelButton = this.Cancelbutton2;
			this.Controls.Add(this.MailMsg_textBox);
			this.Controls.Add(this.SendMail_checkBox);
			this.Controls.Add(this.AppPath_textBox);
			this.Controls.Add(this.RunApp_checkBox);
			this.Controls.Add(this.StopRec_checkBox);
			this.Controls.Add(this.StartRec_checkBox);
			this.Controls.Add(this.PCBeep_checkBox);
			this.Controls.Add(this.Duration_textBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Lev_textBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Applybutton1);
			this.Controls.Add(this.Cancelbutton2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Insert_RT_alert_Form";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.Insert_RT_alert_Form_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button Cancelbutton2;
		private System.Windows.Forms.Button Applybutton1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox Lev_textBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Duration_textBox;
		private System.Windows.Forms.CheckBox PCBeep_checkBox;
		private System.Windows.Forms.CheckBox StartRec_checkBox;
		private System.Windows.Forms.CheckBox StopRec_checkBox;
		private System.Windows.Forms.CheckBox RunApp_checkBox;
		private System.Windows.Forms.TextBox AppPath_textBox;
		private System.Windows.Forms.CheckBox SendMail_checkBox;
		private System.Windows.Forms.TextBox MailMsg_textBox;
	}
}
