/*
 * Shows one channel's live reading on a gauge panel and watches it against a high and a low alert
 * level set by the user. The caller first calls SetHeader, then feeds each reading to Update as
 * text, or to Update1 as a float. Update sorts the text into error, trend or number, turns numbers
 * into a float, and updates the main value, the running Min and Max and both alert timers. Ticking
 * a level check box opens Insert_RT_alert_Form to collect the level, the duration and the actions;
 * the matching reset button re-arms that alert. Alerts append lines to AlertHistory.txt and
 * SendMail.txt and raise public flags that this form never clears.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using WindowsApplication1.Properties;
using System.Globalization;
using System.Threading;
using System.Diagnostics;
using System.Resources;
using System.Reflection;

#endregion

namespace WindowsApplication1
{
    public class MonitorDundasForm : Form
    {
        #region Private Fields

        /// <summary>
        /// Language index given to the constructor; 0 switches the thread culture to Italian, and
        /// each alert dialog is built with it.
        /// </summary>
        private int m_nLanguage;
        /// <summary>
        /// Created in the Load handler; Update and both check-box handlers read their alert strings
        /// from it, so they rely on Load having run first.
        /// </summary>
        private System.Resources.ResourceManager m_resources;

        #endregion Private Fields


        /// <summary>
        /// Set to true once the constructor has finished; this form does not read it.
        /// </summary>
        public bool m_bCreated;
        public string m_strWorkPath = "";

        /// <summary>
        /// 9999 marks "no reading yet": the first reading parsed by Update or Update1 replaces both
        /// m_fMin and m_fMax, and later readings only widen the range.
        /// </summary>
        private float m_fMin = 9999;
        private float m_fMax = 9999;
        /// <summary>
        /// Text of the readings that set the current Min and Max, shown in Label7 and Label8 when
        /// values are displayed as text instead of on the numeric indicators.
        /// </summary>
        private String m_strMin = "";
        private String m_strMax = "";


        #region Constructors

        /// <summary>
        /// Builds the controls first, then picks the culture, so parsing in Update follows the
        /// culture chosen here.
        /// </summary>
        public MonitorDundasForm(int nLanguage)
        {
            InitializeComponent();

            m_nLanguage = nLanguage;
            // The it-IT culture uses a comma as decimal separator, which is why Update turns dots
            // into commas before parsing. For any other language the thread culture stays
            // unchanged.
            if (m_nLanguage == 0)
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("it-IT");
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

            }

            m_bCreated = true;

        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Starts a fresh session for a channel. Every "[]" is removed from the header, the header
        /// goes into Label1 and the window caption is cleared. Both level captions and both alert
        /// labels are emptied, AlertHistory.txt is deleted so the history begins again (File.Delete
        /// does not throw when the file is absent), and both alert timers are disarmed.
        /// </summary>
        public void SetHeader(string strHeader )
        {
            strHeader = strHeader.Replace("[]", "");

            gaugeContainer1.Labels["Label1"].Text = strHeader;

            this.Text = "";

            gaugeContainer1.Labels["Label1"].Visible = true;
            gaugeContainer1.Labels["Label2"].Visible = false;

            HLev_label1.Text = "";
            LLev_label1.Text = "";

            File.Delete("C:\\AlertHistory.txt");

            // A start time in year 1900 means no alert is timing; Update tests the Year for this
            // value.
            HAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");
            LAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");

            gaugeContainer1.Labels["Label5"].Text = "";
            gaugeContainer1.Labels["Label6"].Text = "";
        }

        /// <summary>
        /// Sorts strData in a fixed order: error text first, then trend words, then anything else
        /// as a number. strData must not be null, because ToLower is called on it. Any text that
        /// holds "err" in any case already matches the first test, while "---", "BURN", "OVER" and
        /// "OFF" are matched only as written.
        /// </summary>
        public void Update(string strData)
        {
            if (strData.ToLower().Contains("err") ||
                strData.Contains("error") ||
                strData.Contains("ERROR") ||
                strData.Contains("---") ||
                strData.Contains("BURN") ||
                strData.Contains("OVER") ||
                strData.Contains("OFF") ||
                strData.Contains("COM ERR")
            )
            {
                // Error text hides the main indicator and shows the raw text in gold, and it
                // clears the Min/Max text labels. The Min/Max values and the alert timers stay as
                // they were.
                gaugeContainer1.NumericIndicators["Indicator4"].Visible = false;

                gaugeContainer1.Labels["Label2"].Visible = true;
                gaugeContainer1.Labels["Label2"].Text = strData;
                gaugeContainer1.Labels["Label2"].TextColor = Color.Gold;

                gaugeContainer1.Labels["Label7"].Text = "";
                gaugeContainer1.Labels["Label8"].Text = "";

            }
            else if (strData.Contains("INCREASE") ||
                strData.Contains("DECREASE") ||
                strData.Contains("STEADY")
            )
            {
                // Status words hide the indicators and disable both alarm check boxes until the
                // next numeric reading.
                gaugeContainer1.NumericIndicators["Indicator4"].Visible = false;

                gaugeContainer1.Labels["Label2"].Visible = true;
                gaugeContainer1.Labels["Label2"].Text = strData;
                gaugeContainer1.Labels["Label2"].TextColor = Color.White;


                gaugeContainer1.Labels["Label7"].Visible = false;
                gaugeContainer1.Labels["Label8"].Visible = false;


                gaugeContainer1.Labels["Label3"].Visible = false;
                gaugeContainer1.NumericIndicators["NumericIndicator1"].Visible = false;

                gaugeContainer1.Labels["Label4"].Visible = false;
                gaugeContainer1.NumericIndicators["NumericIndicator2"].Visible = false;


                HLevcheckBox1.Enabled = false;
                LLevcheckBox1.Enabled = false;
            }
            else
            {
                // An empty string changes nothing on screen or in the alert state.
                if (strData != "")
                {
                    // Shows the numeric display and enables both alert check boxes again, after a
                    // trend word may have disabled them.
                    gaugeContainer1.NumericIndicators["Indicator4"].Visible = true;
                    gaugeContainer1.Labels["Label2"].Visible = false;

                    gaugeContainer1.Labels["Label7"].Visible = false;
                    gaugeContainer1.Labels["Label8"].Visible = false;

                    gaugeContainer1.NumericIndicators["NumericIndicator1"].Visible = true;
                    gaugeContainer1.NumericIndicators["NumericIndicator2"].Visible = true;
                    gaugeContainer1.Labels["Label3"].Visible = true;
                    gaugeContainer1.Labels["Label4"].Visible = true;
                    HLevcheckBox1.Enabled = true;
                    LLevcheckBox1.Enabled = true;

                    // Works out the decimal count and digit count from the raw text. For "12.345"
                    // the separator is at index 2 and the length is 6, which gives 3 decimals and
                    // 6 digits. For "1,5E-03" the separator is at 1 and the E at 3, which gives 1
                    // decimal and nStrLen 2. For "42" there is no separator, so it has 0 decimals.
                    // Only an uppercase E is taken as scientific notation.
                    int nStrLen = strData.Length;
                    int nLen = strData.Length;
                    int nDecSep = strData.IndexOf('.');
                    if (nDecSep == -1)
                        nDecSep = strData.IndexOf(',');
                    int nExpo = strData.IndexOf('E');        // find scientific notation
                    int nDecs = 1;     // decimal format
                    if (nDecSep == -1)    // integer
                    {
                        nDecs = 0;
                    }
                    else if (nExpo != -1)    // scientific notation
                    {
                        nDecs = nExpo - (nDecSep + 1);
                        nStrLen = nExpo - 1;
                    }
                    else         // decimal format
                    {
                        nDecs = nLen - nDecSep - 1;
                    }
                    if (nExpo != -1)    // scientific notation
                    {
                        // Scientific values are shown as raw text in Label2. Label7 and Label8
                        // show the Min/Max text in place of the hidden numeric Min/Max indicators.
                        gaugeContainer1.Labels["Label2"].Text = strData;
                        gaugeContainer1.Labels["Label2"].Visible = true;
                        gaugeContainer1.Labels["Label2"].TextColor = Color.White;
                        gaugeContainer1.NumericIndicators["Indicator4"].Visible = false;

                        gaugeContainer1.Labels["Label7"].Visible = true;
                        gaugeContainer1.Labels["Label8"].Visible = true;

                        gaugeContainer1.NumericIndicators["NumericIndicator1"].Visible = false;
                        gaugeContainer1.NumericIndicators["NumericIndicator2"].Visible = false;
                    }
                    // Text with "!", or with both ":" and "-", is also shown raw. With "!" the
                    // Min/Max text labels are shown too, and the "!" is removed before parsing. If
                    // what remains fails to parse, the method returns at the try below and leaves
                    // this display in place.
                    if (strData.Contains("!") || (strData.Contains(":") && strData.Contains("-")))
                    {

                        if (strData.Contains("!"))
                        {
                            gaugeContainer1.Labels["Label7"].Visible = true;
                            gaugeContainer1.Labels["Label8"].Visible = true;
                        }
                        else
                        {
                            gaugeContainer1.Labels["Label7"].Visible = false;
                            gaugeContainer1.Labels["Label8"].Visible = false;
                        }

                        gaugeContainer1.Labels["Label2"].Text = strData;
                        if (strData.Contains("!")) strData = strData.Replace("!", "");
                        gaugeContainer1.Labels["Label2"].Visible = true;
                        gaugeContainer1.Labels["Label2"].TextColor = Color.White;
                        gaugeContainer1.NumericIndicators["Indicator4"].Visible = false;

                        gaugeContainer1.NumericIndicators["NumericIndicator1"].Visible = false;
                        gaugeContainer1.NumericIndicators["NumericIndicator2"].Visible = false;

                    }
                    // Under a comma culture "3.5" becomes "3,5", so that Convert.ToSingle, which
                    // parses with the current culture, reads the decimals.
                    if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
                    {
                        strData = strData.Replace(".", ",");    // sostituzione punto con ,
                    }

                    // Text that still fails to parse is no reading: it leaves the indicator, Min/Max
                    // and both alarm checks as they are.
                    float fData = 0;
                    try
                    {
                        fData = System.Convert.ToSingle(strData);
                    }
                    catch (SystemException)
                    {
                        return;
                    }

                    // Update the indicator's decimals
                    if (nDecs < 0)
                    {
                        gaugeContainer1.NumericIndicators["Indicator4"].Decimals = 0;
                    }
                    else
                    {
                        gaugeContainer1.NumericIndicators["Indicator4"].Decimals = nDecs;
                    }

                    if (nExpo != -1)    // scientific notation
                    {
                        // Scientific readings put all three indicators on the E2 format; otherwise
                        // the main indicator's digit count is the text length worked out above.
                        gaugeContainer1.NumericIndicators["Indicator4"].FormatString = "E2";
                        gaugeContainer1.NumericIndicators["NumericIndicator1"].FormatString = "E2";
                        gaugeContainer1.NumericIndicators["NumericIndicator2"].FormatString = "E2";

                    }
                    else
                    {
                        gaugeContainer1.NumericIndicators["Indicator4"].Digits = nStrLen;
                    }
                    gaugeContainer1.NumericIndicators["Indicator4"].Value = fData;

                    gaugeContainer1.Labels["Label3"].Text = "Min";
                    // The Min/Max indicators size themselves from the length of the edited text,
                    // after any "!" removal and comma swap.
                    gaugeContainer1.NumericIndicators["NumericIndicator1"].Decimals = nDecs;
                    gaugeContainer1.NumericIndicators["NumericIndicator1"].Digits = strData.Length;


                    // Min and Max each keep the text that set them, so the text labels always
                    // match the stored float.
                    if (m_fMin == 9999) { m_fMin = fData; m_strMin = strData; }
                    if (fData < m_fMin) { m_fMin = fData; m_strMin = strData; }
                    gaugeContainer1.Labels["Label7"].Text = m_strMin;

                    gaugeContainer1.NumericIndicators["NumericIndicator1"].Value = m_fMin;


                    gaugeContainer1.NumericIndicators["NumericIndicator2"].Digits = strData.Length;
                    gaugeContainer1.NumericIndicators["NumericIndicator2"].Decimals = nDecs;
                    if (m_fMax == 9999) { m_fMax = fData; m_strMax = strData; }
                    if (fData > m_fMax) { m_fMax = fData; m_strMax = strData; }
                    gaugeContainer1.Labels["Label4"].Text = "Max";
                    gaugeContainer1.NumericIndicators["NumericIndicator2"].Value = m_fMax;


                    gaugeContainer1.Labels["Label8"].Text = m_strMax;

                    // The high check only runs when its box is ticked and a level has been
                    // entered. The duration string must parse as an integer.
                    if (HLevcheckBox1.Checked && m_strHAlertLev != "")
                    {
                        DateTime AlertCheckTime = DateTime.Now;
                        // Convert.ToDecimal parses the level with the current culture, a dot read as
                        // its decimal separator, as for the reading. The comparison is strict, so a
                        // reading equal to the level never alarms.
                        if (fData > (float)Convert.ToDecimal(m_strHAlertLev.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)))
                        {
                            // The first reading above the level starts the timer. With duration
                            // "1", an alert fires on the first reading more than one second later,
                            // for example at 1.2 s, but not at 0.5 s. Any reading at or below the
                            // level disarms the timer.
                            if (HAlertStartTime.Year == 1900)
                            {
                                HAlertStartTime = AlertCheckTime;
                            }
                            TimeSpan span = AlertCheckTime - HAlertStartTime;

                            if (span.TotalSeconds > Convert.ToInt32(m_strHAlertDuration))
                            {
                                // From here on the alert is active. These steps repeat on every
                                // reading while the level stays exceeded, until the reset button
                                // is pressed.
                                ResetHLevbutton1.Enabled = true;
                                AlertHistorybutton1.Enabled = true;

                                // m_bHAlerWriteOnHistory makes the history line appear once per
                                // alert; it is cleared only by the high reset button.
                                if (!m_bHAlerWriteOnHistory)
                                {
                                    m_bHAlerWriteOnHistory = true;
                                    StreamWriter sw1 = new StreamWriter("C:\\AlertHistory.txt", true);
                                    if (sw1 != null)
                                    {
                                        StringBuilder sb1 = new StringBuilder();
                                        sb1.AppendFormat("{0}: High level alert from channel {1} Lev={2} - Alert Lev={3} Alert duration={4} sec", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, strData, m_strHAlertLev, m_strHAlertDuration);
                                        sw1.WriteLine(sb1);
                                        sw1.Close();
                                    }
                                }

                                // The label text comes from resources under "H_ALERT" and is shown
                                // yellow on red.
                                gaugeContainer1.Labels["Label5"].Text = m_resources.GetString("H_ALERT");
                                gaugeContainer1.Labels["Label5"].TextColor = Color.Yellow;
                                gaugeContainer1.Labels["Label5"].BackColor = Color.Red;

                                // The beep is not limited to once, so it sounds on every reading
                                // while the alert holds.
                                if (m_bPCBeep_HAlert)
                                {
                                    System.Console.Beep(1000, 100);
                                }

                                // Logging, starting a program and mail run only on the first
                                // active reading; m_bHAlerExecuteOnce is set below and cleared
                                // only by the reset button.
                                if (m_bInstrStartRec_HAlert && !m_bHAlerExecuteOnce)
                                {
                                    m_bInstrStartLog = true;
                                }
                                if (m_bInstrStopRec_HAlert && !m_bHAlerExecuteOnce)
                                {
                                    m_bInstrStopLog = true;
                                }

                                if (m_bRunApplication_HAlert && !m_bHAlerExecuteOnce)
                                {
                                    // Process.Start runs the path entered in the alert dialog.
                                    Process.Start(m_strApplicationPath_HAlert);
                                }


                                if (m_bSendMail_HAlert && !m_bHAlerExecuteOnce)
                                {
                                    // The line is appended to SendMail.txt, kept in
                                    // m_strMailMsg_HighLevel, and m_bSendMail_HighLevel is raised.
                                    // This form never clears the flag.
                                    m_bSendMail_HighLevel = true;

                                    StreamWriter sw = new StreamWriter("C:\\SendMail.txt", true);
                                    if (sw != null)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.AppendFormat("{0}: High level alert from channel {1} Lev={2} - Alert Lev={3} Alert duration={4} sec - Message:{5}", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, strData, m_strHAlertLev, m_strHAlertDuration, m_strMailMsg_HAlert);
                                        m_strMailMsg_HighLevel = sb.ToString();
                                        sw.WriteLine(sb);
                                        sw.Close();
                                    }
                                }


                                // Set after all one-time actions, so that each of them runs
                                // exactly once per alert.
                                m_bHAlerExecuteOnce = true;

                            }
                        }
                        else
                        {
                            HAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");
                        }
                    }

                    // Mirror of the high check for readings below the low level. The comparison is
                    // strict here too, so a reading equal to the level never alarms.
                    if (LLevcheckBox1.Checked && m_strLAlertLev != "")
                    {
                        DateTime AlertCheckTime = DateTime.Now;
                        if (fData < (float)Convert.ToDecimal(m_strLAlertLev.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)))
                        {
                            // Same timer rule as the high alert, with its own start time and
                            // duration.
                            if (LAlertStartTime.Year == 1900)
                            {
                                LAlertStartTime = AlertCheckTime;

                            }

                            TimeSpan span = AlertCheckTime - LAlertStartTime;

                            if (span.TotalSeconds > Convert.ToInt32(m_strLAlertDuration))
                            {
                                AlertHistorybutton1.Enabled = true;
                                ResetLLevbutton1.Enabled = true;

                                // Once per alert, until button1_Click clears the flag.
                                if (!m_bLAlerWriteOnHistory)
                                {
                                    m_bLAlerWriteOnHistory = true;
                                    StreamWriter sw1 = new StreamWriter("C:\\AlertHistory.txt", true);
                                    if (sw1 != null)
                                    {
                                        StringBuilder sb1 = new StringBuilder();
                                        sb1.AppendFormat("{0}: Low level alert from channel {1} Lev={2} - Alert Lev={3} Alert duration={4} sec", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, strData, m_strLAlertLev, m_strLAlertDuration);
                                        sw1.WriteLine(sb1);
                                        sw1.Close();
                                    }
                                }

                                // Text comes from resources under "L_ALERT"; Label6 is the
                                // low-alert label.
                                gaugeContainer1.Labels["Label6"].Text = m_resources.GetString("L_ALERT");
                                gaugeContainer1.Labels["Label6"].TextColor = Color.Yellow;
                                gaugeContainer1.Labels["Label6"].BackColor = Color.Red;

                                if (m_bPCBeep_LAlert)
                                {
                                    System.Console.Beep(1000, 100);
                                }

                                // These low-alert actions run once per alert, guarded by
                                // m_bLAlerExecuteOnce, which is set below.
                                if (m_bInstrStartRec_LAlert && !m_bLAlerExecuteOnce)
                                {
                                    m_bInstrStartLog = true;
                                }
                                if (m_bInstrStopRec_LAlert && !m_bLAlerExecuteOnce)
                                {
                                    m_bInstrStopLog = true;
                                }

                                if (m_bRunApplication_LAlert && !m_bLAlerExecuteOnce)
                                {
                                    Process.Start(m_strApplicationPath_LAlert);
                                }


                                if (m_bSendMail_LAlert && !m_bLAlerExecuteOnce)
                                {
                                    // Raises the low mail flag and keeps the text in
                                    // m_strMailMsg_LowLevel; this form never clears the flag.
                                    m_bSendMail_LowLevel = true;
                                    StreamWriter sw = new StreamWriter("C:\\SendMail.txt", true);
                                    if (sw != null)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.AppendFormat("{0}: Low level alert from channel {1} Lev={2} - Alert Lev={3} Alert duration={4} sec - Message:{5}", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, strData, m_strLAlertLev, m_strLAlertDuration, m_strMailMsg_LAlert);
                                        m_strMailMsg_LowLevel = sb.ToString();
                                        sw.WriteLine(sb);
                                        sw.Close();
                                    }
                                }


                                m_bLAlerExecuteOnce = true;

                            }
                        }
                        else
                        {
                            LAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Shows a float directly, always with one decimal, and shares m_fMin/m_fMax with Update.
        /// It leaves the text labels, digit counts and alert timers untouched.
        /// </summary>
        public void Update1(float fData)
        {
            gaugeContainer1.NumericIndicators["Indicator4"].Visible = true;
            gaugeContainer1.Labels["Label2"].Visible = false;

            // Update the indicator's decimals
            gaugeContainer1.NumericIndicators["Indicator4"].Decimals = 1;
            gaugeContainer1.NumericIndicators["Indicator4"].Value = fData;

            // Update the Min value indicator
            gaugeContainer1.Labels["Label3"].Text = "Min";
            gaugeContainer1.NumericIndicators["NumericIndicator1"].Decimals = 1;

            if (m_fMin == 9999) m_fMin = fData;
            if (fData < m_fMin) m_fMin = fData;

            gaugeContainer1.NumericIndicators["NumericIndicator1"].Value = m_fMin;

            // Update the Max value indicator			
            gaugeContainer1.NumericIndicators["NumericIndicator2"].Decimals = 1;
            if (m_fMax == 9999) m_fMax = fData;
            if (fData > m_fMax) m_fMax = fData;
            gaugeContainer1.Labels["Label4"].Text = "Max";
            gaugeContainer1.NumericIndicators["NumericIndicator2"].Value = m_fMax;

        }

        #endregion Public Methods

        #region Private Methods


        private void gaugeContainer1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the resource table that provides the alert and caption strings used by Update and
        /// the check-box handlers.
        /// </summary>
        private void MonitorDundasForm_Load(object sender, EventArgs e)
        {
            Assembly assembly = this.GetType().Assembly;
            m_resources = new ResourceManager("WindowsApplication1.Properties.Resources", assembly);
        }

        /// <summary>
        /// Runs only when the box becomes checked. It fills the dialog with the current high-alert
        /// settings and copies them back on OK. Cancel unchecks the box, which runs this handler
        /// again with Checked false, so nothing more happens. Unchecking the box only stops Update
        /// from testing the high level.
        /// </summary>
        private void HLevcheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (HLevcheckBox1.Checked)
            {
                Insert_RT_alert_Form fRTalertFRT = new Insert_RT_alert_Form(m_nLanguage);
                fRTalertFRT.m_strLev = m_strHAlertLev;
                fRTalertFRT.m_strDuration = m_strHAlertDuration;
                fRTalertFRT.m_bPCBeep = m_bPCBeep_HAlert;
                fRTalertFRT.m_bInstrStartRec = m_bInstrStartRec_HAlert;
                fRTalertFRT.m_bInstrStopRec = m_bInstrStopRec_HAlert;
                fRTalertFRT.m_bRunApplication = m_bRunApplication_HAlert;
                fRTalertFRT.m_strApplicationPath = m_strApplicationPath_HAlert;
                fRTalertFRT.m_bSendMail = m_bSendMail_HAlert;
                fRTalertFRT.m_strMailMsg = m_strMailMsg_HAlert;

                if (fRTalertFRT.ShowDialog() == DialogResult.OK)
                {
                    m_bHAlert = true;
                    m_strHAlertLev = fRTalertFRT.m_strLev;
                    m_strHAlertDuration = fRTalertFRT.m_strDuration;

                    // The caption reads the "alert_lev" resource plus the level, then a new line
                    // with the "alert_time" resource plus the duration and "s".
                    HLev_label1.Text = m_resources.GetString("alert_lev") + fRTalertFRT.m_strLev;
                    HLev_label1.Text += "\n" + m_resources.GetString("alert_time");
                    HLev_label1.Text += fRTalertFRT.m_strDuration + "s";

                    m_bPCBeep_HAlert = fRTalertFRT.m_bPCBeep;

                    m_bInstrStartRec_HAlert = fRTalertFRT.m_bInstrStartRec;
                    m_bInstrStopRec_HAlert = fRTalertFRT.m_bInstrStopRec;

                    m_bRunApplication_HAlert = fRTalertFRT.m_bRunApplication;
                    m_strApplicationPath_HAlert = fRTalertFRT.m_strApplicationPath;

                    m_bSendMail_HAlert = fRTalertFRT.m_bSendMail;
                    m_strMailMsg_HAlert = fRTalertFRT.m_strMailMsg;

                }

                else
                {
                    HLevcheckBox1.Checked = false;
                }
            }
        }


        /// <summary>
        /// Low-level twin of HLevcheckBox1_CheckedChanged, wired to LLevcheckBox1, with the same OK
        /// and Cancel behaviour.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (LLevcheckBox1.Checked)
            {
                Insert_RT_alert_Form fRTalertFRT = new Insert_RT_alert_Form(m_nLanguage);
                fRTalertFRT.m_strLev = m_strLAlertLev;
                fRTalertFRT.m_strDuration = m_strLAlertDuration;
                fRTalertFRT.m_bPCBeep = m_bPCBeep_LAlert;
                fRTalertFRT.m_bInstrStartRec = m_bInstrStartRec_LAlert;
                fRTalertFRT.m_bInstrStopRec = m_bInstrStopRec_LAlert;
                fRTalertFRT.m_bRunApplication = m_bRunApplication_LAlert;
                fRTalertFRT.m_strApplicationPath = m_strApplicationPath_LAlert;
                fRTalertFRT.m_bSendMail = m_bSendMail_LAlert;
                fRTalertFRT.m_strMailMsg = m_strMailMsg_LAlert;

                if (fRTalertFRT.ShowDialog() == DialogResult.OK)
                {
                    m_bLAlert = true;
                    m_strLAlertLev = fRTalertFRT.m_strLev;
                    m_strLAlertDuration = fRTalertFRT.m_strDuration;

                    LLev_label1.Text = m_resources.GetString("alert_lev") + fRTalertFRT.m_strLev;
                    LLev_label1.Text += "\n" + m_resources.GetString("alert_time");
                    LLev_label1.Text += fRTalertFRT.m_strDuration + "s";

                    m_bPCBeep_LAlert = fRTalertFRT.m_bPCBeep;

                    m_bInstrStartRec_LAlert = fRTalertFRT.m_bInstrStartRec;
                    m_bInstrStopRec_LAlert = fRTalertFRT.m_bInstrStopRec;

                    m_bRunApplication_LAlert = fRTalertFRT.m_bRunApplication;
                    m_strApplicationPath_LAlert = fRTalertFRT.m_strApplicationPath;

                    m_bSendMail_LAlert = fRTalertFRT.m_bSendMail;
                    m_strMailMsg_LAlert = fRTalertFRT.m_strMailMsg;

                }
                else
                {
                    LLevcheckBox1.Checked = false;
                }
            }
        }

        /// <summary>
        /// Re-arms the high alert. It greys the label, disarms the timer and clears both once-only
        /// flags, so the next sustained alert writes history and runs its actions again. It also
        /// disables itself until that alert, and appends a reset line to the history file.
        /// </summary>
        private void ResetHLevbutton1_Click(object sender, EventArgs e)
        {
            gaugeContainer1.Labels["Label5"].Text = "H reset";
            gaugeContainer1.Labels["Label5"].TextColor = Color.White;
            gaugeContainer1.Labels["Label5"].BackColor = Color.Gray;

            HAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");

            m_bHAlerExecuteOnce = false;
            m_bHAlerWriteOnHistory = false;

            ResetHLevbutton1.Enabled = false;


            StreamWriter sw = new StreamWriter("C:\\AlertHistory.txt", true);
            if (sw != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}: Reset High level alert from channel {1} Alert Lev={2} Alert duration={3} sec", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, m_strHAlertLev, m_strHAlertDuration);
                sw.WriteLine(sb);
                sw.Close();
            }
        }

        /// <summary>
        /// Low-level reset, wired to ResetLLevbutton1; it does the same for Label6 and the
        /// low-alert state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            gaugeContainer1.Labels["Label6"].Text = "L reset";
            gaugeContainer1.Labels["Label6"].TextColor = Color.White;
            gaugeContainer1.Labels["Label6"].BackColor = Color.Gray;

            LAlertStartTime = DateTime.Parse("1900/01/01 00:00:00");

            m_bLAlerExecuteOnce = false;
            m_bLAlerWriteOnHistory = false;

            ResetLLevbutton1.Enabled = false;


            StreamWriter sw = new StreamWriter("C:\\AlertHistory.txt", true);
            if (sw != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}: Reset Low level alert from channel {1} Alert Lev={2} Alert duration={3} sec", System.DateTime.Now, gaugeContainer1.Labels["Label1"].Text, m_strLAlertLev, m_strLAlertDuration);
                sw.WriteLine(sb);
                sw.Close();
            }
        }

        private void Alarm_groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the history file through Process.Start; the button is enabled once an alert has
        /// fired.
        /// </summary>
        private void AlertHistorybutton1_Click(object sender, EventArgs e)
        {
            Process.Start("C:\\AlertHistory.txt");
        }

        private void HAlert_status_label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Retiles the remaining windows of the parent form. This assumes the form was shown as an
        /// MDI child, since MdiParent is dereferenced.
        /// </summary>
        private void MonitorDundasForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.MdiParent.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void MonitorDundasForm_Resize(object sender, EventArgs e)
        {

        }





        /// <see cref="Form.Dispose" />
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if (disposing && components != null)  // disposing==true
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the gauge panel and the alert controls. Code finds gauge parts by their Name
        /// strings, not by these variables: numericIndicator1 is "Indicator4", the main value;
        /// numericIndicator2 is "NumericIndicator1", the Min; numericIndicator3 is
        /// "NumericIndicator2", the Max. Label1 holds the header and Label2 the raw text,
        /// Label3/Label4 the Min/Max captions, Label5/Label6 the high/low alert, and Label7/Label8
        /// the Min/Max text. LLevcheckBox1 is wired to checkBox1_CheckedChanged and
        /// ResetLLevbutton1 to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorDundasForm));
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label3 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label4 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label5 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label6 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label7 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel Label8 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue Default = new Dundas.Gauges.WinControl.InputValue();
            this.gaugeContainer1 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.HLevcheckBox1 = new System.Windows.Forms.CheckBox();
            this.LLevcheckBox1 = new System.Windows.Forms.CheckBox();
            this.ResetHLevbutton1 = new System.Windows.Forms.Button();
            this.HLev_label1 = new System.Windows.Forms.Label();
            this.LLev_label1 = new System.Windows.Forms.Label();
            this.ResetLLevbutton1 = new System.Windows.Forms.Button();
            this.Alarm_groupBox1 = new System.Windows.Forms.GroupBox();
            this.AlertHistorybutton1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeContainer1)).BeginInit();
            this.Alarm_groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gaugeContainer1
            // 
            this.gaugeContainer1.AccessibleDescription = null;
            this.gaugeContainer1.AccessibleName = null;
            resources.ApplyResources(this.gaugeContainer1, "gaugeContainer1");
            this.gaugeContainer1.AutoLayout = false;
            this.gaugeContainer1.BackColor = System.Drawing.Color.Gray;
            this.gaugeContainer1.BackFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(100)))), ((int)(((byte)(146)))));
            this.gaugeContainer1.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.gaugeContainer1.BackFrame.BorderWidth = 2;
            this.gaugeContainer1.BackFrame.FrameWidth = 0F;
            this.gaugeContainer1.BackFrame.GlassEffect = Dundas.Gauges.WinControl.GlassEffect.Simple;
            this.gaugeContainer1.BackFrame.Shape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gaugeContainer1.BackFrame.Style = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
            gaugeLabel1.BackColor = System.Drawing.Color.Transparent;
            gaugeLabel1.BackGradientEndColor = System.Drawing.Color.Empty;
            gaugeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            gaugeLabel1.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            gaugeLabel1.Location.X = 0F;
            gaugeLabel1.Location.Y = 0F;
            gaugeLabel1.Name = "Label1";
            gaugeLabel1.Parent = "";
            gaugeLabel1.Size.Height = 18.9F;
            gaugeLabel1.Size.Width = 67F;
            resources.ApplyResources(gaugeLabel1, "gaugeLabel1");
            gaugeLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gaugeLabel1.TextColor = System.Drawing.Color.White;
            gaugeLabel2.BackColor = System.Drawing.Color.Transparent;
            gaugeLabel2.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            gaugeLabel2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gaugeLabel2.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            gaugeLabel2.Location.X = 0F;
            gaugeLabel2.Location.Y = 54.4F;
            gaugeLabel2.Name = "Label2";
            gaugeLabel2.Parent = "";
            gaugeLabel2.Size.Height = 50F;
            gaugeLabel2.Size.Width = 100F;
            resources.ApplyResources(gaugeLabel2, "gaugeLabel2");
            gaugeLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gaugeLabel2.TextColor = System.Drawing.Color.Gold;
            Label3.BackColor = System.Drawing.Color.Empty;
            Label3.BackGradientEndColor = System.Drawing.Color.Empty;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            Label3.Location.X = 0F;
            Label3.Location.Y = 25F;
            Label3.Name = "Label3";
            Label3.Parent = "";
            Label3.Size.Height = 10F;
            Label3.Size.Width = 40F;
            resources.ApplyResources(Label3, "gaugeLabel3");
            Label3.TextColor = System.Drawing.Color.White;
            Label4.BackColor = System.Drawing.Color.Empty;
            Label4.BackGradientEndColor = System.Drawing.Color.Empty;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            Label4.Location.X = 55F;
            Label4.Location.Y = 25F;
            Label4.Name = "Label4";
            Label4.Parent = "";
            Label4.Size.Height = 10F;
            Label4.Size.Width = 40F;
            resources.ApplyResources(Label4, "gaugeLabel4");
            Label4.TextColor = System.Drawing.Color.White;
            Label5.BackColor = System.Drawing.Color.Empty;
            Label5.BackGradientEndColor = System.Drawing.Color.Empty;
            Label5.BorderColor = System.Drawing.Color.Red;
            Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            Label5.Location.X = 87.2F;
            Label5.Location.Y = 3F;
            Label5.Name = "Label5";
            Label5.Parent = "";
            Label5.Size.Height = 18F;
            Label5.Size.Width = 12F;
            resources.ApplyResources(Label5, "gaugeLabel5");
            Label5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            Label5.TextColor = System.Drawing.Color.Red;
            Label6.BackColor = System.Drawing.Color.Empty;
            Label6.BackGradientEndColor = System.Drawing.Color.Empty;
            Label6.BorderColor = System.Drawing.Color.Red;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            Label6.Location.X = 70.6F;
            Label6.Location.Y = 3.3F;
            Label6.Name = "Label6";
            Label6.Parent = "";
            Label6.Size.Height = 18F;
            Label6.Size.Width = 12F;
            resources.ApplyResources(Label6, "gaugeLabel6");
            Label6.TextColor = System.Drawing.Color.Red;
            Label7.BackColor = System.Drawing.Color.Empty;
            Label7.BackGradientEndColor = System.Drawing.Color.Empty;
            Label7.Location.X = 15.6F;
            Label7.Location.Y = 33.3F;
            Label7.Name = "Label7";
            Label7.Parent = "";
            Label7.Size.Height = 27F;
            Label7.Size.Width = 29F;
            resources.ApplyResources(Label7, "gaugeLabel7");
            Label7.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            Label7.TextColor = System.Drawing.Color.White;
            Label8.BackColor = System.Drawing.Color.Empty;
            Label8.BackGradientEndColor = System.Drawing.Color.Empty;
            Label8.Location.X = 67F;
            Label8.Location.Y = 33.3F;
            Label8.Name = "Label8";
            Label8.Parent = "";
            Label8.Size.Height = 27F;
            Label8.Size.Width = 29F;
            resources.ApplyResources(Label8, "gaugeLabel8");
            Label8.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            Label8.TextColor = System.Drawing.Color.White;
            this.gaugeContainer1.Labels.Add(gaugeLabel1);
            this.gaugeContainer1.Labels.Add(gaugeLabel2);
            this.gaugeContainer1.Labels.Add(Label3);
            this.gaugeContainer1.Labels.Add(Label4);
            this.gaugeContainer1.Labels.Add(Label5);
            this.gaugeContainer1.Labels.Add(Label6);
            this.gaugeContainer1.Labels.Add(Label7);
            this.gaugeContainer1.Labels.Add(Label8);
            this.gaugeContainer1.Name = "gaugeContainer1";
            numericIndicator1.BackColor = System.Drawing.Color.Transparent;
            numericIndicator1.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator1.BorderWidth = 0;
            numericIndicator1.DecimalColor = System.Drawing.Color.White;
            numericIndicator1.Decimals = 3;
            numericIndicator1.DigitColor = System.Drawing.Color.White;
            resources.ApplyResources(numericIndicator1, "numericIndicator1");
            numericIndicator1.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            numericIndicator1.Location.X = 0F;
            numericIndicator1.Location.Y = 50F;
            numericIndicator1.Name = "Indicator4";
            numericIndicator1.Parent = "";
            numericIndicator1.ShowDecimalPoint = true;
            numericIndicator1.ShowLeadingZeros = false;
            numericIndicator1.Size.Height = 50F;
            numericIndicator1.Size.Width = 100F;
            numericIndicator1.Style = Dundas.Gauges.WinControl.NumericIndicatorStyle.Digital7Segment;
            numericIndicator2.BackColor = System.Drawing.Color.Transparent;
            numericIndicator2.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator2.BorderWidth = 0;
            numericIndicator2.DecimalColor = System.Drawing.Color.White;
            numericIndicator2.Decimals = 3;
            numericIndicator2.DigitColor = System.Drawing.Color.White;
            resources.ApplyResources(numericIndicator2, "numericIndicator2");
            numericIndicator2.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            numericIndicator2.Location.X = 0F;
            numericIndicator2.Location.Y = 30F;
            numericIndicator2.Name = "NumericIndicator1";
            numericIndicator2.Parent = "";
            numericIndicator2.ShowDecimalPoint = true;
            numericIndicator2.ShowLeadingZeros = false;
            numericIndicator2.Size.Height = 30F;
            numericIndicator2.Size.Width = 45F;
            numericIndicator2.Style = Dundas.Gauges.WinControl.NumericIndicatorStyle.Digital7Segment;
            numericIndicator3.BackColor = System.Drawing.Color.Transparent;
            numericIndicator3.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator3.BorderWidth = 0;
            numericIndicator3.DecimalColor = System.Drawing.Color.White;
            numericIndicator3.DigitColor = System.Drawing.Color.White;
            numericIndicator3.Digits = 5;
            resources.ApplyResources(numericIndicator3, "numericIndicator3");
            numericIndicator3.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            numericIndicator3.Location.X = 55F;
            numericIndicator3.Location.Y = 30F;
            numericIndicator3.Name = "NumericIndicator2";
            numericIndicator3.Parent = "";
            numericIndicator3.ShowDecimalPoint = true;
            numericIndicator3.ShowLeadingZeros = false;
            numericIndicator3.Size.Height = 30F;
            numericIndicator3.Size.Width = 45F;
            numericIndicator3.Style = Dundas.Gauges.WinControl.NumericIndicatorStyle.Digital7Segment;
            this.gaugeContainer1.NumericIndicators.Add(numericIndicator1);
            this.gaugeContainer1.NumericIndicators.Add(numericIndicator2);
            this.gaugeContainer1.NumericIndicators.Add(numericIndicator3);
            this.gaugeContainer1.RefreshRate = 0;
            Default.Name = "Default";
            this.gaugeContainer1.Values.Add(Default);
            this.gaugeContainer1.Click += new System.EventHandler(this.gaugeContainer1_Click);
            // 
            // HLevcheckBox1
            // 
            this.HLevcheckBox1.AccessibleDescription = null;
            this.HLevcheckBox1.AccessibleName = null;
            resources.ApplyResources(this.HLevcheckBox1, "HLevcheckBox1");
            this.HLevcheckBox1.BackgroundImage = null;
            this.HLevcheckBox1.Font = null;
            this.HLevcheckBox1.Name = "HLevcheckBox1";
            this.HLevcheckBox1.UseVisualStyleBackColor = true;
            this.HLevcheckBox1.CheckedChanged += new System.EventHandler(this.HLevcheckBox1_CheckedChanged);
            // 
            // LLevcheckBox1
            // 
            this.LLevcheckBox1.AccessibleDescription = null;
            this.LLevcheckBox1.AccessibleName = null;
            resources.ApplyResources(this.LLevcheckBox1, "LLevcheckBox1");
            this.LLevcheckBox1.BackgroundImage = null;
            this.LLevcheckBox1.Font = null;
            this.LLevcheckBox1.Name = "LLevcheckBox1";
            this.LLevcheckBox1.UseVisualStyleBackColor = true;
            this.LLevcheckBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ResetHLevbutton1
            // 
            this.ResetHLevbutton1.AccessibleDescription = null;
            this.ResetHLevbutton1.AccessibleName = null;
            resources.ApplyResources(this.ResetHLevbutton1, "ResetHLevbutton1");
            this.ResetHLevbutton1.BackgroundImage = null;
            this.ResetHLevbutton1.Font = null;
            this.ResetHLevbutton1.Image = global::WindowsApplication1.Properties.Resources.ico000041;
            this.ResetHLevbutton1.Name = "ResetHLevbutton1";
            this.ResetHLevbutton1.UseVisualStyleBackColor = true;
            this.ResetHLevbutton1.Click += new System.EventHandler(this.ResetHLevbutton1_Click);
            // 
            // HLev_label1
            // 
            this.HLev_label1.AccessibleDescription = null;
            this.HLev_label1.AccessibleName = null;
            resources.ApplyResources(this.HLev_label1, "HLev_label1");
            this.HLev_label1.Font = null;
            this.HLev_label1.Name = "HLev_label1";
            // 
            // LLev_label1
            // 
            this.LLev_label1.AccessibleDescription = null;
            this.LLev_label1.AccessibleName = null;
            resources.ApplyResources(this.LLev_label1, "LLev_label1");
            this.LLev_label1.Font = null;
            this.LLev_label1.Name = "LLev_label1";
            // 
            // ResetLLevbutton1
            // 
            this.ResetLLevbutton1.AccessibleDescription = null;
            this.ResetLLevbutton1.AccessibleName = null;
            resources.ApplyResources(this.ResetLLevbutton1, "ResetLLevbutton1");
            this.ResetLLevbutton1.BackgroundImage = null;
            this.ResetLLevbutton1.Font = null;
            this.ResetLLevbutton1.Image = global::WindowsApplication1.Properties.Resources.ico000041;
            this.ResetLLevbutton1.Name = "ResetLLevbutton1";
            this.ResetLLevbutton1.UseVisualStyleBackColor = true;
            this.ResetLLevbutton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Alarm_groupBox1
            // 
            this.Alarm_groupBox1.AccessibleDescription = null;
            this.Alarm_groupBox1.AccessibleName = null;
            resources.ApplyResources(this.Alarm_groupBox1, "Alarm_groupBox1");
            this.Alarm_groupBox1.BackgroundImage = null;
            this.Alarm_groupBox1.Controls.Add(this.HLevcheckBox1);
            this.Alarm_groupBox1.Controls.Add(this.ResetLLevbutton1);
            this.Alarm_groupBox1.Controls.Add(this.HLev_label1);
            this.Alarm_groupBox1.Controls.Add(this.LLev_label1);
            this.Alarm_groupBox1.Controls.Add(this.ResetHLevbutton1);
            this.Alarm_groupBox1.Controls.Add(this.LLevcheckBox1);
            this.Alarm_groupBox1.Font = null;
            this.Alarm_groupBox1.Name = "Alarm_groupBox1";
            this.Alarm_groupBox1.TabStop = false;
            this.Alarm_groupBox1.Enter += new System.EventHandler(this.Alarm_groupBox1_Enter);
            // 
            // AlertHistorybutton1
            // 
            this.AlertHistorybutton1.AccessibleDescription = null;
            this.AlertHistorybutton1.AccessibleName = null;
            resources.ApplyResources(this.AlertHistorybutton1, "AlertHistorybutton1");
            this.AlertHistorybutton1.BackgroundImage = null;
            this.AlertHistorybutton1.Font = null;
            this.AlertHistorybutton1.Image = global::WindowsApplication1.Properties.Resources.ico000231;
            this.AlertHistorybutton1.Name = "AlertHistorybutton1";
            this.AlertHistorybutton1.UseVisualStyleBackColor = true;
            this.AlertHistorybutton1.Click += new System.EventHandler(this.AlertHistorybutton1_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.Alarm_groupBox1);
            this.panel1.Controls.Add(this.AlertHistorybutton1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // MonitorDundasForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.gaugeContainer1);
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.MaximizeBox = false;
            this.Name = "MonitorDundasForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.MonitorDundasForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MonitorDundasForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gaugeContainer1)).EndInit();
            this.Alarm_groupBox1.ResumeLayout(false);
            this.Alarm_groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every label and indicator inside it is reached by its name string, so renaming one in
        /// the designer breaks the lookups in Update.
        /// </summary>
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer1;
        #region RT part

        private bool m_bHAlert = false;
        /// <summary>
        /// Time the reading first went above the high level; year 1900 means no timing is running.
        /// </summary>
        private DateTime HAlertStartTime;
        private CheckBox HLevcheckBox1;
        /// <summary>
        /// An empty level turns off the high check even when the box is ticked. The duration is a
        /// whole number of seconds, stored as text and parsed on each reading.
        /// </summary>
        private string m_strHAlertLev = "";
        private string m_strHAlertDuration = "1";

        private bool m_bLAlert = false;
        private CheckBox LLevcheckBox1;
        /// <summary>
        /// Low-level counterparts: an empty level turns the check off, and the duration is in
        /// seconds.
        /// </summary>
        private string m_strLAlertLev = "";
        private string m_strLAlertDuration = "1";
        private Label HLev_label1;
        private Label LLev_label1;
        private Button ResetHLevbutton1;
        private Button ResetLLevbutton1;
        private GroupBox Alarm_groupBox1;

        /// <summary>
        /// Actions for the high alert, filled from the alert dialog on OK and sent back to it the
        /// next time the box is checked.
        /// </summary>
        public bool m_bPCBeep_HAlert = false;
        public bool m_bInstrStartRec_HAlert = false;
        public bool m_bInstrStopRec_HAlert = false;
        public bool m_bRunApplication_HAlert = false;
        public string m_strApplicationPath_HAlert = "";
        public bool m_bSendMail_HAlert = false;
        public string m_strMailMsg_HAlert = "";
        /// <summary>
        /// Once-only guards for the high alert's actions and history line; set when the alert
        /// fires, cleared by ResetHLevbutton1_Click.
        /// </summary>
        private bool m_bHAlerExecuteOnce = false;
        private bool m_bHAlerWriteOnHistory = false;

        /// <summary>
        /// Time the reading first fell below the low level; year 1900 means no timing is running.
        /// </summary>
        private DateTime LAlertStartTime;

        public bool m_bPCBeep_LAlert = false;
        public bool m_bInstrStartRec_LAlert = false;
        public bool m_bInstrStopRec_LAlert = false;
        public bool m_bRunApplication_LAlert = false;
        public string m_strApplicationPath_LAlert = "";
        public bool m_bSendMail_LAlert = false;
        public string m_strMailMsg_LAlert = "";
        /// <summary>
        /// Low-alert once-only guards, cleared by button1_Click.
        /// </summary>
        private bool m_bLAlerExecuteOnce = false;
        private bool m_bLAlerWriteOnHistory = false;

        private Button AlertHistorybutton1;
        private Panel panel1;

        /// <summary>
        /// Output flags raised by alerts for code outside this form; nothing here resets them.
        /// </summary>
        public bool m_bInstrStartLog = false;
        public bool m_bInstrStopLog = false;
        public bool m_bSendMail_HighLevel = false;
        public bool m_bSendMail_LowLevel = false;
        /// <summary>
        /// Text of the last high and low mail lines, the same lines appended to SendMail.txt.
        /// </summary>
        public string m_strMailMsg_HighLevel = "";
        public string m_strMailMsg_LowLevel = "";
        #endregion RT part
    }
}
