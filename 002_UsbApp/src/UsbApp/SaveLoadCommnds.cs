/*
 * Shows commands read from a text file as a checklist and returns the ticked command names in
 * m_CommandList. On load it reads command_list.txt beside the executable. If that file is missing,
 * it asks for a file and closes the dialog on cancel. The load button refills the list from
 * another file using the same parsing. OK can first write the ticked rows to a chosen file, then
 * closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace UsbApp
{
	public class SaveLoadCommnds : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Button LoadFromFileBtn;
		private System.Windows.Forms.Button OKbtn;
		private System.Windows.Forms.CheckBox SaveOnFilecheckBox;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button SelAllBtn;
		/// <summary>
		/// Load and the load button each open a fresh reader here and close it after the last line
		/// is read.
		/// </summary>
		private StreamReader m_StreamReader;
		/// <summary>
		/// Set only by the save dialog; while it is null, OK writes nothing.
		/// </summary>
		private string m_SavePath;

		/// <summary>
		/// Null until OK is clicked. It then holds the command text of each ticked row, in list
		/// order, without descriptions.
		/// </summary>
		public ArrayList m_CommandList;

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveLoadCommnds));
			this.listView1 = new System.Windows.Forms.ListView();
			this.OKbtn = new System.Windows.Forms.Button();
			this.LoadFromFileBtn = new System.Windows.Forms.Button();
			this.SaveOnFilecheckBox = new System.Windows.Forms.CheckBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SelAllBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.CheckBoxes = true;
			this.listView1.Location = new System.Drawing.Point(12, 48);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(377, 244);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// OKbtn
			// 
			this.OKbtn.Image = global::LansaLia.Properties.Resources.check2;
			this.OKbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.OKbtn.Location = new System.Drawing.Point(10, 328);
			this.OKbtn.Name = "OKbtn";
			this.OKbtn.Size = new System.Drawing.Size(75, 33);
			this.OKbtn.TabIndex = 3;
			this.OKbtn.Text = "OK";
			this.OKbtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.OKbtn.UseVisualStyleBackColor = true;
			this.OKbtn.Click += new System.EventHandler(this.OKbtn_Click);
			// 
			// LoadFromFileBtn
			// 
			this.LoadFromFileBtn.Image = global::LansaLia.Properties.Resources.folder_document;
			this.LoadFromFileBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LoadFromFileBtn.Location = new System.Drawing.Point(12, 4);
			this.LoadFromFileBtn.Name = "LoadFromFileBtn";
			this.LoadFromFileBtn.Size = new System.Drawing.Size(377, 38);
			this.LoadFromFileBtn.TabIndex = 2;
			this.LoadFromFileBtn.Text = "Load from file";
			this.LoadFromFileBtn.UseVisualStyleBackColor = true;
			this.LoadFromFileBtn.Click += new System.EventHandler(this.LoadFromFileBtn_Click);
			// 
			// SaveOnFilecheckBox
			// 
			this.SaveOnFilecheckBox.AutoSize = true;
			this.SaveOnFilecheckBox.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SaveOnFilecheckBox.Location = new System.Drawing.Point(259, 337);
			this.SaveOnFilecheckBox.Name = "SaveOnFilecheckBox";
			this.SaveOnFilecheckBox.Size = new System.Drawing.Size(127, 17);
			this.SaveOnFilecheckBox.TabIndex = 4;
			this.SaveOnFilecheckBox.Text = "Save selection on file";
			this.SaveOnFilecheckBox.UseVisualStyleBackColor = true;
			this.SaveOnFilecheckBox.CheckedChanged += new System.EventHandler(this.SaveOnFilecheckBox_CheckedChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// SelAllBtn
			// 
			this.SelAllBtn.Location = new System.Drawing.Point(11, 291);
			this.SelAllBtn.Name = "SelAllBtn";
			this.SelAllBtn.Size = new System.Drawing.Size(377, 23);
			this.SelAllBtn.TabIndex = 5;
			this.SelAllBtn.Text = "Select/Deselect all";
			this.SelAllBtn.UseVisualStyleBackColor = true;
			this.SelAllBtn.Click += new System.EventHandler(this.SelAllBtn_Click);
			// 
			// SaveLoadCommnds
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Desktop;
			this.ClientSize = new System.Drawing.Size(396, 362);
			this.Controls.Add(this.SelAllBtn);
			this.Controls.Add(this.SaveOnFilecheckBox);
			this.Controls.Add(this.OKbtn);
			this.Controls.Add(this.LoadFromFileBtn);
			this.Controls.Add(this.listView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveLoadCommnds";
			this.Text = "Load / Save Commands";
			this.Load += new System.EventHandler(this.SaveLoadCommnds_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		public SaveLoadCommnds()
		{
			InitializeComponent();
		}


		private void SaveLoadCommnds_Load(object sender, System.EventArgs e)
		{
			listView1.Columns.Add("Command", 150);
			listView1.Columns.Add("Description", 300);

			string selassyPth = Application.ExecutablePath;
	 
			// This gives the program's folder, so "C:\App\tool.exe" becomes
			// "C:\App\command_list.txt" and, under Mono, "/app/tool.exe" "/app/command_list.txt".
			int assyBslIndx = selassyPth.LastIndexOfAny(new char []{'\\', '/'});
			selassyPth =selassyPth.Substring(0,assyBslIndx);
			selassyPth += Path.DirectorySeparatorChar + "command_list.txt";

			FileInfo file = new FileInfo(selassyPth);
			if(!file.Exists)
			{
				openFileDialog1.DefaultExt = ".txt";
				openFileDialog1.Filter = "(*.txt)|*.txt";
				openFileDialog1.FileName = "command_list.txt";

				if(openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					m_StreamReader = new StreamReader(openFileDialog1.FileName);
				}
				else
				{
					// Closing here leaves m_StreamReader null, so the reading block below is
					// skipped.
					Close();
				}
			}
			else
			{
				m_StreamReader = new StreamReader(selassyPth);
			}

			if(m_StreamReader != null)
			{
				string  strCommand ="";

				listView1.Items.Clear();
				while((strCommand = m_StreamReader.ReadLine()) != null)
				{
					// Only lines longer than one character are used, each read as
					// "command;description". Text after a second ';' is dropped. A line with no ';'
					// is a command with no description.
					if(strCommand.Length > 1)
					{
						string[] str = (strCommand).Split(';');
						// TrimEnd drops trailing spaces from the command, so "dir  ;List files"
						// shows as "dir".
						ListViewItem item = new ListViewItem((str[0]).TrimEnd(' '), 0);
						item.SubItems.Add(str.Length > 1 ? str[1] : "");
						item.Checked = true;
						listView1.Items.Add(item);
					}
				}
				m_StreamReader.Close();
			}
		}

		private void LoadFromFileBtn_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.DefaultExt = ".txt";
			openFileDialog1.Filter = "(*.txt)|*.txt";
			openFileDialog1.FileName = "command_list.txt";

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				m_StreamReader = new StreamReader(openFileDialog1.FileName);
			}
			else
			{
				// Cancelling leaves the current list as it was.
				return;
			}

			if(m_StreamReader != null)
			{
				string  strCommand ="";

				listView1.Items.Clear();
				while((strCommand = m_StreamReader.ReadLine()) != null)
				{
					if(strCommand.Length > 1)
					{
						string[] str = (strCommand).Split(';');
						ListViewItem item = new ListViewItem((str[0]).TrimEnd(' '), 0);
						item.SubItems.Add(str.Length > 1 ? str[1] : "");
						item.Checked = true;
						listView1.Items.Add(item);
					}
				}
				m_StreamReader.Close();
			}
		}

		private void OKbtn_Click(object sender, System.EventArgs e)
		{
			int i;
			// Both checks matter: unticking the box does not clear m_SavePath, and cancelling the
			// save dialog leaves no path.
			if(SaveOnFilecheckBox.Checked && !string.IsNullOrEmpty(m_SavePath))
			{
				StreamWriter writer = new StreamWriter(m_SavePath);
				if(writer !=null)
				{
					for(i=0; i<listView1.Items.Count; i++)
					{
						StringBuilder str = new StringBuilder();

						if(listView1.Items[i].Checked)
						{
							// Writes the same "command;description" form the loaders read, so a
							// saved file can be loaded back.
							str.AppendFormat("{0};{1}",listView1.Items[i].SubItems[0].Text, listView1.Items[i].SubItems[1].Text);
							writer.WriteLine(str);
						}
					}
					writer.Close();
				}
			}

			m_CommandList = new ArrayList();
			for(i=0; i<listView1.Items.Count; i++)
			{
				if(listView1.Items[i].Checked)
				{
					m_CommandList.Add(listView1.Items[i].SubItems[0].Text);
				}
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void SaveOnFilecheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(SaveOnFilecheckBox.Checked)
			{
				saveFileDialog1.DefaultExt = ".txt";
				saveFileDialog1.Filter = "(*.txt)|*.txt";
				saveFileDialog1.FileName = "command_list.txt";

				// On cancel the box stays ticked and m_SavePath keeps its earlier value.
				if(saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					m_SavePath = saveFileDialog1.FileName;
				}
			}
		}

		private void SelAllBtn_Click(object sender, System.EventArgs e)
		{
			// Each tick is flipped on its own, not set to one value, so ticked, unticked, ticked
			// becomes unticked, ticked, unticked.
			for(int i=0; i<listView1.Items.Count; i++)
			{
				listView1.Items[i].Checked = !listView1.Items[i].Checked;
			}
		}
	}
}
