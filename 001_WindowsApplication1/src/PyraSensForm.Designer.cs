namespace WindowsApplication1
{
	partial class PyraSensForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PyraSensForm));
			this.Cancelbutton2 = new System.Windows.Forms.Button();
			this.Applybutton1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ReflSens_textBox = new System.Windows.Forms.TextBox();
			this.IncSens_textBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Cancelbutton2
			// 
			this.Cancelbutton2.AccessibleDescription = null;
			this.Cancelbutton2.AccessibleName = null;
			resources.ApplyResources(this.Cancelbutton2, "Cancelbutton2");
			this.Cancelbutton2.BackgroundImage = null;
			this.Cancelbutton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cancelbutton2.Font = null;
			this.Cancelbutton2.Image = global::WindowsApplication1.Properties.Resources.ok_icon1;
			this.Cancelbutton2.Name = "Cancelbutton2";
			this.Cancelbutton2.UseVisualStyleBackColor = true;
			// 
			// Applybutton1
			// 
			this.Applybutton1.AccessibleDescription = null;
			this.Applybutton1.AccessibleName = null;
			resources.ApplyResources(this.Applybutton1, "Applybutton1");
			this.Applybutton1.BackgroundImage = null;
			this.Applybutton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Applybutton1.Font = null;
			this.Applybutton1.Image = global::WindowsApplication1.Properties.Resources.ico00122;
			this.Applybutton1.Name = "Applybutton1";
			this.Applybutton1.UseVisualStyleBackColor = true;
			this.Applybutton1.Click += new System.EventHandler(this.Applybutton1_Click);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// ReflSens_textBox
			// 
			this.ReflSens_textBox.AccessibleDescription = null;
			this.ReflSens_textBox.AccessibleName = null;
			resources.ApplyResources(this.ReflSens_textBox, "ReflSens_textBox");
			this.ReflSens_textBox.BackgroundImage = null;
			this.ReflSens_textBox.Font = null;
			this.ReflSens_textBox.Name = "ReflSens_textBox";
			// 
			// IncSens_textBox
			// 
			this.IncSens_textBox.AccessibleDescription = null;
			this.IncSens_textBox.AccessibleName = null;
			resources.ApplyResources(this.IncSens_textBox, "IncSens_textBox");
			this.IncSens_textBox.BackgroundImage = null;
			this.IncSens_textBox.Font = null;
			this.IncSens_textBox.Name = "IncSens_textBox";
			// 
			// PyraSensForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(190, 225, 255);
			this.BackgroundImage = null;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ReflSens_textBox);
			this.Controls.Add(this.IncSens_textBox);
			this.Controls.Add(this.Cancelbutton2);
			this.Controls.Add(this.Applybutton1);
			this.Font = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PyraSensForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.PyraSensForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button Cancelbutton2;
		private System.Windows.Forms.Button Applybutton1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox ReflSens_textBox;
		private System.Windows.Forms.TextBox IncSens_textBox;
	}
}
