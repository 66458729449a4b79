namespace WindowsApplication1
{
	partial class CheckPDF_file_Form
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckPDF_file_Form));
			this.button1 = new System.Windows.Forms.Button();
			this.FileName_label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.PDFpassword_textBox = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.AccessibleDescription = null;
			this.button1.AccessibleName = null;
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackgroundImage = null;
			this.button1.Font = null;
			this.button1.Image = global::WindowsApplication1.Properties.Resources.ico00021;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FileName_label
			// 
			this.FileName_label.AccessibleDescription = null;
			this.FileName_label.AccessibleName = null;
			resources.ApplyResources(this.FileName_label, "FileName_label");
			this.FileName_label.Font = null;
			this.FileName_label.Name = "FileName_label";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// PDFpassword_textBox
			// 
			this.PDFpassword_textBox.AccessibleDescription = null;
			this.PDFpassword_textBox.AccessibleName = null;
			resources.ApplyResources(this.PDFpassword_textBox, "PDFpassword_textBox");
			this.PDFpassword_textBox.BackgroundImage = null;
			this.PDFpassword_textBox.Font = null;
			this.PDFpassword_textBox.Name = "PDFpassword_textBox";
			// 
			// button2
			// 
			this.button2.AccessibleDescription = null;
			this.button2.AccessibleName = null;
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackgroundImage = null;
			this.button2.Font = null;
			this.button2.Image = global::WindowsApplication1.Properties.Resources.ico00020;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// openFileDialog1
			// 
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// CheckPDF_file_Form
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(190, 225, 255);
			this.BackgroundImage = null;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.PDFpassword_textBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.FileName_label);
			this.Controls.Add(this.button1);
			this.Font = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CheckPDF_file_Form";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label FileName_label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox PDFpassword_textBox;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
