/*
 * Hosts one MonitorDundasForm child window per instrument inside an MDI container. SetHeader must
 * run first: it splits a ';'-separated header, creates a child for each non-empty entry and tiles
 * them. Update then splits each data line and forwards piece j to child j. It also gathers the
 * children's one-shot flags for start log, stop log and high or low level mail into its own public
 * fields, which the caller polls. The chosen tile mode is remembered, reapplied on every resize,
 * and m_bClosed records that the window was closed.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace WindowsApplication1
{
  public partial class MonitorContainerForm : Form
   {
		public String m_strWorkPath = "";
		int m_nLanguage;

		/// <summary>
		/// Slot j holds the child for header entry j and stays null where that entry was empty.
		/// </summary>
		MonitorDundasForm[] m_ArrayMonitorDundasForm;
		MonitorWindForm m_MonitorWindForm;
		int m_nWindSpeedIndex = -1;
		int m_nWindDirIndex = -1;
		public bool m_bClosed = false;
		/// <summary>
		/// Latched to true by Update and never reset here, so the caller must clear these flags
		/// after handling them.
		/// </summary>
		public bool m_bInstrStartLog = false;
		public bool m_bInstrStopLog = false;
		public bool bSendMail_HighLevel = false;
		public bool bSendMail_LowLevel= false;
		public String strMailMsg_HighLevel = "";
		public String strMailMsg_LowLevel = "";
		int m_nTileMode = 0; // 0 = Vertical 1= Horizontal

		public MonitorContainerForm( int nLanguage )
		 {
			m_nLanguage = nLanguage;
			this.InitializeComponent();
		 }

		//- SetHeader--------------------------------------------------------------------

		public void SetHeader( String strHeader)
		{
			string[] words = strHeader.Split(';');
			// The last piece is dropped, expecting a trailing ';': "A;B;" splits into three words
			// and gives two slots.
			m_ArrayMonitorDundasForm = new MonitorDundasForm[words.Length - 1];

			for (int i = 0; i < words.Length - 1; i++)
			{
				if (words[i] != "")
				{
					 MonitorDundasForm monitorDundasForm = new MonitorDundasForm(m_nLanguage);
					 monitorDundasForm.m_strWorkPath = m_strWorkPath;
					 m_ArrayMonitorDundasForm[i] = monitorDundasForm;
					 monitorDundasForm.SetHeader(words[i]);
					 monitorDundasForm.MdiParent = this;
				}
			}

			// Children are shown from the last index back to the first.
			for( int j = m_ArrayMonitorDundasForm.Length - 1; j >= 0; j--)
			{
				 if (m_ArrayMonitorDundasForm[j] != null)
					 m_ArrayMonitorDundasForm[j].Show();
			}
			// Header "A;B;C;" gives 4 words, so three instruments tile vertically, while four
			// instruments give 5 words and tile horizontally.
			if(words.Length < 5)
			{
				LayoutMdi(MdiLayout.TileVertical);
				m_nTileMode = 0;
			}
			else
			{
				LayoutMdi(MdiLayout.TileHorizontal);
				m_nTileMode = 1;
			}
	     }

		//- TileHorizont -----------------------------------------------------------------------

		 public void TileHorizont()
		 {
			LayoutMdi(MdiLayout.TileHorizontal);
			m_nTileMode = 1;
		}

		//- TileVert ----------------------------------------------------------------------------

		 public void TileVert()
		 {
			LayoutMdi(MdiLayout.TileVertical);
			m_nTileMode = 0;
		 }

		//- Update -------------------------------------------------------------------------------

		public void Update( String strData )
		{
			// When the line contains ';', each piece is one instrument's data; otherwise it is
			// split on ',' and child 0 gets the first field.
			string[] words = strData.Split(',');

			if (strData.Contains(";")) // Many instruments
			{
				words = strData.Split(';');
			}

			for (int j = 0; j < m_ArrayMonitorDundasForm.Length; j++)
			{
				if (m_ArrayMonitorDundasForm[j] != null)
				{
					// The words array must have at least as many pieces as there are slots, or
					// indexing throws.
					m_ArrayMonitorDundasForm[j].Update( words[j] );
					if( m_ArrayMonitorDundasForm[j].m_bInstrStartLog == true ){
						// Clearing the child's flag makes each event count once, even though the
						// container flag may already be true.
						m_ArrayMonitorDundasForm[j].m_bInstrStartLog  = false;
						m_bInstrStartLog = true; // True if at least one Instrument send start message
					}
					if( m_ArrayMonitorDundasForm[j].m_bInstrStopLog == true )
					{
						m_ArrayMonitorDundasForm[j].m_bInstrStopLog  = false;
						m_bInstrStopLog = true; // True if at least one Instrument send stop message
					}

					if (m_ArrayMonitorDundasForm[j].m_bSendMail_HighLevel == true)
					{
						m_ArrayMonitorDundasForm[j].m_bSendMail_HighLevel = false;
						bSendMail_HighLevel = true;
						// If several children raise the same mail flag in one pass, the message of
						// the highest index wins.
						strMailMsg_HighLevel = m_ArrayMonitorDundasForm[j].m_strMailMsg_HighLevel;
					}

					if (m_ArrayMonitorDundasForm[j].m_bSendMail_LowLevel == true)
					{
						m_ArrayMonitorDundasForm[j].m_bSendMail_LowLevel = false;
						bSendMail_LowLevel = true;
						strMailMsg_LowLevel = m_ArrayMonitorDundasForm[j].m_strMailMsg_LowLevel;
					}
				}
			}
		 }

		//- MonitorContainerForm_Load -----------------------------------------------------------

		private void MonitorContainerForm_Load(object sender, EventArgs e)
		{
		}

		//- MonitorContainerForm_Shown ---------------------------------------------------------

		 private void MonitorContainerForm_Shown(object sender, EventArgs e)
		 {
		 }

		//- MonitorContainerForm_Resize -------------------------------------------------------
		  private void MonitorContainerForm_Resize(object sender, EventArgs e)
		  {
			  // Resizing would otherwise leave children in their old tiled positions.
			  if( m_nTileMode == 0)
				  LayoutMdi(MdiLayout.TileVertical);
			  else
				   LayoutMdi(MdiLayout.TileHorizontal);
		  }

		//-- MonitorContainerForm_FormClosed -------------------------------------------------

		  private void MonitorContainerForm_FormClosed(object sender, FormClosedEventArgs e)
		  {
			  m_bClosed = true;
		  }

		  private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		  {
		  }

		  private void splitContainer1_Panel1_Paint_1(object sender, PaintEventArgs e)
		  {

		  }
     }
}
