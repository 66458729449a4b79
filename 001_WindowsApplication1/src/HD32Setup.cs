/*
 * Event handlers for a setup form keep its logging controls consistent with the chosen options.
 * The log interval choice turns the auto-off selector on or off. The start-log mode decides which
 * start and stop date and time pickers can be edited. Entering a cell of CHSettingGridView stores
 * that cell's row and column in the class fields m_nRow and m_nCol.
 */
using System;
using System.Windows.Forms;


namespace WindowsApplication1
{
	public partial class HD32Setup: System.Windows.Forms.Form
	{
		private void LogIntervalcomboBox_SelectedIndexChanged(Object sender, System.EventArgs e)
		{
			// Indexes 5 and above enable the auto-off selector and lower indexes disable it: index
			// 4 leaves it greyed out, while index 6 lets it be picked. The threshold follows the
			// order of the combo box items.
			if(LogIntervalcomboBox.SelectedIndex >= 5)
			{
				this.LogAutoOffcomboBox.Enabled = true;
			}
			else
			{
				this.LogAutoOffcomboBox.Enabled = false;
			}
		}
		private void StartLogcomboBox_SelectedIndexChanged(Object sender, System.EventArgs e)
		{
			// Each index enables a different pair of pickers: 0 enables neither pair, 1 only the
			// start date and time, 2 only the stop pair. Any other index, including -1 when
			// nothing is selected, enables both pairs.
			switch(StartLogcomboBox.SelectedIndex)
			{
				case 0 :
                    this.StartLogdateTimePicker.Enabled = false;
                    this.StartLogTimedateTimePicker.Enabled = false;
                    this.StopLogdateTimePicker.Enabled = false;
                    this.StopLogTimePicker.Enabled = false;
					break;
				case 1 :
                    this.StartLogdateTimePicker.Enabled = true;
                    this.StartLogTimedateTimePicker.Enabled = true;
                    this.StopLogdateTimePicker.Enabled = false;
                    this.StopLogTimePicker.Enabled = false;
					break;
				case 2 :
                    this.StartLogdateTimePicker.Enabled = false;
                    this.StartLogTimedateTimePicker.Enabled = false;
                    this.StopLogdateTimePicker.Enabled = true;
                    this.StopLogTimePicker.Enabled = true;
					break;
				default:
                    this.StartLogdateTimePicker.Enabled = true;
                    this.StartLogTimedateTimePicker.Enabled = true;
                    this.StopLogdateTimePicker.Enabled = true;
                    this.StopLogTimePicker.Enabled = true;
					break;
			}
		}

		private void CHSettingGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		private void CHSettingGridView_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			
		}

		private void CHSettingGridView_CellValuePushed(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
		{
		}

		private void CHSettingGridView_CellStateChanged(object sender, System.Windows.Forms.DataGridViewCellStateChangedEventArgs e)
		{
		}

		private void CHSettingGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void CHSettingGridView_CellContextMenuStripChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void CHSettingGridView_CellToolTipTextChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void CHSettingGridView_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void CHSettingGridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The indexes persist until another cell is entered, so they still name that cell
			// after focus leaves the grid.
			m_nRow = e.RowIndex;
			m_nCol = e.ColumnIndex;
		}
	}
}
