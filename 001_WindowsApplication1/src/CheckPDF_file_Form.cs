/*
 * Shows a dialog where the user picks a PDF file and types an 8-character password, then hands
 * both back through public fields. A language code of 0 switches the thread's culture and UI
 * culture to Italian before the controls are built, so localized resources are used. The browse
 * button stores the chosen path. The confirm button checks the path and password, stores the
 * password and closes with OK.
 */
#region Using directives

using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

#endregion

namespace WindowsApplication1
{
 
 public partial class CheckPDF_file_Form : Form
	{
		public String m_strFileName = "";
		public String m_strPDFpassword = "";
		public int m_nLanguage;

		public CheckPDF_file_Form(int nLanguage )
		{
			m_nLanguage = nLanguage;
			
			// The culture must be set before InitializeComponent, because ApplyResources reads
			// localized texts using the current UI culture at that moment.
			if(m_nLanguage == 0)
			{
				 CultureInfo theCultureInfo = new CultureInfo("it-IT");
		         Thread.CurrentThread.CurrentCulture = theCultureInfo;
		         Thread.CurrentThread.CurrentUICulture = theCultureInfo;
			}

			InitializeComponent();
			// Clears any placeholder text from resources, so the label stays blank until a file is
			// picked.
			FileName_label.Text = "";
		}

		//- button1_Click ---------------------------------------------------------------

		private void button1_Click(object sender, EventArgs e)
		{
			openFileDialog1.DefaultExt = "pdf";
			openFileDialog1.Filter = "PDF files (*.pdf)|*.pdf||";

			// If the dialog is cancelled, the previous name and label are kept.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				m_strFileName = openFileDialog1.FileName;
				FileName_label.Text = m_strFileName;
			}
		}

		//- button2_Click ------------------------------------------------------------

		private void button2_Click(object sender, EventArgs e)
		{
			Assembly espressioniAssembly = this.GetType().Assembly;
			ResourceManager espressioniResourceManager = new ResourceManager("WindowsApplication1.Properties.Resources", espressioniAssembly);

			// Only a name ending in ".pdf", in any casing, passes.
			if (m_strFileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) == false)
			{
				MessageBox.Show( espressioniResourceManager.GetString("sel_pdf_file") );
				return;
			}

			if (PDFpassword_textBox.Text == "")
			{
				MessageBox.Show( espressioniResourceManager.GetString("ins_pdf_psw") );
				return;
			}

			// Only exactly 8 characters pass: "abc12345" is accepted, while 7 or 9 characters show
			// the length message.
			if (PDFpassword_textBox.Text.Length != 8)
			{
				MessageBox.Show( espressioniResourceManager.GetString("pdf_psw_lenght"));
				return;
			}
			m_strPDFpassword = PDFpassword_textBox.Text;
			// Setting DialogResult before Close lets the caller see OK and then read m_strFileName
			// and m_strPDFpassword.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
