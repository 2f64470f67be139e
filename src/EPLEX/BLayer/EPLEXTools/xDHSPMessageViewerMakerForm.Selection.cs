/*
 * Windows Forms handlers for a message viewer form, written as part of a partial form class.
 * Switching tabs selects the combo box entry at the same index. Selecting a single row in either
 * of two list views copies that row's sub-item texts into matching text boxes. For the lock status
 * view, it also turns the lock state number into check marks. Dispose releases the form's
 * component container before the base form cleans up.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing.Printing; 

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	public partial class xDHSPMessageViewerMakerForm : Form
	{
        /// <summary>
        /// Tab indexes 0 to 18 each select the combo box item at the same index, so the combo box
        /// needs at least 19 items. Any other tab index leaves the combo box unchanged.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.tabControl1.SelectedIndex)
            {
				case 0:
					this.comboBoxListOfMessages.SelectedIndex=0;
					break;

				case 1:
					this.comboBoxListOfMessages.SelectedIndex=1;
					break;

				case 2:
					this.comboBoxListOfMessages.SelectedIndex=2;
					break;

				case 3:
					this.comboBoxListOfMessages.SelectedIndex=3;
					break;

				case 4:
					this.comboBoxListOfMessages.SelectedIndex=4;
					break;

				case 5:
					this.comboBoxListOfMessages.SelectedIndex=5;
					break;

				case 6:
					this.comboBoxListOfMessages.SelectedIndex=6;
					break;

				case 7:
					this.comboBoxListOfMessages.SelectedIndex=7;
					break;

				case 8:
					this.comboBoxListOfMessages.SelectedIndex=8;
					break;

				case 9:
					this.comboBoxListOfMessages.SelectedIndex=9;
					break;

				case 10:
					this.comboBoxListOfMessages.SelectedIndex=10;
					break;

				case 11:
					this.comboBoxListOfMessages.SelectedIndex=11;
					break;

				case 12:
					this.comboBoxListOfMessages.SelectedIndex=12;
					break;

				case 13:
					this.comboBoxListOfMessages.SelectedIndex=13;
					break;

				case 14:
					this.comboBoxListOfMessages.SelectedIndex=14;
					break;

				case 15:
					this.comboBoxListOfMessages.SelectedIndex=15;
					break;

				case 16:
					this.comboBoxListOfMessages.SelectedIndex=16;
					break;

				case 17:
					this.comboBoxListOfMessages.SelectedIndex=17;
					break;

				case 18:
					this.comboBoxListOfMessages.SelectedIndex=18;
					break;
			}
        }
		private void listViewLockStatuscmd0030_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			// The handler runs on both selection and deselection, so it acts only when exactly one
			// row is selected. With zero or several rows, the text boxes keep their previous
			// values. The row must have at least ten sub-items (0 to 9), or the indexing throws.
			if(this.listViewLockStatuscmd0030.SelectedItems.Count==1)
			{
				this.textBoxDeviceIDcmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[0].Text;
				this.textBoxBatteryLevetcmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[1].Text;
				this.textBoxBatteryStatecmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[2].Text;
				this.textBoxLockHWFlagscmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[3].Text;
				this.textBoxLockFunctioncmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[4].Text;
				this.textBoxOdometercmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[5].Text;
				this.textBoxLastKeyPresscmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[6].Text;
				this.textBoxOpeningscmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[7].Text;
				this.textBoxLockStatecmd0030.Text=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[8].Text;
				
				// The text is parsed as a decimal number, so a non-numeric or empty value throws
				// FormatException and a value above 65535 throws OverflowException.
				ushort l_LockState=Convert.ToUInt16(this.textBoxLockStatecmd0030.Text);
				// BeginUpdate and EndUpdate stop the list from redrawing after each of the twelve
				// check changes below.
				this.checkedListBoxLockStatecmd0030.BeginUpdate();
				ushort l_control=0x0001;
				// Bits 0 to 11 map to checklist items 0 to 11, so the checked list box needs at
				// least 12 items. Bits 12 to 15 are not shown. Example: a state of 5 (binary 101)
				// checks items 0 and 2 and clears the other ten.
				for(ushort i=0;i<=11;i++)
				{
					if((l_LockState&(l_control<<i))==(l_control<<i))
					{
						this.checkedListBoxLockStatecmd0030.SetItemChecked(i,true);
					}
					else
					{
						this.checkedListBoxLockStatecmd0030.SetItemChecked(i,false);
					}
				}
				this.checkedListBoxLockStatecmd0030.EndUpdate();
				// The box is cleared first and then rebuilt one character at a time. The result is
				// the same text as sub-item 9.
				this.textBoxLockModelcmd0030.Text="";
				if(this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[9].Text!=null)
				{
					for(int i=0;i < this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[9].Text.Length;i++)
					{
						this.textBoxLockModelcmd0030.Text+=this.listViewLockStatuscmd0030.SelectedItems[0].SubItems[9].Text[i].ToString();
					}
				}
			}
        }
        private void listViewLockIdentificationcmd0023_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			// Same single-selection rule as the lock status view. Here the row must have at least
			// ten sub-items, 0 to 9.
			if(this.listViewLockIdentificationcmd0023.SelectedItems.Count==1)
			{
				this.textBoxLockIDcmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[0].Text;
				this.textBoxNodeIDcmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[1].Text;
				this.textBoxProductStringcmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[2].Text;
				this.textBoxLockFWVersioncmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[3].Text;
				this.textBoxAVRVersioncmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[4].Text;
				this.textBoxAVRBootVersioncmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[5].Text;
				this.textBoxEmberVersioncmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[6].Text;
				this.textBoxLockBootVersioncmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[7].Text;
				this.textBoxConfigTimeStampcmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[8].Text;
				this.textBoxZigbeeMACcmd0023.Text=this.listViewLockIdentificationcmd0023.SelectedItems[0].SubItems[9].Text;
			}
		}
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and only when it
            // exists. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
