/*
 * Event handlers for a setup form that connect its grids, combo boxes, check box and time pickers
 * to dialogs, message boxes and per-form state. The user-level combo and the Modify button switch
 * the password box between locked, level-entry and new-password modes, using m_nCurrUser and
 * m_bModifyPsw. ProbeGridView_CellEnter records the current row and column, and the probe-grid
 * click and dirty-state handlers read them to decide when to open UserRangeForm or PyraSensForm
 * for column 7. Other handlers restore stored PDF header fields, force the log start and stop
 * times to whole minutes, report grid data errors, and dispose the designer container.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class HD32Setup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows a general message naming the error context, then a message for each of four
        /// specific contexts. Each check uses equality, so a context made of several combined flags
        /// shows only the general message.
        /// </summary>
        private void CHSettingGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Error happened " + e.Context.ToString());

            if (e.Context == DataGridViewDataErrorContexts.Commit)
            {
                System.Windows.Forms.MessageBox.Show("Commit error");
            }
            if (e.Context == DataGridViewDataErrorContexts.CurrentCellChange)
            {
                System.Windows.Forms.MessageBox.Show("Cell change");
            }
            if (e.Context == DataGridViewDataErrorContexts.Parsing)
            {
                System.Windows.Forms.MessageBox.Show("parsing error");
            }
            if (e.Context == DataGridViewDataErrorContexts.LeaveControl)
            {
                System.Windows.Forms.MessageBox.Show("leave control error");
            }

            // Only a ConstraintException marks the row and the cell with error text and sets
            // ThrowException to false; other exceptions are left as they are.
            if ((e.Exception) is ConstraintException)
            {
                DataGridView view = (DataGridView)sender;
                view.Rows[e.RowIndex].ErrorText = "an error";
                view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "an error";
                e.ThrowException = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel's DialogResult closes only a modal dialog; Program runs this one as the main window.
            Close();
        }

        /// <summary>
        /// Choosing the current level again needs no password. Any other choice clears the
        /// change-password mode and unlocks the password box, except the blocked moves between
        /// levels 0 and 2, which put the box back to the current level.
        /// </summary>
        private void UserTypecomboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Any selection change leaves new-password mode and sets the box back to white, before
            // either branch below runs.
            m_bModifyPsw = false;
            UserPasswordTextBox.BackColor = System.Drawing.Color.White;
            // Picking the current level locks the password box in gray. Setting SelectedIndex back
            // to m_nCurrUser further down re-enters this handler and lands here, which relocks the
            // box after a blocked move.
            if (m_nCurrUser == UserTypecomboBox1.SelectedIndex)
            {
                UserPasswordlabel9.Enabled = false;
                UserPasswordTextBox.Enabled = false;
                UserPasswordTextBox.Enabled = false;
                UserPasswordTextBox.ReadOnly = true;
                UserPasswordTextBox.BackColor = System.Drawing.Color.Gray;
                // At level 0 the Modify button, PDF password, InstrID and the default-data check
                // box are hidden or disabled; every other level shows and enables them.
                if (UserTypecomboBox1.SelectedIndex == 0)
                {
                    Modifybutton1.Visible = false;
                    PDFPasswordlabel7.Visible = false;
                    PDFPasswordTextBox.Visible = false;
                    InstrID.Enabled = false;
                    RespreDefcheckBox1.Visible = false;

                }
                else
                {
                    Modifybutton1.Visible = true;
                    PDFPasswordlabel7.Visible = true;
                    PDFPasswordTextBox.Visible = true;
                    InstrID.Enabled = true;
                    RespreDefcheckBox1.Visible = true;
                }
                
                return;
            }
         

            // A level change hides the Modify button and the PDF password until the new level is
            // reached.
            Modifybutton1.Visible = false;
            PDFPasswordlabel7.Visible = false;
            PDFPasswordTextBox.Visible = false;

            // Messages are read by key from the assembly's Resources table, so their text follows
            // the resource culture.
            Assembly rscAssembly = this.GetType().Assembly;
            ResourceManager rsm = new ResourceManager("WindowsApplication1.Properties.Resources", rscAssembly);

            // Level 2 cannot go straight to level 0, and level 0 cannot go straight to level 2;
            // both go back to the current level before the password box is unlocked.
            if (m_nCurrUser == 2 && UserTypecomboBox1.SelectedIndex == 0)
            {
                System.Windows.Forms.MessageBox.Show(rsm.GetString("factory_to_locked_ko"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                UserTypecomboBox1.SelectedIndex = m_nCurrUser;
                return;
            }
            if (m_nCurrUser == 0 && UserTypecomboBox1.SelectedIndex == 2)
            {
                System.Windows.Forms.MessageBox.Show(rsm.GetString("locked_to_factory_ko"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                UserTypecomboBox1.SelectedIndex = m_nCurrUser;
                return;
            }

            System.Windows.Forms.MessageBox.Show(rsm.GetString("insert_psw"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            UserPasswordlabel9.Enabled = true;
            UserPasswordTextBox.Enabled = true;
            UserPasswordTextBox.ReadOnly = false;
            // The box is emptied so the password for the requested level is typed from scratch.
            UserPasswordTextBox.Text = "";
        }

        /// <summary>
        /// Unlocks the password box in yellow for a new password, which sets it apart from the
        /// white used while choosing a level.
        /// </summary>
        private void Modifybutton1_Click(System.Object sender, System.EventArgs e)
        {
            UserPasswordlabel9.Enabled = true;
            UserPasswordTextBox.Enabled = true;
            UserPasswordTextBox.ReadOnly = false;
            UserPasswordTextBox.BackColor = System.Drawing.Color.Yellow;

            // The flag stays set until the next selection change in UserTypecomboBox1, which
            // clears it.
            m_bModifyPsw = true;

            Assembly rscAssembly = this.GetType().Assembly;
            ResourceManager rsm = new ResourceManager("WindowsApplication1.Properties.Resources", rscAssembly);
            System.Windows.Forms.MessageBox.Show(rsm.GetString("insert_new_psw"), "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void PDFCompanytextBox1_TextChanged(object sender, EventArgs e)
        {

        }
 
         private void ProbeGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

         /// <summary>
         /// Only column 7 reacts. The row comes from m_nProbeGridViewRow, set by
         /// ProbeGridView_CellEnter, not from e.RowIndex. A read-only column 7 does nothing; column
         /// 6's handler below sets that.
         /// </summary>
         private void ProbeGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
         {
             int nCol = e.ColumnIndex;
             if (nCol == 7)
             {
                 if (ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].ReadOnly == true)
                     return;

                 // The probe name in column 1 picks the dialog: SICRAM_VP473 or SICRAM_IP472 open
                 // UserRangeForm, SICRAM_VP472 opens PyraSensForm, and any other name does
                 // nothing.
                 if (ProbeGridView.Rows[m_nProbeGridViewRow].Cells[1].Value.ToString() == SICRAM_VP473 ||
                     ProbeGridView.Rows[m_nProbeGridViewRow].Cells[1].Value.ToString() == SICRAM_IP472)
                 {
                     
                     ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].Style.BackColor = System.Drawing.Color.White;

                     DataGridView view = (DataGridView)sender;

                     UserRangeForm f = new UserRangeForm();

                     f.m_strInput = view.Rows[m_nProbeGridViewRow].Cells[7].Value.ToString();

                     // Text holding "Vmax" gives type 0; anything else, such as the Imax/Imin
                     // form, gives type 1.
                     if (f.m_strInput.Contains("Vmax"))
                         f.m_nType = 0;
                     else
                         f.m_nType = 1;

                     // The labels are removed and the separators kept, so "Vmax=10 Vmin=0" reaches
                     // the dialog as "10 0".
                     f.m_strInput = f.m_strInput.Replace("Vmax=" , "");
                     f.m_strInput = f.m_strInput.Replace("Vmin=", "");
                     f.m_strInput = f.m_strInput.Replace("Imax=", "");
                     f.m_strInput = f.m_strInput.Replace("Imin=", "");
                     f.m_strInput = f.m_strInput.Replace("User min=", "");
                     f.m_strInput = f.m_strInput.Replace("User max=", "");
                     f.m_strInput = f.m_strInput.Replace("Range=", "");


                     // The cell changes only on OK; on Cancel its old text stays.
                     if (f.ShowDialog() == DialogResult.OK)
                     {
                         view.Rows[m_nProbeGridViewRow
                            ].Cells[7].Value = f.m_strOutput;
                     }
                 }
                 else if (ProbeGridView.Rows[m_nProbeGridViewRow].Cells[1].Value.ToString() == SICRAM_VP472)
                 {
                     ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].Style.BackColor = System.Drawing.Color.White;

                     DataGridView view = (DataGridView)sender;

                     PyraSensForm f = new PyraSensForm();

                     f.m_strInput = view.Rows[m_nProbeGridViewRow].Cells[7].Value.ToString();

                     // The two sensitivity labels are removed, so "Inc.Sens.=5 Refl.Sens.=3"
                     // reaches the dialog as "5 3".
                     f.m_strInput = f.m_strInput.Replace("Inc.Sens.=", "");
                     f.m_strInput = f.m_strInput.Replace("Refl.Sens.=", "");
                     

                     if (f.ShowDialog() == DialogResult.OK)
                     {
                         view.Rows[m_nProbeGridViewRow
                            ].Cells[7].Value = f.m_strOutput;
                     }
                 }
             }
         }

         /// <summary>
         /// Reacts to the cell being edited only while it is still dirty, so a later dirty-state
         /// change after the commit does nothing.
         /// </summary>
         private void ProbeGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
         {
             if (ProbeGridView.IsCurrentCellDirty)
             {
                 // Committing at once puts the new column-6 value into Value, so the comparison
                 // below sees the new state and not the old one.
                 ProbeGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

                 // Column 6 switches column 7. ENABLED unlocks it in white and opens UserRangeForm
                 // at once, whatever probe type column 1 holds. Any other value locks it and greys
                 // it out.
                 if (m_nProbeGridViewCol == 6)
                 {
                     if (ProbeGridView.Rows[m_nProbeGridViewRow].Cells[m_nProbeGridViewCol].Value.ToString() == ENABLED)
                     {
                         ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].Style.BackColor = System.Drawing.Color.White;
                         ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].ReadOnly = false;

                         DataGridView view = (DataGridView)sender;

                         UserRangeForm f = new UserRangeForm();

                         f.m_strInput = view.Rows[m_nProbeGridViewRow].Cells[7].Value.ToString();

                         if (f.m_strInput.Contains("Vmax"))
                             f.m_nType = 0;
                         else
                             f.m_nType = 1;

                         f.m_strInput = f.m_strInput.Replace("Vmax=", "");
                         f.m_strInput = f.m_strInput.Replace("Vmin=", "");
                         f.m_strInput = f.m_strInput.Replace("Imax=", "");
                         f.m_strInput = f.m_strInput.Replace("Imin=", "");
                         f.m_strInput = f.m_strInput.Replace("User min=", "");
                         f.m_strInput = f.m_strInput.Replace("User max=", "");
                         f.m_strInput = f.m_strInput.Replace("Range=", "");

                         if (f.ShowDialog() == DialogResult.OK)
                         {
                             view.Rows[m_nProbeGridViewRow
                                ].Cells[7].Value = f.m_strOutput;
                         }
                     }
                     else
                     {
                         // Marking column 7 read-only here also makes
                         // ProbeGridView_CellContentClick return at once for this row.
                         ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].Style.BackColor = System.Drawing.SystemColors.InactiveBorder;
                         ProbeGridView.Rows[m_nProbeGridViewRow].Cells[7].ReadOnly = true;
                     }
                 }
             }
         }


         /// <summary>
         /// Stores the entered cell for the click and dirty-state handlers, which index rows
         /// through these fields.
         /// </summary>
         private void ProbeGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
         {
             m_nProbeGridViewRow = e.RowIndex;
             m_nProbeGridViewCol = e.ColumnIndex;
         }

         /// <summary>
         /// Same reporting as CHSettingGridView_DataError, for the probe grid.
         /// </summary>
         private void ProbeGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
         {
             MessageBox.Show("Error happened " + e.Context.ToString());

             if (e.Context == DataGridViewDataErrorContexts.Commit)
             {
                 MessageBox.Show("Commit error");
             }
             if (e.Context == DataGridViewDataErrorContexts.CurrentCellChange)
             {
                 MessageBox.Show("Cell change");
             }
             if (e.Context == DataGridViewDataErrorContexts.Parsing)
             {
                 MessageBox.Show("parsing error");
             }
             if (e.Context == DataGridViewDataErrorContexts.LeaveControl)
             {
                 MessageBox.Show("leave control error");
             }

             if ((e.Exception) is ConstraintException)
             {
                 DataGridView view = (DataGridView)sender;
                 view.Rows[e.RowIndex].ErrorText = "an error";
                 view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "an error";
                 e.ThrowException = false;
             }
         }
        /// <summary>
        /// Checked clears and locks the six PDF header boxes. Unchecked unlocks them and refills
        /// them from the m_str_PDF_* fields, so text typed earlier but not stored in those fields
        /// is replaced.
        /// </summary>
        private void RespreDefcheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (RespreDefcheckBox1.Checked)
            {

                PDFCompanytextBox1.ReadOnly = true;
                PDFCompanytextBox1.Text = "";
                PDFAddresstextBox1.ReadOnly = true;
                PDFAddresstextBox1.Text = "";
                PDFPHonetextBox1.ReadOnly = true;
                PDFPHonetextBox1.Text = "";
                PDFEEmailtextBox1.ReadOnly = true;
                PDFEEmailtextBox1.Text = ""; 
                PDFWebtextBox1.ReadOnly = true;
                PDFWebtextBox1.Text = ""; 
                PDFPasswordTextBox.ReadOnly = true;
                PDFPasswordTextBox.Text = ""; 


            }
            else
            {
                PDFCompanytextBox1.ReadOnly = false;
                PDFAddresstextBox1.ReadOnly = false;
                PDFPHonetextBox1.ReadOnly = false;
                PDFEEmailtextBox1.ReadOnly = false;
                PDFWebtextBox1.ReadOnly = false;
                PDFPasswordTextBox.ReadOnly = false;

                PDFCompanytextBox1.Text = m_str_PDF_Company;
                PDFAddresstextBox1.Text = m_str_PDF_Address;
                PDFPHonetextBox1.Text = m_str_PDF_PHone;
                PDFEEmailtextBox1.Text = m_str_PDF_EEmail;
                PDFWebtextBox1.Text = m_str_PDF_Web;
                PDFPasswordTextBox.Text = m_str_PDF_Password;
             }
             
            
        }

        /// <summary>
        /// A time with seconds is rounded down to the whole minute, and the user is warned. For
        /// example, 14:35:27 is rebuilt from the string "14:35:00".
        /// </summary>
        private void StartLogTimedateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            DateTime dt = StartLogTimedateTimePicker.Value;
            if (dt.Second != 0)
            {
                Assembly rscAssembly = this.GetType().Assembly;
                ResourceManager rsm = new ResourceManager("WindowsApplication1.Properties.Resources", rscAssembly);
                // Parsing a time-only string gives today's date with that time. Setting Value
                // raises this handler again, but the seconds are now 0, so it stops there.
                StartLogTimedateTimePicker.Value = Convert.ToDateTime(StartLogTimedateTimePicker.Value.Hour.ToString()
                                            + ":" + StartLogTimedateTimePicker.Value.Minute.ToString() + ":00");
                System.Windows.Forms.MessageBox.Show(rsm.GetString("auto_log_start_stop_seconds"), "Evtavia9",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
           
        }

        /// <summary>
        /// Same whole-minute rule as the start picker, applied to the stop time.
        /// </summary>
        private void StopLogTimePicker_ValueChanged(object sender, EventArgs e)
        {
            DateTime dt = StopLogTimePicker.Value;
            if (dt.Second != 0)
            {
                Assembly rscAssembly = this.GetType().Assembly;
                ResourceManager rsm = new ResourceManager("WindowsApplication1.Properties.Resources", rscAssembly);
                StopLogTimePicker.Value = Convert.ToDateTime(StopLogTimePicker.Value.Hour.ToString()
                                            + ":" + StopLogTimePicker.Value.Minute.ToString() + ":00");
                System.Windows.Forms.MessageBox.Show(rsm.GetString("auto_log_start_stop_seconds"), "Evtavia9",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reverse lookup by linear scan. It returns the first key in enumeration order whose value
        /// matches, or "-1" if none does. For example, {"A":"x"} with "x" gives "A", and with "y"
        /// gives "-1".
        /// </summary>
        private string GetKeyFromValue(Dictionary<string, string> dict, string value)
        {
            foreach (var entry in dict)
            {
                if (entry.Value == value)
                    return entry.Key;
            }
            return "-1";
        }


        

        /// <summary>
        /// Designer pattern: the components container is disposed only on an explicit dispose, and
        /// the base form is always disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

    }
}
