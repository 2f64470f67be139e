namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    partial class xDHSPMessageViewerMakerForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxListOfMessages = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxGatewayId = new System.Windows.Forms.TextBox();
            this.textBoxGatewayUniqueID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMessageTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMessageDuration = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxMessageDeviceID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMessagePrirority = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPayLoad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSerialize = new System.Windows.Forms.Button();
            this.textBoxControllerVersioncmd0020 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxNodeIDcmd0020 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxGatewayIDcmd0020 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxControllerTypecmd0020 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0020 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxControllerBuildDatecmd0020 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxMacAddresscmd0020 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxEmberVersioncmd0020 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxAVRBootVersioncmd0020 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxAVRVersioncmd0020 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxSelectedRequestcmd0003 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxSelectedDevicescmd0003 = new System.Windows.Forms.ComboBox();
            this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.textBoxTransactionIDcmd0003 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxJoinOnDurationcmd0002 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcom0002 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxControlMessagecmd0002 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.textBoxMACcmd0031 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxNodeIDcmd0031 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxLockIDcmd0031 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxZACcmd0031 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0011 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.textBoxZACNodeIdcmd0011 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxZACStatuscmd0011 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBoxCommandCodecmd0011 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxNumberOfAuditscmd0011 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.textBoxMagicKeycmd0011 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxLockEventcmd0024 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxLockErrorStatuscmd0024 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxLockIdcmd0024 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxLockIDcmd0023 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0023 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxZigbeeMACcmd0023 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxConfigTimeStampcmd0023 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxLockBootVersioncmd0023 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxEmberVersioncmd0023 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxAVRBootVersioncmd0023 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxAVRVersioncmd0023 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxLockFWVersioncmd0023 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxProductStringcmd0023 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxNodeIDcmd0023 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxResetControllercmd0004 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0004 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBoxZigbeeStatecmd0021 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxTotalLockCountcmd0021 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBoxControllerUpTimecmd0021 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxUnjoinCountcmd0021 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxJoinCountcmd0021 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxLockCountcmd0021 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxNodeIdcmd0021 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxGatewayIdcmd0021 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxControllerTypecmd0021 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxRSSIFromcmd0022 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxRSSITocmd0022 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxForwardNodeIdcmd0022 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxNodeIdcmd0022 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxZDeviceTypecmd0022 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.comboBoxTransactionStatuscmd0028 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0028 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBoxTimeSyncRequestcmd0027 = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.comboBoxRFStatecmd0029 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBoxLockIDcmd0029 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBoxLockModelcmd0030 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxLockStatecmd0030 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.textBoxOpeningscmd0030 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBoxLastKeyPresscmd0030 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxOdometercmd0030 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBoxLockFunctioncmd0030 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBoxLockHWFlagscmd0030 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxBatteryStatecmd0030 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxBatteryLevetcmd0030 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxDeviceIDcmd0030 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxTransactionIdcmd0026 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBoxUpdateProgresscmd0026 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.textBoxLockEventMessagecmd0024 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.listViewNetTopologyCmd0022 = new System.Windows.Forms.ListView();
            this.textBoxLockEventLockTimecmd0024 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBoxLockEventPINcmd0024 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0025 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0010 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBoxConfigTimeStampcmd0010 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxLockAuditscmd0025 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxNumberOfAuditscmd0025 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.checkedListBoxLockStatecmd0030 = new System.Windows.Forms.CheckedListBox();
            this.label95 = new System.Windows.Forms.Label();
            this.listViewLockStatuscmd0030 = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.textBoxTransactionIdcmd0030 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBoxTransactionIdcmd0024 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.comboBoxLockProgReadycmd0027 = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxTransactionIDcmd0027 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.listViewLockIdentificationcmd0023 = new System.Windows.Forms.ListView();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.textBoxDeviceListcmd0011 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBoxLQIFromcmd0022 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxLQITocmd0022 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxListOfMessages
            // 
            this.comboBoxListOfMessages.Location = new System.Drawing.Point(148, 8);
            this.comboBoxListOfMessages.Size = new System.Drawing.Size(140, 20);
            this.comboBoxListOfMessages.Name = "comboBoxListOfMessages";
            this.comboBoxListOfMessages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxListOfMessages.Items.AddRange(new object[] {
                "Reserved",
                "0x02 ZigBee Network Control",
                "0x03 Status Request",
                "0x04 ZigBee Misc Control",
                "Notify Partition",
                "0x10 Lock Config",
                "0x11 Lock Control",
                "0x20 Gateway/Router Identification",
                "0x21 Gateway/Router Status",
                "0x22 ZigBee Network Topology",
                "0x23 Lock Identification",
                "0x24 Lock Event",
                "0x25 Lock Audit",
                "0x26 Lock Update Progress",
                "0x27 Miscellaneous Request",
                "0x28 Transaction Response",
                "0x29 Lock RF State",
                "0x30 Lock Status",
                "0x31 ZAC Request"});
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Location = new System.Drawing.Point(8, 116);
            this.tabControl1.Size = new System.Drawing.Size(872, 422);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Reserved";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.textBoxJoinOnDurationcmd0002);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.textBoxTransactionIDcom0002);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.comboBoxControlMessagecmd0002);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Net Control";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.comboBoxSelectedRequestcmd0003);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.comboBoxSelectedDevicescmd0003);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.textBoxTransactionIDcmd0003);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Status Request";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.comboBoxResetControllercmd0004);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.textBoxTransactionIDcmd0004);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Misc Control";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Partition";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label89);
            this.tabPage6.Controls.Add(this.textBoxTransactionIDcmd0010);
            this.tabPage6.Controls.Add(this.label90);
            this.tabPage6.Controls.Add(this.textBoxConfigTimeStampcmd0010);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "Lock Config";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label30);
            this.tabPage7.Controls.Add(this.textBoxTransactionIDcmd0011);
            this.tabPage7.Controls.Add(this.label100);
            this.tabPage7.Controls.Add(this.textBoxDeviceListcmd0011);
            this.tabPage7.Controls.Add(this.tabControl2);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "Lock Control";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label10);
            this.tabPage8.Controls.Add(this.textBoxControllerVersioncmd0020);
            this.tabPage8.Controls.Add(this.label1);
            this.tabPage8.Controls.Add(this.textBoxNodeIDcmd0020);
            this.tabPage8.Controls.Add(this.label11);
            this.tabPage8.Controls.Add(this.textBoxGatewayIDcmd0020);
            this.tabPage8.Controls.Add(this.label12);
            this.tabPage8.Controls.Add(this.textBoxControllerTypecmd0020);
            this.tabPage8.Controls.Add(this.label13);
            this.tabPage8.Controls.Add(this.textBoxTransactionIDcmd0020);
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.textBoxControllerBuildDatecmd0020);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.textBoxMacAddresscmd0020);
            this.tabPage8.Controls.Add(this.label17);
            this.tabPage8.Controls.Add(this.textBoxEmberVersioncmd0020);
            this.tabPage8.Controls.Add(this.label18);
            this.tabPage8.Controls.Add(this.textBoxAVRBootVersioncmd0020);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.textBoxAVRVersioncmd0020);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "GW/Router ID";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label53);
            this.tabPage9.Controls.Add(this.comboBoxZigbeeStatecmd0021);
            this.tabPage9.Controls.Add(this.label54);
            this.tabPage9.Controls.Add(this.textBoxTotalLockCountcmd0021);
            this.tabPage9.Controls.Add(this.label63);
            this.tabPage9.Controls.Add(this.textBoxControllerUpTimecmd0021);
            this.tabPage9.Controls.Add(this.label62);
            this.tabPage9.Controls.Add(this.textBoxUnjoinCountcmd0021);
            this.tabPage9.Controls.Add(this.label61);
            this.tabPage9.Controls.Add(this.textBoxJoinCountcmd0021);
            this.tabPage9.Controls.Add(this.label60);
            this.tabPage9.Controls.Add(this.textBoxLockCountcmd0021);
            this.tabPage9.Controls.Add(this.label59);
            this.tabPage9.Controls.Add(this.textBoxNodeIdcmd0021);
            this.tabPage9.Controls.Add(this.label58);
            this.tabPage9.Controls.Add(this.textBoxGatewayIdcmd0021);
            this.tabPage9.Controls.Add(this.label57);
            this.tabPage9.Controls.Add(this.textBoxControllerTypecmd0021);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "GW/Router Status";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label56);
            this.tabPage10.Controls.Add(this.textBoxRSSIFromcmd0022);
            this.tabPage10.Controls.Add(this.label55);
            this.tabPage10.Controls.Add(this.textBoxRSSITocmd0022);
            this.tabPage10.Controls.Add(this.label64);
            this.tabPage10.Controls.Add(this.textBoxForwardNodeIdcmd0022);
            this.tabPage10.Controls.Add(this.label68);
            this.tabPage10.Controls.Add(this.textBoxNodeIdcmd0022);
            this.tabPage10.Controls.Add(this.label67);
            this.tabPage10.Controls.Add(this.textBoxZDeviceTypecmd0022);
            this.tabPage10.Controls.Add(this.label101);
            this.tabPage10.Controls.Add(this.textBoxLQIFromcmd0022);
            this.tabPage10.Controls.Add(this.label102);
            this.tabPage10.Controls.Add(this.textBoxLQITocmd0022);
            this.tabPage10.Controls.Add(this.label85);
            this.tabPage10.Controls.Add(this.listViewNetTopologyCmd0022);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "Topology";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label40);
            this.tabPage11.Controls.Add(this.textBoxLockIDcmd0023);
            this.tabPage11.Controls.Add(this.label36);
            this.tabPage11.Controls.Add(this.textBoxTransactionIDcmd0023);
            this.tabPage11.Controls.Add(this.label42);
            this.tabPage11.Controls.Add(this.textBoxZigbeeMACcmd0023);
            this.tabPage11.Controls.Add(this.label52);
            this.tabPage11.Controls.Add(this.textBoxConfigTimeStampcmd0023);
            this.tabPage11.Controls.Add(this.label51);
            this.tabPage11.Controls.Add(this.textBoxLockBootVersioncmd0023);
            this.tabPage11.Controls.Add(this.label50);
            this.tabPage11.Controls.Add(this.textBoxEmberVersioncmd0023);
            this.tabPage11.Controls.Add(this.label49);
            this.tabPage11.Controls.Add(this.textBoxAVRBootVersioncmd0023);
            this.tabPage11.Controls.Add(this.label48);
            this.tabPage11.Controls.Add(this.textBoxAVRVersioncmd0023);
            this.tabPage11.Controls.Add(this.label47);
            this.tabPage11.Controls.Add(this.textBoxLockFWVersioncmd0023);
            this.tabPage11.Controls.Add(this.label46);
            this.tabPage11.Controls.Add(this.textBoxProductStringcmd0023);
            this.tabPage11.Controls.Add(this.label45);
            this.tabPage11.Controls.Add(this.textBoxNodeIDcmd0023);
            this.tabPage11.Controls.Add(this.label99);
            this.tabPage11.Controls.Add(this.listViewLockIdentificationcmd0023);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "Lock ID";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label38);
            this.tabPage12.Controls.Add(this.textBoxLockEventcmd0024);
            this.tabPage12.Controls.Add(this.label39);
            this.tabPage12.Controls.Add(this.textBoxLockErrorStatuscmd0024);
            this.tabPage12.Controls.Add(this.label41);
            this.tabPage12.Controls.Add(this.textBoxLockIdcmd0024);
            this.tabPage12.Controls.Add(this.label78);
            this.tabPage12.Controls.Add(this.textBoxLockEventMessagecmd0024);
            this.tabPage12.Controls.Add(this.label86);
            this.tabPage12.Controls.Add(this.textBoxLockEventLockTimecmd0024);
            this.tabPage12.Controls.Add(this.label87);
            this.tabPage12.Controls.Add(this.textBoxLockEventPINcmd0024);
            this.tabPage12.Controls.Add(this.label96);
            this.tabPage12.Controls.Add(this.textBoxTransactionIdcmd0024);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Text = "Lock Event";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label88);
            this.tabPage13.Controls.Add(this.textBoxTransactionIDcmd0025);
            this.tabPage13.Controls.Add(this.label92);
            this.tabPage13.Controls.Add(this.textBoxNumberOfAuditscmd0025);
            this.tabPage13.Controls.Add(this.label91);
            this.tabPage13.Controls.Add(this.textBoxLockAuditscmd0025);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Text = "Lock Audit";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label76);
            this.tabPage14.Controls.Add(this.textBoxTransactionIdcmd0026);
            this.tabPage14.Controls.Add(this.label77);
            this.tabPage14.Controls.Add(this.textBoxUpdateProgresscmd0026);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Text = "Update Progress";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label69);
            this.tabPage15.Controls.Add(this.comboBoxTimeSyncRequestcmd0027);
            this.tabPage15.Controls.Add(this.label97);
            this.tabPage15.Controls.Add(this.comboBoxLockProgReadycmd0027);
            this.tabPage15.Controls.Add(this.label98);
            this.tabPage15.Controls.Add(this.textBoxTransactionIDcmd0027);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Text = "Misc Request";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label66);
            this.tabPage16.Controls.Add(this.comboBoxTransactionStatuscmd0028);
            this.tabPage16.Controls.Add(this.label65);
            this.tabPage16.Controls.Add(this.textBoxTransactionIDcmd0028);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Text = "Transaction Response";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.Name = "label2";
            this.label2.Text = "List Of Messages";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(296, 11);
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Gateway Id";
            // 
            // textBoxGatewayId
            // 
            this.textBoxGatewayId.Location = new System.Drawing.Point(438, 8);
            this.textBoxGatewayId.Size = new System.Drawing.Size(140, 20);
            this.textBoxGatewayId.Name = "textBoxGatewayId";
            // 
            // textBoxGatewayUniqueID
            // 
            this.textBoxGatewayUniqueID.Location = new System.Drawing.Point(728, 8);
            this.textBoxGatewayUniqueID.Size = new System.Drawing.Size(140, 20);
            this.textBoxGatewayUniqueID.Name = "textBoxGatewayUniqueID";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(586, 11);
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.Name = "label4";
            this.label4.Text = "Gateway Unique ID";
            // 
            // textBoxMessageTime
            // 
            this.textBoxMessageTime.Location = new System.Drawing.Point(148, 34);
            this.textBoxMessageTime.Size = new System.Drawing.Size(140, 20);
            this.textBoxMessageTime.Name = "textBoxMessageTime";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 37);
            this.label5.Size = new System.Drawing.Size(140, 20);
            this.label5.Name = "label5";
            this.label5.Text = "Message Time";
            // 
            // textBoxMessageDuration
            // 
            this.textBoxMessageDuration.Location = new System.Drawing.Point(438, 34);
            this.textBoxMessageDuration.Size = new System.Drawing.Size(140, 20);
            this.textBoxMessageDuration.Name = "textBoxMessageDuration";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(296, 37);
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.Name = "label6";
            this.label6.Text = "Message TTL";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(586, 37);
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Message Device ID";
            // 
            // textBoxMessageDeviceID
            // 
            this.textBoxMessageDeviceID.Location = new System.Drawing.Point(728, 34);
            this.textBoxMessageDeviceID.Size = new System.Drawing.Size(140, 20);
            this.textBoxMessageDeviceID.Name = "textBoxMessageDeviceID";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 63);
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.Name = "label8";
            this.label8.Text = "Message Priority";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 549);
            this.label9.Size = new System.Drawing.Size(140, 20);
            this.label9.Name = "label9";
            this.label9.Text = "Pay Load";
            // 
            // textBoxMessagePrirority
            // 
            this.textBoxMessagePrirority.Location = new System.Drawing.Point(148, 60);
            this.textBoxMessagePrirority.Size = new System.Drawing.Size(140, 20);
            this.textBoxMessagePrirority.Name = "textBoxMessagePrirority";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 9);
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.Name = "label10";
            this.label10.Text = "Controller Version";
            // 
            // textBoxPayLoad
            // 
            this.textBoxPayLoad.Location = new System.Drawing.Point(150, 546);
            this.textBoxPayLoad.Size = new System.Drawing.Size(630, 60);
            this.textBoxPayLoad.Name = "textBoxPayLoad";
            this.textBoxPayLoad.Multiline = true;
            this.textBoxPayLoad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(296, 9);
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Node ID";
            // 
            // buttonSerialize
            // 
            this.buttonSerialize.Location = new System.Drawing.Point(788, 546);
            this.buttonSerialize.Size = new System.Drawing.Size(84, 24);
            this.buttonSerialize.Name = "buttonSerialize";
            this.buttonSerialize.Text = "Serialize";
            this.buttonSerialize.UseVisualStyleBackColor = true;
            this.buttonSerialize.Click += new System.EventHandler(this.buttonSerialize_Click);
            // 
            // textBoxControllerVersioncmd0020
            // 
            this.textBoxControllerVersioncmd0020.Location = new System.Drawing.Point(148, 6);
            this.textBoxControllerVersioncmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxControllerVersioncmd0020.Name = "textBoxControllerVersioncmd0020";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 35);
            this.label11.Size = new System.Drawing.Size(140, 20);
            this.label11.Name = "label11";
            this.label11.Text = "Gateway ID";
            // 
            // textBoxNodeIDcmd0020
            // 
            this.textBoxNodeIDcmd0020.Location = new System.Drawing.Point(438, 6);
            this.textBoxNodeIDcmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxNodeIDcmd0020.Name = "textBoxNodeIDcmd0020";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(296, 35);
            this.label12.Size = new System.Drawing.Size(140, 20);
            this.label12.Name = "label12";
            this.label12.Text = "Controller Type";
            // 
            // textBoxGatewayIDcmd0020
            // 
            this.textBoxGatewayIDcmd0020.Location = new System.Drawing.Point(148, 32);
            this.textBoxGatewayIDcmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxGatewayIDcmd0020.Name = "textBoxGatewayIDcmd0020";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 61);
            this.label13.Size = new System.Drawing.Size(140, 20);
            this.label13.Name = "label13";
            this.label13.Text = "Transaction ID";
            // 
            // textBoxControllerTypecmd0020
            // 
            this.textBoxControllerTypecmd0020.Location = new System.Drawing.Point(438, 32);
            this.textBoxControllerTypecmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxControllerTypecmd0020.Name = "textBoxControllerTypecmd0020";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(296, 61);
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.Name = "label14";
            this.label14.Text = "Controller Build Date";
            // 
            // textBoxTransactionIDcmd0020
            // 
            this.textBoxTransactionIDcmd0020.Location = new System.Drawing.Point(148, 58);
            this.textBoxTransactionIDcmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0020.Name = "textBoxTransactionIDcmd0020";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 87);
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.Name = "label16";
            this.label16.Text = "Mac Address";
            // 
            // textBoxControllerBuildDatecmd0020
            // 
            this.textBoxControllerBuildDatecmd0020.Location = new System.Drawing.Point(438, 58);
            this.textBoxControllerBuildDatecmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxControllerBuildDatecmd0020.Name = "textBoxControllerBuildDatecmd0020";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(296, 87);
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.Name = "label17";
            this.label17.Text = "Ember Version";
            // 
            // textBoxMacAddresscmd0020
            // 
            this.textBoxMacAddresscmd0020.Location = new System.Drawing.Point(148, 84);
            this.textBoxMacAddresscmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxMacAddresscmd0020.Name = "textBoxMacAddresscmd0020";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 113);
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.Name = "label18";
            this.label18.Text = "AVR Boot Version";
            // 
            // textBoxEmberVersioncmd0020
            // 
            this.textBoxEmberVersioncmd0020.Location = new System.Drawing.Point(438, 84);
            this.textBoxEmberVersioncmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxEmberVersioncmd0020.Name = "textBoxEmberVersioncmd0020";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(296, 113);
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.Name = "label19";
            this.label19.Text = "AVR Version";
            // 
            // textBoxAVRBootVersioncmd0020
            // 
            this.textBoxAVRBootVersioncmd0020.Location = new System.Drawing.Point(148, 110);
            this.textBoxAVRBootVersioncmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxAVRBootVersioncmd0020.Name = "textBoxAVRBootVersioncmd0020";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 9);
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.Name = "label20";
            this.label20.Text = "Selected Request";
            // 
            // textBoxAVRVersioncmd0020
            // 
            this.textBoxAVRVersioncmd0020.Location = new System.Drawing.Point(438, 110);
            this.textBoxAVRVersioncmd0020.Size = new System.Drawing.Size(140, 20);
            this.textBoxAVRVersioncmd0020.Name = "textBoxAVRVersioncmd0020";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(296, 9);
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.Name = "label15";
            this.label15.Text = "Selected Devices";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(296, 63);
            this.label22.Size = new System.Drawing.Size(140, 20);
            this.label22.Name = "label22";
            this.label22.Text = "Device Type";
            // 
            // comboBoxSelectedRequestcmd0003
            // 
            this.comboBoxSelectedRequestcmd0003.Location = new System.Drawing.Point(148, 6);
            this.comboBoxSelectedRequestcmd0003.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSelectedRequestcmd0003.Name = "comboBoxSelectedRequestcmd0003";
            this.comboBoxSelectedRequestcmd0003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectedRequestcmd0003.Items.AddRange(new object[] {
                "Controller Status",
                "Lock Status",
                "Lock Config",
                "Lock Comm",
                "ZigBee Topology",
                "None"});
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 35);
            this.label21.Size = new System.Drawing.Size(140, 20);
            this.label21.Name = "label21";
            this.label21.Text = "Transaction ID";
            // 
            // comboBoxSelectedDevicescmd0003
            // 
            this.comboBoxSelectedDevicescmd0003.Location = new System.Drawing.Point(438, 6);
            this.comboBoxSelectedDevicescmd0003.Size = new System.Drawing.Size(140, 20);
            this.comboBoxSelectedDevicescmd0003.Name = "comboBoxSelectedDevicescmd0003";
            this.comboBoxSelectedDevicescmd0003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectedDevicescmd0003.Items.AddRange(new object[] {
                "Clear Disable",
                "Clear Enable",
                "Paired Disable",
                "Paired Enable",
                "All Locks"});
            // 
            // comboBoxDeviceType
            // 
            this.comboBoxDeviceType.Location = new System.Drawing.Point(438, 60);
            this.comboBoxDeviceType.Size = new System.Drawing.Size(140, 20);
            this.comboBoxDeviceType.Name = "comboBoxDeviceType";
            this.comboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceType.Items.AddRange(new object[] {
                "Locks",
                "Remotes",
                "Gateways",
                "Partitions"});
            // 
            // textBoxTransactionIDcmd0003
            // 
            this.textBoxTransactionIDcmd0003.Location = new System.Drawing.Point(148, 32);
            this.textBoxTransactionIDcmd0003.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0003.Name = "textBoxTransactionIDcmd0003";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 9);
            this.label23.Size = new System.Drawing.Size(140, 20);
            this.label23.Name = "label23";
            this.label23.Text = "Join On Duration";
            // 
            // textBoxJoinOnDurationcmd0002
            // 
            this.textBoxJoinOnDurationcmd0002.Location = new System.Drawing.Point(148, 6);
            this.textBoxJoinOnDurationcmd0002.Size = new System.Drawing.Size(140, 20);
            this.textBoxJoinOnDurationcmd0002.Name = "textBoxJoinOnDurationcmd0002";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(296, 9);
            this.label26.Size = new System.Drawing.Size(140, 20);
            this.label26.Name = "label26";
            this.label26.Text = "Transaction ID";
            // 
            // textBoxTransactionIDcom0002
            // 
            this.textBoxTransactionIDcom0002.Location = new System.Drawing.Point(438, 6);
            this.textBoxTransactionIDcom0002.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcom0002.Name = "textBoxTransactionIDcom0002";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 35);
            this.label25.Size = new System.Drawing.Size(140, 20);
            this.label25.Name = "label25";
            this.label25.Text = "Control Message";
            // 
            // comboBoxControlMessagecmd0002
            // 
            this.comboBoxControlMessagecmd0002.Location = new System.Drawing.Point(148, 32);
            this.comboBoxControlMessagecmd0002.Size = new System.Drawing.Size(140, 20);
            this.comboBoxControlMessagecmd0002.Name = "comboBoxControlMessagecmd0002";
            this.comboBoxControlMessagecmd0002.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControlMessagecmd0002.Items.AddRange(new object[] {
                "Join On",
                "Join Off",
                "Remove Network",
                "NCP Factory Reset"});
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 9);
            this.label24.Size = new System.Drawing.Size(140, 20);
            this.label24.Name = "label24";
            this.label24.Text = "MAC";
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.label70);
            this.tabPage17.Controls.Add(this.comboBoxRFStatecmd0029);
            this.tabPage17.Controls.Add(this.label71);
            this.tabPage17.Controls.Add(this.textBoxLockIDcmd0029);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Text = "RF State";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.label72);
            this.tabPage18.Controls.Add(this.textBoxLockModelcmd0030);
            this.tabPage18.Controls.Add(this.label73);
            this.tabPage18.Controls.Add(this.textBoxLockStatecmd0030);
            this.tabPage18.Controls.Add(this.label74);
            this.tabPage18.Controls.Add(this.textBoxOpeningscmd0030);
            this.tabPage18.Controls.Add(this.label83);
            this.tabPage18.Controls.Add(this.textBoxLastKeyPresscmd0030);
            this.tabPage18.Controls.Add(this.label84);
            this.tabPage18.Controls.Add(this.textBoxOdometercmd0030);
            this.tabPage18.Controls.Add(this.label79);
            this.tabPage18.Controls.Add(this.textBoxLockFunctioncmd0030);
            this.tabPage18.Controls.Add(this.label80);
            this.tabPage18.Controls.Add(this.textBoxLockHWFlagscmd0030);
            this.tabPage18.Controls.Add(this.label81);
            this.tabPage18.Controls.Add(this.textBoxBatteryStatecmd0030);
            this.tabPage18.Controls.Add(this.label82);
            this.tabPage18.Controls.Add(this.textBoxBatteryLevetcmd0030);
            this.tabPage18.Controls.Add(this.label75);
            this.tabPage18.Controls.Add(this.textBoxDeviceIDcmd0030);
            this.tabPage18.Controls.Add(this.label95);
            this.tabPage18.Controls.Add(this.textBoxTransactionIdcmd0030);
            this.tabPage18.Controls.Add(this.label94);
            this.tabPage18.Controls.Add(this.checkedListBoxLockStatecmd0030);
            this.tabPage18.Controls.Add(this.label93);
            this.tabPage18.Controls.Add(this.listViewLockStatuscmd0030);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Text = "Lock Status";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.label24);
            this.tabPage19.Controls.Add(this.textBoxMACcmd0031);
            this.tabPage19.Controls.Add(this.label27);
            this.tabPage19.Controls.Add(this.textBoxNodeIDcmd0031);
            this.tabPage19.Controls.Add(this.label28);
            this.tabPage19.Controls.Add(this.textBoxLockIDcmd0031);
            this.tabPage19.Controls.Add(this.label29);
            this.tabPage19.Controls.Add(this.textBoxZACcmd0031);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Text = "ZAC Request";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // textBoxMACcmd0031
            // 
            this.textBoxMACcmd0031.Location = new System.Drawing.Point(148, 6);
            this.textBoxMACcmd0031.Size = new System.Drawing.Size(140, 20);
            this.textBoxMACcmd0031.Name = "textBoxMACcmd0031";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(296, 9);
            this.label27.Size = new System.Drawing.Size(140, 20);
            this.label27.Name = "label27";
            this.label27.Text = "Node ID";
            // 
            // textBoxNodeIDcmd0031
            // 
            this.textBoxNodeIDcmd0031.Location = new System.Drawing.Point(438, 6);
            this.textBoxNodeIDcmd0031.Size = new System.Drawing.Size(140, 20);
            this.textBoxNodeIDcmd0031.Name = "textBoxNodeIDcmd0031";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 35);
            this.label28.Size = new System.Drawing.Size(140, 20);
            this.label28.Name = "label28";
            this.label28.Text = "Lock ID";
            // 
            // textBoxLockIDcmd0031
            // 
            this.textBoxLockIDcmd0031.Location = new System.Drawing.Point(148, 32);
            this.textBoxLockIDcmd0031.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockIDcmd0031.Name = "textBoxLockIDcmd0031";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(296, 35);
            this.label29.Size = new System.Drawing.Size(140, 20);
            this.label29.Name = "label29";
            this.label29.Text = "ZAC";
            // 
            // textBoxZACcmd0031
            // 
            this.textBoxZACcmd0031.Location = new System.Drawing.Point(438, 32);
            this.textBoxZACcmd0031.Size = new System.Drawing.Size(140, 20);
            this.textBoxZACcmd0031.Name = "textBoxZACcmd0031";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 9);
            this.label30.Size = new System.Drawing.Size(140, 20);
            this.label30.Name = "label30";
            this.label30.Text = "Transaction ID";
            // 
            // textBoxTransactionIDcmd0011
            // 
            this.textBoxTransactionIDcmd0011.Location = new System.Drawing.Point(148, 6);
            this.textBoxTransactionIDcmd0011.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0011.Name = "textBoxTransactionIDcmd0011";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 9);
            this.label31.Size = new System.Drawing.Size(140, 20);
            this.label31.Name = "label31";
            this.label31.Text = "ZAC Node Id";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage20);
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Controls.Add(this.tabPage22);
            this.tabControl2.Controls.Add(this.tabPage23);
            this.tabControl2.Controls.Add(this.tabPage24);
            this.tabControl2.Location = new System.Drawing.Point(6, 36);
            this.tabControl2.Size = new System.Drawing.Size(848, 150);
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Name = "tabControl2";
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.label31);
            this.tabPage20.Controls.Add(this.textBoxZACNodeIdcmd0011);
            this.tabPage20.Controls.Add(this.label34);
            this.tabPage20.Controls.Add(this.comboBoxZACStatuscmd0011);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Text = "ZAC";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.label33);
            this.tabPage21.Controls.Add(this.textBox1);
            this.tabPage21.Controls.Add(this.label32);
            this.tabPage21.Controls.Add(this.comboBoxCommandCodecmd0011);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Text = "Remote Command";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.label35);
            this.tabPage22.Controls.Add(this.textBoxNumberOfAuditscmd0011);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Text = "Audit Log";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.label37);
            this.tabPage23.Controls.Add(this.textBoxMagicKeycmd0011);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Text = "Factory Reset";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // textBoxZACNodeIdcmd0011
            // 
            this.textBoxZACNodeIdcmd0011.Location = new System.Drawing.Point(148, 6);
            this.textBoxZACNodeIdcmd0011.Size = new System.Drawing.Size(140, 20);
            this.textBoxZACNodeIdcmd0011.Name = "textBoxZACNodeIdcmd0011";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(296, 9);
            this.label34.Size = new System.Drawing.Size(140, 20);
            this.label34.Name = "label34";
            this.label34.Text = "ZAC Status";
            // 
            // comboBoxZACStatuscmd0011
            // 
            this.comboBoxZACStatuscmd0011.Location = new System.Drawing.Point(438, 6);
            this.comboBoxZACStatuscmd0011.Size = new System.Drawing.Size(140, 20);
            this.comboBoxZACStatuscmd0011.Name = "comboBoxZACStatuscmd0011";
            this.comboBoxZACStatuscmd0011.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZACStatuscmd0011.Items.AddRange(new object[] {
                "ZAC OK",
                "ZAC Error",
                "ZAC Error Unknown"});
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 9);
            this.label33.Size = new System.Drawing.Size(140, 20);
            this.label33.Name = "label33";
            this.label33.Text = "1";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(148, 6);
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.Name = "textBox1";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(296, 9);
            this.label32.Size = new System.Drawing.Size(140, 20);
            this.label32.Name = "label32";
            this.label32.Text = "Command Code";
            // 
            // comboBoxCommandCodecmd0011
            // 
            this.comboBoxCommandCodecmd0011.Location = new System.Drawing.Point(438, 6);
            this.comboBoxCommandCodecmd0011.Size = new System.Drawing.Size(140, 20);
            this.comboBoxCommandCodecmd0011.Name = "comboBoxCommandCodecmd0011";
            this.comboBoxCommandCodecmd0011.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommandCodecmd0011.Items.AddRange(new object[] {
                "Lock",
                "Unlock",
                "Panic",
                "Bolt In",
                "Bolt Out",
                "Strike Release",
                "Strike Close",
                "0x08",
                "None"});
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 9);
            this.label35.Size = new System.Drawing.Size(140, 20);
            this.label35.Name = "label35";
            this.label35.Text = "Number Of Audits";
            // 
            // textBoxNumberOfAuditscmd0011
            // 
            this.textBoxNumberOfAuditscmd0011.Location = new System.Drawing.Point(148, 6);
            this.textBoxNumberOfAuditscmd0011.Size = new System.Drawing.Size(140, 20);
            this.textBoxNumberOfAuditscmd0011.Name = "textBoxNumberOfAuditscmd0011";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 9);
            this.label37.Size = new System.Drawing.Size(140, 20);
            this.label37.Name = "label37";
            this.label37.Text = "Magic Key";
            // 
            // tabPage24
            // 
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Text = "RF State";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // textBoxMagicKeycmd0011
            // 
            this.textBoxMagicKeycmd0011.Location = new System.Drawing.Point(148, 6);
            this.textBoxMagicKeycmd0011.Size = new System.Drawing.Size(140, 20);
            this.textBoxMagicKeycmd0011.Name = "textBoxMagicKeycmd0011";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 9);
            this.label38.Size = new System.Drawing.Size(140, 20);
            this.label38.Name = "label38";
            this.label38.Text = "Lock Event";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(296, 9);
            this.label39.Size = new System.Drawing.Size(140, 20);
            this.label39.Name = "label39";
            this.label39.Text = "Lock Error Status";
            // 
            // textBoxLockEventcmd0024
            // 
            this.textBoxLockEventcmd0024.Location = new System.Drawing.Point(148, 6);
            this.textBoxLockEventcmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockEventcmd0024.Name = "textBoxLockEventcmd0024";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 35);
            this.label41.Size = new System.Drawing.Size(140, 20);
            this.label41.Name = "label41";
            this.label41.Text = "Lock Id";
            // 
            // textBoxLockErrorStatuscmd0024
            // 
            this.textBoxLockErrorStatuscmd0024.Location = new System.Drawing.Point(438, 6);
            this.textBoxLockErrorStatuscmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockErrorStatuscmd0024.Name = "textBoxLockErrorStatuscmd0024";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 9);
            this.label40.Size = new System.Drawing.Size(140, 20);
            this.label40.Name = "label40";
            this.label40.Text = "Lock ID";
            // 
            // textBoxLockIdcmd0024
            // 
            this.textBoxLockIdcmd0024.Location = new System.Drawing.Point(148, 32);
            this.textBoxLockIdcmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockIdcmd0024.Name = "textBoxLockIdcmd0024";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(296, 9);
            this.label36.Size = new System.Drawing.Size(140, 20);
            this.label36.Name = "label36";
            this.label36.Text = "Transaction ID";
            // 
            // textBoxLockIDcmd0023
            // 
            this.textBoxLockIDcmd0023.Location = new System.Drawing.Point(148, 6);
            this.textBoxLockIDcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockIDcmd0023.Name = "textBoxLockIDcmd0023";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 35);
            this.label42.Size = new System.Drawing.Size(140, 20);
            this.label42.Name = "label42";
            this.label42.Text = "Zigbee MAC";
            // 
            // textBoxTransactionIDcmd0023
            // 
            this.textBoxTransactionIDcmd0023.Location = new System.Drawing.Point(438, 6);
            this.textBoxTransactionIDcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0023.Name = "textBoxTransactionIDcmd0023";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(296, 35);
            this.label52.Size = new System.Drawing.Size(140, 20);
            this.label52.Name = "label52";
            this.label52.Text = "Config Time Stamp";
            // 
            // textBoxZigbeeMACcmd0023
            // 
            this.textBoxZigbeeMACcmd0023.Location = new System.Drawing.Point(148, 32);
            this.textBoxZigbeeMACcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxZigbeeMACcmd0023.Name = "textBoxZigbeeMACcmd0023";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 61);
            this.label51.Size = new System.Drawing.Size(140, 20);
            this.label51.Name = "label51";
            this.label51.Text = "Lock Boot Version";
            // 
            // textBoxConfigTimeStampcmd0023
            // 
            this.textBoxConfigTimeStampcmd0023.Location = new System.Drawing.Point(438, 32);
            this.textBoxConfigTimeStampcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxConfigTimeStampcmd0023.Name = "textBoxConfigTimeStampcmd0023";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(296, 61);
            this.label50.Size = new System.Drawing.Size(140, 20);
            this.label50.Name = "label50";
            this.label50.Text = "Ember Version";
            // 
            // textBoxLockBootVersioncmd0023
            // 
            this.textBoxLockBootVersioncmd0023.Location = new System.Drawing.Point(148, 58);
            this.textBoxLockBootVersioncmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockBootVersioncmd0023.Name = "textBoxLockBootVersioncmd0023";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 87);
            this.label49.Size = new System.Drawing.Size(140, 20);
            this.label49.Name = "label49";
            this.label49.Text = "AVR Boot Version";
            // 
            // textBoxEmberVersioncmd0023
            // 
            this.textBoxEmberVersioncmd0023.Location = new System.Drawing.Point(438, 58);
            this.textBoxEmberVersioncmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxEmberVersioncmd0023.Name = "textBoxEmberVersioncmd0023";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(296, 87);
            this.label48.Size = new System.Drawing.Size(140, 20);
            this.label48.Name = "label48";
            this.label48.Text = "AVR Version";
            // 
            // textBoxAVRBootVersioncmd0023
            // 
            this.textBoxAVRBootVersioncmd0023.Location = new System.Drawing.Point(148, 84);
            this.textBoxAVRBootVersioncmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxAVRBootVersioncmd0023.Name = "textBoxAVRBootVersioncmd0023";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 113);
            this.label47.Size = new System.Drawing.Size(140, 20);
            this.label47.Name = "label47";
            this.label47.Text = "Lock FW Version";
            // 
            // textBoxAVRVersioncmd0023
            // 
            this.textBoxAVRVersioncmd0023.Location = new System.Drawing.Point(438, 84);
            this.textBoxAVRVersioncmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxAVRVersioncmd0023.Name = "textBoxAVRVersioncmd0023";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(296, 113);
            this.label46.Size = new System.Drawing.Size(140, 20);
            this.label46.Name = "label46";
            this.label46.Text = "Product String";
            // 
            // textBoxLockFWVersioncmd0023
            // 
            this.textBoxLockFWVersioncmd0023.Location = new System.Drawing.Point(148, 110);
            this.textBoxLockFWVersioncmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockFWVersioncmd0023.Name = "textBoxLockFWVersioncmd0023";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 139);
            this.label45.Size = new System.Drawing.Size(140, 20);
            this.label45.Name = "label45";
            this.label45.Text = "Node ID";
            // 
            // textBoxProductStringcmd0023
            // 
            this.textBoxProductStringcmd0023.Location = new System.Drawing.Point(438, 110);
            this.textBoxProductStringcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxProductStringcmd0023.Name = "textBoxProductStringcmd0023";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 9);
            this.label44.Size = new System.Drawing.Size(140, 20);
            this.label44.Name = "label44";
            this.label44.Text = "Reset Controller";
            // 
            // textBoxNodeIDcmd0023
            // 
            this.textBoxNodeIDcmd0023.Location = new System.Drawing.Point(148, 136);
            this.textBoxNodeIDcmd0023.Size = new System.Drawing.Size(140, 20);
            this.textBoxNodeIDcmd0023.Name = "textBoxNodeIDcmd0023";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(296, 9);
            this.label43.Size = new System.Drawing.Size(140, 20);
            this.label43.Name = "label43";
            this.label43.Text = "Transaction ID";
            // 
            // comboBoxResetControllercmd0004
            // 
            this.comboBoxResetControllercmd0004.Location = new System.Drawing.Point(148, 6);
            this.comboBoxResetControllercmd0004.Size = new System.Drawing.Size(140, 20);
            this.comboBoxResetControllercmd0004.Name = "comboBoxResetControllercmd0004";
            this.comboBoxResetControllercmd0004.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResetControllercmd0004.Items.AddRange(new object[] {
                "Reset Gateway",
                "Reset All Routers",
                "None"});
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 9);
            this.label53.Size = new System.Drawing.Size(140, 20);
            this.label53.Name = "label53";
            this.label53.Text = "Zigbee State";
            // 
            // textBoxTransactionIDcmd0004
            // 
            this.textBoxTransactionIDcmd0004.Location = new System.Drawing.Point(438, 6);
            this.textBoxTransactionIDcmd0004.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0004.Name = "textBoxTransactionIDcmd0004";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(296, 9);
            this.label54.Size = new System.Drawing.Size(140, 20);
            this.label54.Name = "label54";
            this.label54.Text = "Total Lock Count";
            // 
            // comboBoxZigbeeStatecmd0021
            // 
            this.comboBoxZigbeeStatecmd0021.Location = new System.Drawing.Point(148, 6);
            this.comboBoxZigbeeStatecmd0021.Size = new System.Drawing.Size(140, 20);
            this.comboBoxZigbeeStatecmd0021.Name = "comboBoxZigbeeStatecmd0021";
            this.comboBoxZigbeeStatecmd0021.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZigbeeStatecmd0021.Items.AddRange(new object[] {
                "ZigBee Off",
                "Gateway",
                "Join Open",
                "Join Closed"});
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 35);
            this.label63.Size = new System.Drawing.Size(140, 20);
            this.label63.Name = "label63";
            this.label63.Text = "Controller Up Time";
            // 
            // textBoxTotalLockCountcmd0021
            // 
            this.textBoxTotalLockCountcmd0021.Location = new System.Drawing.Point(438, 6);
            this.textBoxTotalLockCountcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxTotalLockCountcmd0021.Name = "textBoxTotalLockCountcmd0021";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(296, 35);
            this.label62.Size = new System.Drawing.Size(140, 20);
            this.label62.Name = "label62";
            this.label62.Text = "Unjoin Count";
            // 
            // textBoxControllerUpTimecmd0021
            // 
            this.textBoxControllerUpTimecmd0021.Location = new System.Drawing.Point(148, 32);
            this.textBoxControllerUpTimecmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxControllerUpTimecmd0021.Name = "textBoxControllerUpTimecmd0021";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 61);
            this.label61.Size = new System.Drawing.Size(140, 20);
            this.label61.Name = "label61";
            this.label61.Text = "Join Count";
            // 
            // textBoxUnjoinCountcmd0021
            // 
            this.textBoxUnjoinCountcmd0021.Location = new System.Drawing.Point(438, 32);
            this.textBoxUnjoinCountcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxUnjoinCountcmd0021.Name = "textBoxUnjoinCountcmd0021";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(296, 61);
            this.label60.Size = new System.Drawing.Size(140, 20);
            this.label60.Name = "label60";
            this.label60.Text = "Lock Count";
            // 
            // textBoxJoinCountcmd0021
            // 
            this.textBoxJoinCountcmd0021.Location = new System.Drawing.Point(148, 58);
            this.textBoxJoinCountcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxJoinCountcmd0021.Name = "textBoxJoinCountcmd0021";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 87);
            this.label59.Size = new System.Drawing.Size(140, 20);
            this.label59.Name = "label59";
            this.label59.Text = "Node Id";
            // 
            // textBoxLockCountcmd0021
            // 
            this.textBoxLockCountcmd0021.Location = new System.Drawing.Point(438, 58);
            this.textBoxLockCountcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockCountcmd0021.Name = "textBoxLockCountcmd0021";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(296, 87);
            this.label58.Size = new System.Drawing.Size(140, 20);
            this.label58.Name = "label58";
            this.label58.Text = "Gateway Id";
            // 
            // textBoxNodeIdcmd0021
            // 
            this.textBoxNodeIdcmd0021.Location = new System.Drawing.Point(148, 84);
            this.textBoxNodeIdcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxNodeIdcmd0021.Name = "textBoxNodeIdcmd0021";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 113);
            this.label57.Size = new System.Drawing.Size(140, 20);
            this.label57.Name = "label57";
            this.label57.Text = "Controller Type";
            // 
            // textBoxGatewayIdcmd0021
            // 
            this.textBoxGatewayIdcmd0021.Location = new System.Drawing.Point(438, 84);
            this.textBoxGatewayIdcmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxGatewayIdcmd0021.Name = "textBoxGatewayIdcmd0021";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(6, 9);
            this.label56.Size = new System.Drawing.Size(140, 20);
            this.label56.Name = "label56";
            this.label56.Text = "RSSI From";
            // 
            // textBoxControllerTypecmd0021
            // 
            this.textBoxControllerTypecmd0021.Location = new System.Drawing.Point(148, 110);
            this.textBoxControllerTypecmd0021.Size = new System.Drawing.Size(140, 20);
            this.textBoxControllerTypecmd0021.Name = "textBoxControllerTypecmd0021";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(296, 9);
            this.label55.Size = new System.Drawing.Size(140, 20);
            this.label55.Name = "label55";
            this.label55.Text = "RSSI To";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(6, 35);
            this.label64.Size = new System.Drawing.Size(140, 20);
            this.label64.Name = "label64";
            this.label64.Text = "Forward Node Id";
            // 
            // textBoxRSSIFromcmd0022
            // 
            this.textBoxRSSIFromcmd0022.Location = new System.Drawing.Point(148, 6);
            this.textBoxRSSIFromcmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxRSSIFromcmd0022.Name = "textBoxRSSIFromcmd0022";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(296, 35);
            this.label68.Size = new System.Drawing.Size(140, 20);
            this.label68.Name = "label68";
            this.label68.Text = "Node Id";
            // 
            // textBoxRSSITocmd0022
            // 
            this.textBoxRSSITocmd0022.Location = new System.Drawing.Point(438, 6);
            this.textBoxRSSITocmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxRSSITocmd0022.Name = "textBoxRSSITocmd0022";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 61);
            this.label67.Size = new System.Drawing.Size(140, 20);
            this.label67.Name = "label67";
            this.label67.Text = "Z Device Type";
            // 
            // textBoxForwardNodeIdcmd0022
            // 
            this.textBoxForwardNodeIdcmd0022.Location = new System.Drawing.Point(148, 32);
            this.textBoxForwardNodeIdcmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxForwardNodeIdcmd0022.Name = "textBoxForwardNodeIdcmd0022";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(6, 9);
            this.label66.Size = new System.Drawing.Size(140, 20);
            this.label66.Name = "label66";
            this.label66.Text = "Transaction Status";
            // 
            // textBoxNodeIdcmd0022
            // 
            this.textBoxNodeIdcmd0022.Location = new System.Drawing.Point(438, 32);
            this.textBoxNodeIdcmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxNodeIdcmd0022.Name = "textBoxNodeIdcmd0022";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(296, 9);
            this.label65.Size = new System.Drawing.Size(140, 20);
            this.label65.Name = "label65";
            this.label65.Text = "Transaction ID";
            // 
            // textBoxZDeviceTypecmd0022
            // 
            this.textBoxZDeviceTypecmd0022.Location = new System.Drawing.Point(148, 58);
            this.textBoxZDeviceTypecmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxZDeviceTypecmd0022.Name = "textBoxZDeviceTypecmd0022";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 9);
            this.label69.Size = new System.Drawing.Size(140, 20);
            this.label69.Name = "label69";
            this.label69.Text = "Time Sync Request";
            // 
            // comboBoxTransactionStatuscmd0028
            // 
            this.comboBoxTransactionStatuscmd0028.Location = new System.Drawing.Point(148, 6);
            this.comboBoxTransactionStatuscmd0028.Size = new System.Drawing.Size(140, 20);
            this.comboBoxTransactionStatuscmd0028.Name = "comboBoxTransactionStatuscmd0028";
            this.comboBoxTransactionStatuscmd0028.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransactionStatuscmd0028.Items.AddRange(new object[] {
                "Success",
                "Error Network",
                "Error Not Commissioned",
                "Error Not In Range",
                "Error Network Open",
                "Error Network Closed",
                "Error Lock Busy",
                "Error Unknown"});
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(6, 9);
            this.label70.Size = new System.Drawing.Size(140, 20);
            this.label70.Name = "label70";
            this.label70.Text = "RF State";
            // 
            // textBoxTransactionIDcmd0028
            // 
            this.textBoxTransactionIDcmd0028.Location = new System.Drawing.Point(438, 6);
            this.textBoxTransactionIDcmd0028.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0028.Name = "textBoxTransactionIDcmd0028";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(296, 9);
            this.label71.Size = new System.Drawing.Size(140, 20);
            this.label71.Name = "label71";
            this.label71.Text = "Lock ID";
            // 
            // comboBoxTimeSyncRequestcmd0027
            // 
            this.comboBoxTimeSyncRequestcmd0027.Location = new System.Drawing.Point(148, 6);
            this.comboBoxTimeSyncRequestcmd0027.Size = new System.Drawing.Size(140, 20);
            this.comboBoxTimeSyncRequestcmd0027.Name = "comboBoxTimeSyncRequestcmd0027";
            this.comboBoxTimeSyncRequestcmd0027.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeSyncRequestcmd0027.Items.AddRange(new object[] {
                "Time Sync",
                "Lock Busy or Programming",
                "None"});
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(6, 9);
            this.label72.Size = new System.Drawing.Size(140, 20);
            this.label72.Name = "label72";
            this.label72.Text = "Lock Model";
            // 
            // comboBoxRFStatecmd0029
            // 
            this.comboBoxRFStatecmd0029.Location = new System.Drawing.Point(148, 6);
            this.comboBoxRFStatecmd0029.Size = new System.Drawing.Size(140, 20);
            this.comboBoxRFStatecmd0029.Name = "comboBoxRFStatecmd0029";
            this.comboBoxRFStatecmd0029.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRFStatecmd0029.Items.AddRange(new object[] {
                "Transmit and Receive",
                "RF Silent (Receive Only)",
                "RF Disabled"});
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(296, 9);
            this.label73.Size = new System.Drawing.Size(140, 20);
            this.label73.Name = "label73";
            this.label73.Text = "Lock State";
            // 
            // textBoxLockIDcmd0029
            // 
            this.textBoxLockIDcmd0029.Location = new System.Drawing.Point(438, 6);
            this.textBoxLockIDcmd0029.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockIDcmd0029.Name = "textBoxLockIDcmd0029";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(6, 35);
            this.label74.Size = new System.Drawing.Size(140, 20);
            this.label74.Name = "label74";
            this.label74.Text = "Openings";
            // 
            // textBoxLockModelcmd0030
            // 
            this.textBoxLockModelcmd0030.Location = new System.Drawing.Point(148, 6);
            this.textBoxLockModelcmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockModelcmd0030.Name = "textBoxLockModelcmd0030";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(296, 35);
            this.label83.Size = new System.Drawing.Size(140, 20);
            this.label83.Name = "label83";
            this.label83.Text = "Last Key Press";
            // 
            // textBoxLockStatecmd0030
            // 
            this.textBoxLockStatecmd0030.Location = new System.Drawing.Point(438, 6);
            this.textBoxLockStatecmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockStatecmd0030.Name = "textBoxLockStatecmd0030";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(6, 61);
            this.label84.Size = new System.Drawing.Size(140, 20);
            this.label84.Name = "label84";
            this.label84.Text = "Odometer";
            // 
            // textBoxOpeningscmd0030
            // 
            this.textBoxOpeningscmd0030.Location = new System.Drawing.Point(148, 32);
            this.textBoxOpeningscmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxOpeningscmd0030.Name = "textBoxOpeningscmd0030";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(296, 61);
            this.label79.Size = new System.Drawing.Size(140, 20);
            this.label79.Name = "label79";
            this.label79.Text = "Lock Function";
            // 
            // textBoxLastKeyPresscmd0030
            // 
            this.textBoxLastKeyPresscmd0030.Location = new System.Drawing.Point(438, 32);
            this.textBoxLastKeyPresscmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxLastKeyPresscmd0030.Name = "textBoxLastKeyPresscmd0030";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(6, 87);
            this.label80.Size = new System.Drawing.Size(140, 20);
            this.label80.Name = "label80";
            this.label80.Text = "Lock HW Flags";
            // 
            // textBoxOdometercmd0030
            // 
            this.textBoxOdometercmd0030.Location = new System.Drawing.Point(148, 58);
            this.textBoxOdometercmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxOdometercmd0030.Name = "textBoxOdometercmd0030";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(296, 87);
            this.label81.Size = new System.Drawing.Size(140, 20);
            this.label81.Name = "label81";
            this.label81.Text = "Battery State";
            // 
            // textBoxLockFunctioncmd0030
            // 
            this.textBoxLockFunctioncmd0030.Location = new System.Drawing.Point(438, 58);
            this.textBoxLockFunctioncmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockFunctioncmd0030.Name = "textBoxLockFunctioncmd0030";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 113);
            this.label82.Size = new System.Drawing.Size(140, 20);
            this.label82.Name = "label82";
            this.label82.Text = "Battery Level";
            // 
            // textBoxLockHWFlagscmd0030
            // 
            this.textBoxLockHWFlagscmd0030.Location = new System.Drawing.Point(148, 84);
            this.textBoxLockHWFlagscmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockHWFlagscmd0030.Name = "textBoxLockHWFlagscmd0030";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(296, 113);
            this.label75.Size = new System.Drawing.Size(140, 20);
            this.label75.Name = "label75";
            this.label75.Text = "Device ID";
            // 
            // textBoxBatteryStatecmd0030
            // 
            this.textBoxBatteryStatecmd0030.Location = new System.Drawing.Point(438, 84);
            this.textBoxBatteryStatecmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxBatteryStatecmd0030.Name = "textBoxBatteryStatecmd0030";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(6, 9);
            this.label76.Size = new System.Drawing.Size(140, 20);
            this.label76.Name = "label76";
            this.label76.Text = "Transaction Id";
            // 
            // textBoxBatteryLevetcmd0030
            // 
            this.textBoxBatteryLevetcmd0030.Location = new System.Drawing.Point(148, 110);
            this.textBoxBatteryLevetcmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxBatteryLevetcmd0030.Name = "textBoxBatteryLevetcmd0030";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(296, 9);
            this.label77.Size = new System.Drawing.Size(140, 20);
            this.label77.Name = "label77";
            this.label77.Text = "Update Progress";
            // 
            // textBoxDeviceIDcmd0030
            // 
            this.textBoxDeviceIDcmd0030.Location = new System.Drawing.Point(438, 110);
            this.textBoxDeviceIDcmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxDeviceIDcmd0030.Name = "textBoxDeviceIDcmd0030";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(296, 35);
            this.label78.Size = new System.Drawing.Size(140, 20);
            this.label78.Name = "label78";
            this.label78.Text = "Lock Event Message";
            // 
            // textBoxTransactionIdcmd0026
            // 
            this.textBoxTransactionIdcmd0026.Location = new System.Drawing.Point(148, 6);
            this.textBoxTransactionIdcmd0026.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIdcmd0026.Name = "textBoxTransactionIdcmd0026";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 114);
            this.label85.Size = new System.Drawing.Size(140, 20);
            this.label85.Name = "label85";
            this.label85.Text = "Net Topology";
            // 
            // textBoxUpdateProgresscmd0026
            // 
            this.textBoxUpdateProgresscmd0026.Location = new System.Drawing.Point(438, 6);
            this.textBoxUpdateProgresscmd0026.Size = new System.Drawing.Size(140, 20);
            this.textBoxUpdateProgresscmd0026.Name = "textBoxUpdateProgresscmd0026";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(6, 61);
            this.label86.Size = new System.Drawing.Size(140, 20);
            this.label86.Name = "label86";
            this.label86.Text = "Lock Event Lock Time";
            // 
            // textBoxLockEventMessagecmd0024
            // 
            this.textBoxLockEventMessagecmd0024.Location = new System.Drawing.Point(438, 32);
            this.textBoxLockEventMessagecmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockEventMessagecmd0024.Name = "textBoxLockEventMessagecmd0024";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(296, 61);
            this.label87.Size = new System.Drawing.Size(140, 20);
            this.label87.Name = "label87";
            this.label87.Text = "Lock Event PIN";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Z Device Type";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Node ID";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Forward Node ID";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "RSSI To";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "RSSI From";
            this.columnHeader5.Width = 80;
            // 
            // listViewNetTopologyCmd0022
            // 
            this.listViewNetTopologyCmd0022.Location = new System.Drawing.Point(6, 134);
            this.listViewNetTopologyCmd0022.Size = new System.Drawing.Size(848, 96);
            this.listViewNetTopologyCmd0022.Name = "listViewNetTopologyCmd0022";
            this.listViewNetTopologyCmd0022.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader26,
                this.columnHeader27});
            this.listViewNetTopologyCmd0022.FullRowSelect = true;
            this.listViewNetTopologyCmd0022.View = System.Windows.Forms.View.Details;
            // 
            // textBoxLockEventLockTimecmd0024
            // 
            this.textBoxLockEventLockTimecmd0024.Location = new System.Drawing.Point(148, 58);
            this.textBoxLockEventLockTimecmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockEventLockTimecmd0024.Name = "textBoxLockEventLockTimecmd0024";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(6, 9);
            this.label88.Size = new System.Drawing.Size(140, 20);
            this.label88.Name = "label88";
            this.label88.Text = "Transaction ID";
            // 
            // textBoxLockEventPINcmd0024
            // 
            this.textBoxLockEventPINcmd0024.Location = new System.Drawing.Point(438, 58);
            this.textBoxLockEventPINcmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxLockEventPINcmd0024.Name = "textBoxLockEventPINcmd0024";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(6, 9);
            this.label89.Size = new System.Drawing.Size(140, 20);
            this.label89.Name = "label89";
            this.label89.Text = "Transaction ID";
            // 
            // textBoxTransactionIDcmd0025
            // 
            this.textBoxTransactionIDcmd0025.Location = new System.Drawing.Point(148, 6);
            this.textBoxTransactionIDcmd0025.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0025.Name = "textBoxTransactionIDcmd0025";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(296, 9);
            this.label90.Size = new System.Drawing.Size(140, 20);
            this.label90.Name = "label90";
            this.label90.Text = "Config Time Stamp";
            // 
            // textBoxTransactionIDcmd0010
            // 
            this.textBoxTransactionIDcmd0010.Location = new System.Drawing.Point(148, 6);
            this.textBoxTransactionIDcmd0010.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0010.Name = "textBoxTransactionIDcmd0010";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(6, 36);
            this.label91.Size = new System.Drawing.Size(140, 20);
            this.label91.Name = "label91";
            this.label91.Text = "Lock Audits";
            // 
            // textBoxConfigTimeStampcmd0010
            // 
            this.textBoxConfigTimeStampcmd0010.Location = new System.Drawing.Point(438, 6);
            this.textBoxConfigTimeStampcmd0010.Size = new System.Drawing.Size(140, 20);
            this.textBoxConfigTimeStampcmd0010.Name = "textBoxConfigTimeStampcmd0010";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(296, 9);
            this.label92.Size = new System.Drawing.Size(140, 20);
            this.label92.Name = "label92";
            this.label92.Text = "Number Of Audits";
            // 
            // textBoxLockAuditscmd0025
            // 
            this.textBoxLockAuditscmd0025.Location = new System.Drawing.Point(6, 56);
            this.textBoxLockAuditscmd0025.Size = new System.Drawing.Size(848, 96);
            this.textBoxLockAuditscmd0025.Name = "textBoxLockAuditscmd0025";
            this.textBoxLockAuditscmd0025.Multiline = true;
            this.textBoxLockAuditscmd0025.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(6, 166);
            this.label94.Size = new System.Drawing.Size(140, 20);
            this.label94.Name = "label94";
            this.label94.Text = "Lock State";
            // 
            // textBoxNumberOfAuditscmd0025
            // 
            this.textBoxNumberOfAuditscmd0025.Location = new System.Drawing.Point(438, 6);
            this.textBoxNumberOfAuditscmd0025.Size = new System.Drawing.Size(140, 20);
            this.textBoxNumberOfAuditscmd0025.Name = "textBoxNumberOfAuditscmd0025";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(6, 266);
            this.label93.Size = new System.Drawing.Size(140, 20);
            this.label93.Name = "label93";
            this.label93.Text = "Lock Status";
            // 
            // checkedListBoxLockStatecmd0030
            // 
            this.checkedListBoxLockStatecmd0030.Location = new System.Drawing.Point(148, 166);
            this.checkedListBoxLockStatecmd0030.Size = new System.Drawing.Size(300, 96);
            this.checkedListBoxLockStatecmd0030.Name = "checkedListBoxLockStatecmd0030";
            this.checkedListBoxLockStatecmd0030.Items.AddRange(new object[] {
                "Lock State Bit 0",
                "Lock State Bit 1",
                "Lock State Bit 2",
                "Lock State Bit 3",
                "Lock State Bit 4",
                "Lock State Bit 5",
                "Lock State Bit 6",
                "Lock State Bit 7",
                "Lock State Bit 8",
                "Lock State Bit 9",
                "Lock State Bit 10",
                "Lock State Bit 11"});
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(6, 139);
            this.label95.Size = new System.Drawing.Size(140, 20);
            this.label95.Name = "label95";
            this.label95.Text = "Transaction Id";
            // 
            // listViewLockStatuscmd0030
            // 
            this.listViewLockStatuscmd0030.Location = new System.Drawing.Point(6, 286);
            this.listViewLockStatuscmd0030.Size = new System.Drawing.Size(848, 96);
            this.listViewLockStatuscmd0030.Name = "listViewLockStatuscmd0030";
            this.listViewLockStatuscmd0030.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10,
                this.columnHeader11,
                this.columnHeader12,
                this.columnHeader13,
                this.columnHeader14,
                this.columnHeader15});
            this.listViewLockStatuscmd0030.FullRowSelect = true;
            this.listViewLockStatuscmd0030.View = System.Windows.Forms.View.Details;
            this.listViewLockStatuscmd0030.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewLockStatuscmd0030_ItemSelectionChanged);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Device ID";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Battery Level";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Battery State";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Lock HW Flags";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Lock Function";
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Odometer";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Last Key Press";
            this.columnHeader12.Width = 80;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Openings";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Lock State";
            this.columnHeader14.Width = 80;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Lock Model";
            this.columnHeader15.Width = 80;
            // 
            // textBoxTransactionIdcmd0030
            // 
            this.textBoxTransactionIdcmd0030.Location = new System.Drawing.Point(148, 136);
            this.textBoxTransactionIdcmd0030.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIdcmd0030.Name = "textBoxTransactionIdcmd0030";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(6, 87);
            this.label96.Size = new System.Drawing.Size(140, 20);
            this.label96.Name = "label96";
            this.label96.Text = "Transaction Id";
            // 
            // textBoxTransactionIdcmd0024
            // 
            this.textBoxTransactionIdcmd0024.Location = new System.Drawing.Point(148, 84);
            this.textBoxTransactionIdcmd0024.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIdcmd0024.Name = "textBoxTransactionIdcmd0024";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(296, 9);
            this.label97.Size = new System.Drawing.Size(140, 20);
            this.label97.Name = "label97";
            this.label97.Text = "Lock Prog Ready";
            // 
            // comboBoxLockProgReadycmd0027
            // 
            this.comboBoxLockProgReadycmd0027.Location = new System.Drawing.Point(438, 6);
            this.comboBoxLockProgReadycmd0027.Size = new System.Drawing.Size(140, 20);
            this.comboBoxLockProgReadycmd0027.Name = "comboBoxLockProgReadycmd0027";
            this.comboBoxLockProgReadycmd0027.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLockProgReadycmd0027.Items.AddRange(new object[] {
                "Busy",
                "Not Busy"});
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(6, 35);
            this.label98.Size = new System.Drawing.Size(140, 20);
            this.label98.Name = "label98";
            this.label98.Text = "Transaction ID";
            // 
            // textBoxTransactionIDcmd0027
            // 
            this.textBoxTransactionIDcmd0027.Location = new System.Drawing.Point(148, 32);
            this.textBoxTransactionIDcmd0027.Size = new System.Drawing.Size(140, 20);
            this.textBoxTransactionIDcmd0027.Name = "textBoxTransactionIDcmd0027";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(6, 166);
            this.label99.Size = new System.Drawing.Size(140, 20);
            this.label99.Name = "label99";
            this.label99.Text = "Lock Identification";
            // 
            // listViewLockIdentificationcmd0023
            // 
            this.listViewLockIdentificationcmd0023.Location = new System.Drawing.Point(6, 186);
            this.listViewLockIdentificationcmd0023.Size = new System.Drawing.Size(848, 96);
            this.listViewLockIdentificationcmd0023.Name = "listViewLockIdentificationcmd0023";
            this.listViewLockIdentificationcmd0023.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader16,
                this.columnHeader17,
                this.columnHeader18,
                this.columnHeader19,
                this.columnHeader20,
                this.columnHeader21,
                this.columnHeader22,
                this.columnHeader23,
                this.columnHeader24,
                this.columnHeader25});
            this.listViewLockIdentificationcmd0023.FullRowSelect = true;
            this.listViewLockIdentificationcmd0023.View = System.Windows.Forms.View.Details;
            this.listViewLockIdentificationcmd0023.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewLockIdentificationcmd0023_ItemSelectionChanged);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Lock ID";
            this.columnHeader16.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Node ID";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Product String";
            this.columnHeader18.Width = 80;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Lock FW Version";
            this.columnHeader19.Width = 80;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "AVR Version";
            this.columnHeader20.Width = 80;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "AVR Boot Version";
            this.columnHeader21.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Ember Version";
            this.columnHeader22.Width = 80;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Lock Boot Version";
            this.columnHeader23.Width = 80;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Config Time Stamp";
            this.columnHeader24.Width = 80;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "ZigBee MAC";
            this.columnHeader25.Width = 80;
            // 
            // textBoxDeviceListcmd0011
            // 
            this.textBoxDeviceListcmd0011.Location = new System.Drawing.Point(438, 6);
            this.textBoxDeviceListcmd0011.Size = new System.Drawing.Size(140, 20);
            this.textBoxDeviceListcmd0011.Name = "textBoxDeviceListcmd0011";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(296, 9);
            this.label100.Size = new System.Drawing.Size(140, 20);
            this.label100.Name = "label100";
            this.label100.Text = "Device List";
            // 
            // textBoxLQIFromcmd0022
            // 
            this.textBoxLQIFromcmd0022.Location = new System.Drawing.Point(438, 58);
            this.textBoxLQIFromcmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxLQIFromcmd0022.Name = "textBoxLQIFromcmd0022";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(296, 61);
            this.label101.Size = new System.Drawing.Size(140, 20);
            this.label101.Name = "label101";
            this.label101.Text = "LQI From";
            // 
            // textBoxLQITocmd0022
            // 
            this.textBoxLQITocmd0022.Location = new System.Drawing.Point(148, 84);
            this.textBoxLQITocmd0022.Size = new System.Drawing.Size(140, 20);
            this.textBoxLQITocmd0022.Name = "textBoxLQITocmd0022";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(6, 87);
            this.label102.Size = new System.Drawing.Size(140, 20);
            this.label102.Name = "label102";
            this.label102.Text = "LQI To";
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "LQI To";
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "LQI From";
            this.columnHeader27.Width = 80;
            // 
            // xDHSPMessageViewerMakerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 616);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxListOfMessages);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxGatewayId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxGatewayUniqueID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxMessageTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxMessageDuration);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxMessageDeviceID);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxMessagePrirority);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.comboBoxDeviceType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxPayLoad);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonSerialize);
            this.Name = "xDHSPMessageViewerMakerForm";
            this.Text = "XDHSP Message Viewer/Maker";
            this.Load += new System.EventHandler(this.prepareMessageForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
