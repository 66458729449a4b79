namespace WindowsApplication1
{
	partial class MonitorContainerForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorContainerForm));
			this.SuspendLayout();
			// 
			// MonitorContainerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1191, 877);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Location = new System.Drawing.Point(250, 0);
			this.Name = "MonitorContainerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Monitor";
			this.Load += new System.EventHandler(this.MonitorContainerForm_Load);
			this.Shown += new System.EventHandler(this.MonitorContainerForm_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MonitorContainerForm_FormClosed);
			this.Resize += new System.EventHandler(this.MonitorContainerForm_Resize);
			this.ResumeLayout(false);
		}
	}
}
