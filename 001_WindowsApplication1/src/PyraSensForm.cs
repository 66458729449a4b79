/*
 * Dialog for editing two sensitivity values. The caller sets m_strInput as "incident;reflected"
 * before showing it. On load, dots become commas when the culture uses a comma decimal separator.
 * Apply parses both boxes, checks the range 5000 to 30000 inclusive and writes m_strOutput, then
 * closes with OK. The cancel button closes with Cancel.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Globalization;

#endregion

namespace WindowsApplication1
{
	public partial class PyraSensForm : Form
	{
		public String m_strInput;
		public String m_strOutput;

		public PyraSensForm()
		{
			InitializeComponent();
		}

		private void PyraSensForm_Load(object sender, EventArgs e)
		{
			if(  NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(",") == true) // Comma used as  a decimal separator 
				m_strInput = m_strInput.Replace( ".", ",");

			// m_strInput must contain at least one ';', or reading words[1] throws.
			String[] words = m_strInput.Split(';');

			IncSens_textBox.Text = words[0];
			ReflSens_textBox.Text = words[1];
		}

		private void Applybutton1_Click(object sender, EventArgs e)
		{
			float fIncSens;
			float fReflSens;
			
			// Text that is not a number gets the range message too.
			try
			{
				// Convert.ToDecimal parses with the current culture, which is why the load step
				// switches to commas.
				fIncSens = (float) Convert.ToDecimal(this.IncSens_textBox.Text);
				fReflSens = (float) Convert.ToDecimal(this.ReflSens_textBox.Text);
			}
			catch (SystemException)
			{
				MessageBox.Show( "Senitivity range  5000 - 30000", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return ;
			}

			// The bounds themselves are accepted: 5000 and 30000 pass, 4999 fails.
			if(  ( fIncSens < 5000.0f) || (fIncSens > 30000.0f ) ) {
				MessageBox.Show( "Senitivity range  5000 - 30000", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Error );
					return ;
			}

			if (( fReflSens < 5000.0f )||( fReflSens > 30000.0f ) )
			{
				MessageBox.Show( "Senitivity range  5000 - 30000", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return ;			
			}

			// F0 rounds to a whole number: 12345.6 becomes "12346", giving
			// "Inc.Sens.=12346;Refl.Sens.=…".
			this.m_strOutput = string.Format( "Inc.Sens.={0:F0};Refl.Sens.={1:F0}", fIncSens, fReflSens );
			m_strOutput =  m_strOutput.Replace(",", "."); // Ensure dot used as  a decimal separator

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
