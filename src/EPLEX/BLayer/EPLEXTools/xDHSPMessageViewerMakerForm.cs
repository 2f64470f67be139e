/*
 * Defines a Windows Forms window where choosing an entry in a combo box of message types brings
 * the matching page of a tab control into view. The constructor first replaces the shared logger
 * and then calls InitializeComponent. After that, the selection-change handler maps combo item
 * index i (0 to 18) directly to page i of tabControl1, and shows a warning box for any other
 * index. The public fields payload, msgObj, m_MsgObj and globalPayloadMessage, and the three
 * public list views, let outside code hand data to the form or read it back. The four data fields
 * start out null.
 */
using EVVETIA.GEN.Tools;
using EVVETIA.Wireless.BLayer.WirelessTools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public partial class xDHSPMessageViewerMakerForm : Form
    {
        /// <summary>
        /// Public, non-readonly instance field that starts at 3. Any holder of the form can
        /// overwrite it, so code that reads it should not assume it still holds 3.
        /// </summary>
        public int LOCKEVENTBUFFERPOSITION = 3;
        /// <summary>
        /// Public byte array with no initializer, so it stays null until some caller assigns it.
        /// Check it for null before indexing.
        /// </summary>
        public byte[] payload;
        /// <summary>
        /// Public and uninitialized, so it is null until assigned from outside the constructor.
        /// </summary>
        public xDHSP msgObj;
        public M_XDHSP m_MsgObj;
        /// <summary>
        /// Static, so every form instance shares one logger. Each constructor call replaces it, and
        /// all open forms then use the instance made by the most recent one.
        /// </summary>
        private static LogMessages LogEvent;
        /// <summary>
        /// The system speaker, beeped when a message of an unknown class is shown.
        /// </summary>
        private class SystemSpeaker
        {
            /// <summary>
            /// Forwards straight to Console.Beep. That call throws ArgumentOutOfRangeException when
            /// frequency is outside 37 to 32767 or duration is not positive. It also throws on
            /// platforms without speaker support, so callers must stay within those ranges.
            /// </summary>
            public void Beep(int frequency, int duration)
            {
                Console.Beep(frequency, duration);
            }
        }
        /// <summary>
        /// One speaker object per form instance, created with the form.
        /// </summary>
        private SystemSpeaker mySpeaker = new SystemSpeaker();
        /// <summary>
        /// No initializer, so it starts false for every new form.
        /// </summary>
        private bool m_encryptionActivated;
        /// <summary>
        /// A separate object for each form instance. It is public and not readonly, so outside code
        /// can swap it for another reference.
        /// </summary>
        public object globalAvailable = new object();
        /// <summary>
        /// Public and null until assigned, like payload. The two arrays are independent fields.
        /// </summary>
        public byte[] globalPayloadMessage;
        /// <summary>
        /// Designer-style container reference. It has no initializer and is null until it is
        /// assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Its SelectedIndex is the only input the handler below reads. Item order here must line
        /// up one-to-one with the page order in tabControl1.
        /// </summary>
        private ComboBox comboBoxListOfMessages;
        /// <summary>
        /// Pages are chosen by position, not by name. Reordering, inserting or removing a page
        /// shifts which message entry opens which page.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage16;
        private Label label2;
        private Label label3;
        private TextBox textBoxGatewayId;
        private TextBox textBoxGatewayUniqueID;
        private Label label4;
        private TextBox textBoxMessageTime;
        private Label label5;
        private TextBox textBoxMessageDuration;
        private Label label6;
        private Label label7;
        private TextBox textBoxMessageDeviceID;
        private Label label8;
        private Label label9;
        private TextBox textBoxMessagePrirority;
        private Label label10;
        private TextBox textBoxPayLoad;
        private Label label1;
        private Button buttonSerialize;
        private TextBox textBoxControllerVersioncmd0020;
        private Label label11;
        private TextBox textBoxNodeIDcmd0020;
        private Label label12;
        private TextBox textBoxGatewayIDcmd0020;
        private Label label13;
        private TextBox textBoxControllerTypecmd0020;
        private Label label14;
        private TextBox textBoxTransactionIDcmd0020;
        private Label label16;
        private TextBox textBoxControllerBuildDatecmd0020;
        private Label label17;
        private TextBox textBoxMacAddresscmd0020;
        private Label label18;
        private TextBox textBoxEmberVersioncmd0020;
        private Label label19;
        private TextBox textBoxAVRBootVersioncmd0020;
        private Label label20;
        private TextBox textBoxAVRVersioncmd0020;
        private Label label15;
        private Label label22;
        private ComboBox comboBoxSelectedRequestcmd0003;
        private Label label21;
        private ComboBox comboBoxSelectedDevicescmd0003;
        private ComboBox comboBoxDeviceType;
        private TextBox textBoxTransactionIDcmd0003;
        private Label label23;
        private TextBox textBoxJoinOnDurationcmd0002;
        private Label label26;
        private TextBox textBoxTransactionIDcom0002;
        private Label label25;
        private ComboBox comboBoxControlMessagecmd0002;
        private Label label24;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private TextBox textBoxMACcmd0031;
        private Label label27;
        private TextBox textBoxNodeIDcmd0031;
        private Label label28;
        private TextBox textBoxLockIDcmd0031;
        private Label label29;
        private TextBox textBoxZACcmd0031;
        private Label label30;
        private TextBox textBoxTransactionIDcmd0011;
        private Label label31;
        /// <summary>
        /// A second tab control. The combo box handler never switches it; it only switches
        /// tabControl1.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private TextBox textBoxZACNodeIdcmd0011;
        private Label label34;
        private ComboBox comboBoxZACStatuscmd0011;
        private Label label33;
        private TextBox textBox1;
        private Label label32;
        private ComboBox comboBoxCommandCodecmd0011;
        private Label label35;
        private TextBox textBoxNumberOfAuditscmd0011;
        private Label label37;
        private TabPage tabPage24;
        private TextBox textBoxMagicKeycmd0011;
        private Label label38;
        private Label label39;
        private TextBox textBoxLockEventcmd0024;
        private Label label41;
        private TextBox textBoxLockErrorStatuscmd0024;
        private Label label40;
        private TextBox textBoxLockIdcmd0024;
        private Label label36;
        private TextBox textBoxLockIDcmd0023;
        private Label label42;
        private TextBox textBoxTransactionIDcmd0023;
        private Label label52;
        private TextBox textBoxZigbeeMACcmd0023;
        private Label label51;
        private TextBox textBoxConfigTimeStampcmd0023;
        private Label label50;
        private TextBox textBoxLockBootVersioncmd0023;
        private Label label49;
        private TextBox textBoxEmberVersioncmd0023;
        private Label label48;
        private TextBox textBoxAVRBootVersioncmd0023;
        private Label label47;
        private TextBox textBoxAVRVersioncmd0023;
        private Label label46;
        private TextBox textBoxLockFWVersioncmd0023;
        private Label label45;
        private TextBox textBoxProductStringcmd0023;
        private Label label44;
        private TextBox textBoxNodeIDcmd0023;
        private Label label43;
        private ComboBox comboBoxResetControllercmd0004;
        private Label label53;
        private TextBox textBoxTransactionIDcmd0004;
        private Label label54;
        private ComboBox comboBoxZigbeeStatecmd0021;
        private Label label63;
        private TextBox textBoxTotalLockCountcmd0021;
        private Label label62;
        private TextBox textBoxControllerUpTimecmd0021;
        private Label label61;
        private TextBox textBoxUnjoinCountcmd0021;
        private Label label60;
        private TextBox textBoxJoinCountcmd0021;
        private Label label59;
        private TextBox textBoxLockCountcmd0021;
        private Label label58;
        private TextBox textBoxNodeIdcmd0021;
        private Label label57;
        private TextBox textBoxGatewayIdcmd0021;
        private Label label56;
        private TextBox textBoxControllerTypecmd0021;
        private Label label55;
        private Label label64;
        private TextBox textBoxRSSIFromcmd0022;
        private Label label68;
        private TextBox textBoxRSSITocmd0022;
        private Label label67;
        private TextBox textBoxForwardNodeIdcmd0022;
        private Label label66;
        private TextBox textBoxNodeIdcmd0022;
        private Label label65;
        private TextBox textBoxZDeviceTypecmd0022;
        private Label label69;
        private ComboBox comboBoxTransactionStatuscmd0028;
        private Label label70;
        private TextBox textBoxTransactionIDcmd0028;
        private Label label71;
        private ComboBox comboBoxTimeSyncRequestcmd0027;
        private Label label72;
        private ComboBox comboBoxRFStatecmd0029;
        private Label label73;
        private TextBox textBoxLockIDcmd0029;
        private Label label74;
        private TextBox textBoxLockModelcmd0030;
        private Label label83;
        private TextBox textBoxLockStatecmd0030;
        private Label label84;
        private TextBox textBoxOpeningscmd0030;
        private Label label79;
        private TextBox textBoxLastKeyPresscmd0030;
        private Label label80;
        private TextBox textBoxOdometercmd0030;
        private Label label81;
        private TextBox textBoxLockFunctioncmd0030;
        private Label label82;
        private TextBox textBoxLockHWFlagscmd0030;
        private Label label75;
        private TextBox textBoxBatteryStatecmd0030;
        private Label label76;
        private TextBox textBoxBatteryLevetcmd0030;
        private Label label77;
        private TextBox textBoxDeviceIDcmd0030;
        private Label label78;
        private TextBox textBoxTransactionIdcmd0026;
        private Label label85;
        private TextBox textBoxUpdateProgresscmd0026;
        private Label label86;
        private TextBox textBoxLockEventMessagecmd0024;
        private Label label87;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can fill or read this list
        /// view directly.
        /// </summary>
        public ListView listViewNetTopologyCmd0022;
        private TextBox textBoxLockEventLockTimecmd0024;
        private Label label88;
        private TextBox textBoxLockEventPINcmd0024;
        private Label label89;
        private TextBox textBoxTransactionIDcmd0025;
        private Label label90;
        private TextBox textBoxTransactionIDcmd0010;
        private Label label91;
        private TextBox textBoxConfigTimeStampcmd0010;
        private Label label92;
        private TextBox textBoxLockAuditscmd0025;
        private Label label94;
        private TextBox textBoxNumberOfAuditscmd0025;
        private Label label93;
        private CheckedListBox checkedListBoxLockStatecmd0030;
        private Label label95;
        /// <summary>
        /// Public for the same reason as the topology list view: outside code can add rows to it
        /// without going through the form's methods.
        /// </summary>
        public ListView listViewLockStatuscmd0030;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private TextBox textBoxTransactionIdcmd0030;
        private Label label96;
        private TextBox textBoxTransactionIdcmd0024;
        private Label label97;
        private ComboBox comboBoxLockProgReadycmd0027;
        private Label label98;
        private TextBox textBoxTransactionIDcmd0027;
        private Label label99;
        /// <summary>
        /// Third public list view. Like the other two, it can be filled from outside the form.
        /// </summary>
        public ListView listViewLockIdentificationcmd0023;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private TextBox textBoxDeviceListcmd0011;
        private Label label100;
        private TextBox textBoxLQIFromcmd0022;
        private Label label101;
        private TextBox textBoxLQITocmd0022;
        private Label label102;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;

        /// <summary>
        /// Builds the form. The controls declared above are null until InitializeComponent runs, so
        /// no control may be touched before the last line here.
        /// </summary>
        public xDHSPMessageViewerMakerForm()
        {
            // Runs before InitializeComponent. The shared logger is therefore already replaced by
            // the time any control exists. Both constructor arguments are the same string.
            xDHSPMessageViewerMakerForm.LogEvent = new LogMessages("Eplex STI Simulator", "Eplex STI Simulator");
            // Assigns the control fields. Event handlers reached through those controls can fire
            // only after this returns.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the combo selection changes. It reads only the combo's current index and
        /// tabControl1, and changes nothing else on the form.
        /// </summary>
        private void comboBoxListOfMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A WinForms ComboBox reports -1 when no item is selected. That value, like any index
            // above 18, falls to the default branch rather than a page switch.
            switch (this.comboBoxListOfMessages.SelectedIndex)
            {
                // Each case passes its own index unchanged. For example, choosing the sixth item
                // gives SelectedIndex 5, and SelectTab(5) shows the sixth page.
                case 0:
                    this.tabControl1.SelectTab(0);
                    break;
                case 1:
                    this.tabControl1.SelectTab(1);
                    break;
                case 2:
                    this.tabControl1.SelectTab(2);
                    break;
                case 3:
                    this.tabControl1.SelectTab(3);
                    break;
                case 4:
                    this.tabControl1.SelectTab(4);
                    break;
                case 5:
                    this.tabControl1.SelectTab(5);
                    break;
                case 6:
                    this.tabControl1.SelectTab(6);
                    break;
                case 7:
                    this.tabControl1.SelectTab(7);
                    break;
                case 8:
                    this.tabControl1.SelectTab(8);
                    break;
                case 9:
                    this.tabControl1.SelectTab(9);
                    break;
                case 10:
                    this.tabControl1.SelectTab(10);
                    break;
                case 11:
                    this.tabControl1.SelectTab(11);
                    break;
                case 12:
                    this.tabControl1.SelectTab(12);
                    break;
                case 13:
                    this.tabControl1.SelectTab(13);
                    break;
                case 14:
                    this.tabControl1.SelectTab(14);
                    break;
                case 15:
                    this.tabControl1.SelectTab(15);
                    break;
                case 16:
                    this.tabControl1.SelectTab(16);
                    break;
                case 17:
                    this.tabControl1.SelectTab(17);
                    break;
                // Highest mapped index. SelectTab throws ArgumentOutOfRangeException if
                // tabControl1 holds fewer than 19 pages when one of the higher entries is picked.
                case 18:
                    this.tabControl1.SelectTab(18);
                    break;
                // Reached for -1 or any index from 19 up. It only shows a modal message and leaves
                // the current page as it was.
                default:
                    MessageBox.Show("Undefined message type!");
                    break;
            }
        }
    }
}
