/*
 * Fills a read-only view of one xDHSP message when the form loads. The payload in
 * globalPayloadMessage is deserialized as a ZigBee message, and the header and class-specific
 * fields of the resulting object are copied into text boxes, combo boxes, list views and a checked
 * list. The message class picks both the entry in comboBoxListOfMessages and the page of
 * tabControl1, always with the same index; within the lock-control class a page of tabControl2 is
 * picked as well. Change handlers for those two controls are attached only after every field is
 * set. When encryption is active, the payload box ends with a decrypted and an encrypted
 * rendering, and the encrypted bytes are written back to the shared payload under a lock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EVVETIA.Wireless.BLayer.WirelessTools;
using EVVETIA.GEN.Tools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public partial class xDHSPMessageViewerMakerForm :  Form
    {

        /// <summary>
        /// Load handler for the form. All work runs inside one try, so any exception stops the
        /// filling at that point and is only logged. That includes a failed downcast or a byte
        /// index past the end of an array below. Controls that were not reached keep their current
        /// contents.
        /// </summary>
        private void prepareMessageForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Centering form
                this.CenterToParent();

                //Create Object to parse message
                m_MsgObj = new M_XDHSP();

                // DeSerialize reads globalPayloadMessage with the current m_encryptionActivated
                // flag and the ZigBee technology. Only a true result leads to filling the
                // controls; a false result shows an error box and nothing else.
                if (m_MsgObj.DeSerialize(globalPayloadMessage, m_encryptionActivated, eWirelessTechnology.E_ZIGBEE))
                {
                    // GetMessage returns the base xDHSP type. Each case of the switch below
                    // downcasts it to the subclass for its MessageClass, so every cast relies on
                    // DeSerialize having produced that subclass.
                    xDHSP msgObj = m_MsgObj.GetMessage();

                    //De-Serialize message assigning values to fields form fields

                    //MAC Parse

                    String MAC = "";
                    // The gateway unique ID is formatted only when it is exactly six bytes long.
                    // Any other length leaves MAC empty, so the text box is cleared rather than
                    // filled.
                    if (msgObj.GatewayUniqueID.Length == 6)
                    {

                        for (int i = 0; i < 6; i++)
                        {
                            // Each byte becomes two lowercase hex digits followed by a dash, so
                            // bytes 00 1A 2B 3C 4D 5E build "00-1a-2b-3c-4d-5e-".
                            MAC = MAC + String.Format("{0:x2}-", msgObj.GatewayUniqueID[i]);
                        }
                        // Removes the trailing dash left by the loop, giving 17 characters for six
                        // bytes.
                        MAC = MAC.Remove(MAC.Length - 1, 1);
                    }



                    textBoxGatewayUniqueID.Text = MAC;
                    // The numeric header fields are shown through their default ToString, with no
                    // scaling or unit conversion.
                    textBoxGatewayId.Text = msgObj.GatewayID.ToString();

                    textBoxMessageTime.Text = msgObj.MessageTime.ToString();
                    textBoxMessageDuration.Text = msgObj.MessageTTL.ToString();
                    textBoxMessagePrirority.Text = msgObj.Priority.ToString();
                    textBoxMessageDeviceID.Text = msgObj.DeviceID.ToString();
                    

                    // Maps the device type to a fixed combo position. An unlisted value falls to
                    // default and leaves the combo's current selection untouched.
                    switch (msgObj.DeviceType)
                    {
                        case eDeviceTypes.LOCKS: comboBoxDeviceType.SelectedIndex = 0; break;
                        case eDeviceTypes.REMOTES: comboBoxDeviceType.SelectedIndex = 1; break;
                        case eDeviceTypes.GATEWAYS: comboBoxDeviceType.SelectedIndex = 2; break;
                        case eDeviceTypes.PARTITIONS: comboBoxDeviceType.SelectedIndex = 3; break;
                        default: break;
                    }

			     
                    // Dispatch on the message class. In every listed case the combo index and the
                    // tabControl1 page carry the same number, from 0 for the reserved class up to
                    // 18 for the ZAC request, so both controls must keep their items and pages in
                    // this order.
                    switch (msgObj.MessageClass)
                    {
                        case eLegacyMessageClass.MC_XDHSP_RESERVED:
                            {
                                // The reserved class has no body fields, so only the selection and
                                // the page are set.
                                comboBoxListOfMessages.SelectedIndex = 0;
				                tabControl1.SelectTab(0);

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_NET_CONTROL:
                            {
                                comboBoxListOfMessages.SelectedIndex = 1;
				                tabControl1.SelectTab(1);

                                // Downcast to the network-control subclass. If the object has a
                                // different runtime type, this throws InvalidCastException, which
                                // the outer catch logs.
                                XDHSP_ZigBeeNetworkControl msg = (XDHSP_ZigBeeNetworkControl)msgObj;


                                // Maps the attribute to a combo index. There is no default branch,
                                // so an unlisted value keeps the previous selection.
                                switch (msg.AttributeSelected)
                                {
                                    case XDHSP_ZigBeeNetworkControl.eZigBeeNetworkControlAttributes.JOIN_ON:
                                        comboBoxControlMessagecmd0002.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_ZigBeeNetworkControl.eZigBeeNetworkControlAttributes.JOIN_OFF:
                                        comboBoxControlMessagecmd0002.SelectedIndex = 1;
                                        break;
                                        
                                    case XDHSP_ZigBeeNetworkControl.eZigBeeNetworkControlAttributes.JOIN_DURATION:
                                        comboBoxControlMessagecmd0002.SelectedIndex = 2;
                                        break;
                                        
                                    // The enum's numeric zero is matched explicitly and given
                                    // combo position 3, after the three named attributes.
                                    case (XDHSP_ZigBeeNetworkControl.eZigBeeNetworkControlAttributes)0:
                                        comboBoxControlMessagecmd0002.SelectedIndex = 3;
                                        break;
                                        
                                }


                                // The duration and the transaction ID are filled whichever
                                // attribute was selected, including the zero value.
                                textBoxJoinOnDurationcmd0002.Text = msg.MinutesDuration.ToString();
                                textBoxTransactionIDcom0002.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_XDHSP_STATUS_REQUEST:
                            {
                                comboBoxListOfMessages.SelectedIndex = 2;
				                tabControl1.SelectTab(2);

                                XDHSP_StatusRequest msg = (XDHSP_StatusRequest)msgObj;


                                // Maps the requested item to combo positions 0–4, with the enum's
                                // zero value at position 5. Any other value leaves the combo as it
                                // is.
                                switch (msg.SelectedRequest)
                                {
                                    case XDHSP_StatusRequest.eStatusRequestAttributes.CTR_STATUS_REQ:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eStatusRequestAttributes.LOCK_STATUS_REQ:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 1;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eStatusRequestAttributes.LOCK_CFG_REQ:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 2;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eStatusRequestAttributes.LOCK_COMM_REQ:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 3;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eStatusRequestAttributes.ZB_TOPOLOGY_REQ:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 4;
                                        break;
                                        
                                    case (XDHSP_StatusRequest.eStatusRequestAttributes)0:
                                        comboBoxSelectedRequestcmd0003.SelectedIndex = 5;
                                        break;
                                }

                                // Maps the device-selection mask to positions 0–4. This switch has
                                // no zero-value or default branch, so an unlisted mask keeps the
                                // previous selection.
                                switch (msg.SelectedDevices)
                                {

                                    case XDHSP_StatusRequest.eRequestTypeMasks.CLEAR_DISABLE:
                                        comboBoxSelectedDevicescmd0003.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eRequestTypeMasks.CLEAR_ENABLE:
                                        comboBoxSelectedDevicescmd0003.SelectedIndex = 1;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eRequestTypeMasks.PAIRED_DISABLE:
                                        comboBoxSelectedDevicescmd0003.SelectedIndex = 2;
                                        break;
                                        
                                    case XDHSP_StatusRequest.eRequestTypeMasks.PAIREED_ENABLE:
                                        comboBoxSelectedDevicescmd0003.SelectedIndex = 3;
                                        break;

                                    case XDHSP_StatusRequest.eRequestTypeMasks.ALL_LOCKS:
                                        comboBoxSelectedDevicescmd0003.SelectedIndex = 4;
                                        break;

                                }

                                textBoxTransactionIDcmd0003.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_XDHSP_MISC_CONTROL:
                            {
                                comboBoxListOfMessages.SelectedIndex = 3;
				                tabControl1.SelectTab(3);
                                XDHSP_ZigbeeMiscControl msg = (XDHSP_ZigbeeMiscControl)msgObj;
                                // The reset combo is set to position 2 without reading any field
                                // of msg. Only the transaction ID below comes from the message
                                // itself.
                                comboBoxResetControllercmd0004.SelectedIndex = 2;
                                textBoxTransactionIDcmd0004.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_NOTIFY_PARTITION:
                            {
                                // Partition notifications get no subclass cast and fill no body
                                // fields; only the selection and the page change.
                                comboBoxListOfMessages.SelectedIndex = 4;
				                tabControl1.SelectTab(4);
                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_CONFIG:
                            {
                                comboBoxListOfMessages.SelectedIndex = 5;
				                tabControl1.SelectTab(5);
                                XDHSP_LockConfig msg = (XDHSP_LockConfig)msgObj;

                                // The configuration timestamp and the transaction ID are both
                                // shown through their own ToString.
                                textBoxConfigTimeStampcmd0010.Text = msg.CfgTimeStamp.ToString();
                                textBoxTransactionIDcmd0010.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_CONTROL:
                            {
                                comboBoxListOfMessages.SelectedIndex = 6;
				                tabControl1.SelectTab(6);
                                XDHSP_LockControl msg = (XDHSP_LockControl)msgObj;

                                textBoxTransactionIDcmd0011.Text = msg.TransactionID.ToString();


                                // The device list may be null, and then the box is left alone.
                                // Otherwise each ID is appended with a comma after it, so IDs 5
                                // and 9 give "5,9," with a trailing comma.
                                IList<uint> lstDeviceID = msg.GetDeviceList();

                                if (lstDeviceID != null)
                                {
                                    for (int i = 0; i < lstDeviceID.Count; i++)
                                    {
                                        uint deviceID = lstDeviceID[i];
                                        // Appends with += to whatever the box already holds, so
                                        // the result is only the device list when the box starts
                                        // empty.
                                        textBoxDeviceListcmd0011.Text += deviceID.ToString() + ",";

                                    }
                                }

                                // The lock command picks a page of the nested tabControl2,
                                // numbered 0 to 4 in the order of the cases below. Each case fills
                                // only its own page's controls, and an unlisted command selects no
                                // page at all.
                                switch (msg.SelectedLockCommand)
                                {
                                    case XDHSP_LockControl.eLockControlAttributes.ZAC_MANAGMENT:
                                        {
                                            tabControl2.SelectTab(0);
                                            // Maps the ZAC status to combo positions 0–2. The node
                                            // ID after this switch is filled even when the status
                                            // is unlisted.
                                            switch (msg.ZACAuthenticated)
                                            {
                                                case XDHSP_LockControl.eZACStatus.CLEAR_ZAC:
                                                    comboBoxZACStatuscmd0011.SelectedIndex = 0;
                                                    break;
                                                    
                                                case XDHSP_LockControl.eZACStatus.SET_ZAC:
                                                    comboBoxZACStatuscmd0011.SelectedIndex = 1;
                                                    break;
                                                    
                                                case XDHSP_LockControl.eZACStatus.QUERY_ZAC:
                                                    comboBoxZACStatuscmd0011.SelectedIndex = 2;
                                                    break;
                                                    
                                            }
                                            // The ZAC node ID is printed with its default
                                            // ToString.
                                            textBoxZACNodeIdcmd0011.Text = msg.ZACNodeID.ToString();

                                            break;
                                        }
                                    case XDHSP_LockControl.eLockControlAttributes.REMOTE_COMMAND:
                                        {
                                            tabControl2.SelectTab(1);
                                            // The nine remote commands map one to one onto combo
                                            // positions 0–8 in this order. An unlisted command
                                            // keeps the previous selection.
                                            switch (msg.SelectedRemoteCommand)
                                            {
                                                case XDHSP_LockControl.eRemoteLockCommand.MAN_ALARM_START: comboBoxCommandCodecmd0011.SelectedIndex = 0; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.ARM_LOCK: comboBoxCommandCodecmd0011.SelectedIndex = 1; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.DISARM_LOCK: comboBoxCommandCodecmd0011.SelectedIndex = 2; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.LOCK_LOCK: comboBoxCommandCodecmd0011.SelectedIndex = 3; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.UNLOCK_ALARM_OFF: comboBoxCommandCodecmd0011.SelectedIndex = 4; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.UNLOCK_ALARM_ON: comboBoxCommandCodecmd0011.SelectedIndex = 5; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.SET_VALET: comboBoxCommandCodecmd0011.SelectedIndex = 6; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.CLEAR_VALET: comboBoxCommandCodecmd0011.SelectedIndex = 7; break;
                                                case XDHSP_LockControl.eRemoteLockCommand.TEST_LOCK: comboBoxCommandCodecmd0011.SelectedIndex = 8; break;
                                                
                                            }
                                            break;
                                        }
                                    case XDHSP_LockControl.eLockControlAttributes.READ_AUDIT_LOG:
                                        {
                                            tabControl2.SelectTab(2);
                                            // The requested audit count is shown as a plain
                                            // number.
                                            textBoxNumberOfAuditscmd0011.Text = msg.SelectedNbrAudits.ToString();
                                            break;
                                        }
                                    case XDHSP_LockControl.eLockControlAttributes.RESET_TO_FACTORY:
                                        {
                                            tabControl2.SelectTab(3);
                                            // The factory-reset selection is shown through its
                                            // ToString in this box.
                                            textBoxMagicKeycmd0011.Text = msg.SelectedResetToFactory.ToString();
                                            break;
                                        }
                                    case XDHSP_LockControl.eLockControlAttributes.GET_CUR_RFSTATE:
                                        {
                                            // This command carries no fields to show, so only the
                                            // page is selected.
                                            tabControl2.SelectTab(4);
                                            break;
                                        }
                                    default: break;
                                }
                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ID:
                            {
                                comboBoxListOfMessages.SelectedIndex = 7;
				                tabControl1.SelectTab(7);
                                XDHSP_GatewayRouterIdentification msg = (XDHSP_GatewayRouterIdentification)msgObj;

                                String MACGW = "";
                                // Formats six MAC bytes with dashes, like the header ID above, but
                                // without a length check. MACAddress must hold at least six bytes,
                                // or the indexer throws into the outer catch.
                                for (int i = 0; i < 6; i++)
                                {

                                    MACGW = MACGW + String.Format("{0:x2}-", msg.MACAddress[i]);
                                }
                                MACGW = MACGW.Remove(MACGW.Length - 1, 1);

                                // The remaining identification fields, including versions and the
                                // build date, are shown through their default ToString.
                                textBoxControllerTypecmd0020.Text = msg.ControlerType.ToString();
                                textBoxGatewayIDcmd0020.Text = msg.IdGatewayID.ToString();
                                textBoxNodeIDcmd0020.Text = msg.NodeID.ToString();
                                textBoxControllerVersioncmd0020.Text = msg.ControllerVersion.ToString();
                                textBoxAVRVersioncmd0020.Text = msg.AVRVersion.ToString();
                                textBoxAVRBootVersioncmd0020.Text = msg.AVRBootVersion.ToString();
                                textBoxEmberVersioncmd0020.Text = msg.EmberVersion.ToString();
                                textBoxMacAddresscmd0020.Text = MACGW;
                                textBoxControllerBuildDatecmd0020.Text = msg.ControllerBuildDate.ToString();
                                textBoxTransactionIDcmd0020.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ST:
                            {
                                // Uses the same paired selection as the other cases, with the tab
                                // page set here before the combo.
                                tabControl1.SelectTab(8);
                                comboBoxListOfMessages.SelectedIndex = 8;

                                XDHSP_GatewayRouterStatus msg = (XDHSP_GatewayRouterStatus)msgObj;
                                // Only the first controller entry is displayed. The list must hold
                                // at least one entry, because indexing [0] on an empty list throws
                                // into the outer catch.
                                XDHSP_GatewayRouterStatus.ControllerStatusInfo info = msg.GetControllerList()[0];

                                textBoxControllerTypecmd0021.Text = info.m_ControlerType.ToString();
                                textBoxGatewayIdcmd0021.Text = info.m_StatusGatewayID.ToString();
                                textBoxNodeIdcmd0021.Text = info.m_NodeID.ToString();
                                textBoxLockCountcmd0021.Text = info.m_LockCount.ToString();
                                textBoxJoinCountcmd0021.Text = info.m_JoinCount.ToString();
                                textBoxUnjoinCountcmd0021.Text = info.m_UnjoinCount.ToString();
                                textBoxControllerUpTimecmd0021.Text = info.m_ControllerUpTime.ToString();
                                textBoxTotalLockCountcmd0021.Text = info.m_TotalLockCount.ToString();

                                // Maps the ZigBee network state to combo positions 0–3. Any other
                                // state leaves the combo untouched.
                                switch (info.m_ZigBeeState)
                                {
                                    case XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_CHIP_INITTED:
                                        comboBoxZigbeeStatecmd0021.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_FIRST_CENTRAL_JOIN_PENDING:
                                        comboBoxZigbeeStatecmd0021.SelectedIndex = 1;
                                        break;
                                        
                                    case XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE:
                                        comboBoxZigbeeStatecmd0021.SelectedIndex = 2;
                                        break;
                                        
                                    case XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_NETWORK_FORMED_COMPLETE:
                                        comboBoxZigbeeStatecmd0021.SelectedIndex = 3;
                                        break;
                                       
                                }



                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_NT:
                            {
                                comboBoxListOfMessages.SelectedIndex = 9;
				                tabControl1.SelectTab(9);

                                XDHSP_ZigbeeNetworkTopology msg = (XDHSP_ZigbeeNetworkTopology)msgObj;

                                textBoxZDeviceTypecmd0022.Text = msg.ZDeviceType.ToString();
                                // Node IDs use the "X4" format: four uppercase hex digits,
                                // zero-padded. So 26 shows as "001A" and 0x1A2B as "1A2B".
                                textBoxNodeIdcmd0022.Text = msg.NodeID.ToString("X4");
                                textBoxForwardNodeIdcmd0022.Text = msg.ForwardNodeID.ToString("X4");

                                // Each signal byte is wrapped in a one-byte array and converted
                                // with Hex.ToInt, and Convert.ToString prints the result. The same
                                // pattern repeats for RSSI and LQI in both directions.
                                Hex DataToConvert = new Hex(new byte[]{msg.RSSITo});
                                textBoxRSSITocmd0022.Text = Convert.ToString(DataToConvert.ToInt());
                                DataToConvert = new Hex(new byte[]{msg.RSSIFrom});
                                textBoxRSSIFromcmd0022.Text = Convert.ToString(DataToConvert.ToInt());
                
                                DataToConvert = new Hex(new byte[]{msg.LQITo});
                                textBoxLQITocmd0022.Text = Convert.ToString(DataToConvert.ToInt());
                                DataToConvert = new Hex(new byte[]{msg.LQIFrom});
                                textBoxLQIFromcmd0022.Text = Convert.ToString(DataToConvert.ToInt());

                                // The list view rows come from GetControllerList. Each row holds
                                // the device type, both node IDs in "X4" form and the four signal
                                // values, seven columns in all.
                                IList<XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo> lstNetworkTopology = msg.GetControllerList();
                                
                                for (int i = 0; i < lstNetworkTopology.Count; i++)
                                {
                                    XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo controllerInfo = lstNetworkTopology[i];

                                    // Inserting at index 0 puts each new row on top, so the view
                                    // shows the entries in reverse list order, with the last entry
                                    // first. The view is not cleared here, so new rows are added
                                    // to any rows already present.
                                    ListViewItem lvi = listViewNetTopologyCmd0022.Items.Insert(0, controllerInfo.m_ZDeviceType.ToString());
                                    lvi.SubItems.Add(controllerInfo.m_NodeID.ToString("X4"));
                                    lvi.SubItems.Add(controllerInfo.m_ForwardNodeID.ToString("X4"));
                                    DataToConvert = new Hex(new byte[] { controllerInfo.m_RSSITo });
                                    lvi.SubItems.Add(Convert.ToString(DataToConvert.ToInt()));
                                    DataToConvert = new Hex(new byte[] { controllerInfo.m_RSSIFrom });
                                    lvi.SubItems.Add(Convert.ToString(DataToConvert.ToInt()));

                                    DataToConvert = new Hex(new byte[] { controllerInfo.m_LQITo });
                                    lvi.SubItems.Add(Convert.ToString(DataToConvert.ToInt()));
                                    DataToConvert = new Hex(new byte[] { controllerInfo.m_LQIFrom });
                                    lvi.SubItems.Add(Convert.ToString(DataToConvert.ToInt()));
                                    
                                }
                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_IDENTIFICATION:
                            {
                                comboBoxListOfMessages.SelectedIndex = 10;
                                tabControl1.SelectTab(10);

                                XDHSP_LockIdentification msg = (XDHSP_LockIdentification)msgObj;

                                textBoxLockIDcmd0023.Text = msg.LockInternalID.ToString();
                                textBoxNodeIDcmd0023.Text = msg.NodeID.ToString();
                                // ProductString is assigned directly, so a null value leaves the
                                // box empty.
                                textBoxProductStringcmd0023.Text = msg.ProductString;
                                textBoxLockFWVersioncmd0023.Text = msg.LockFWVersion.ToString();
                                textBoxAVRVersioncmd0023.Text = msg.AVRVersion.ToString();
                                textBoxAVRBootVersioncmd0023.Text = msg.AVRBootVersion.ToString();
                                textBoxEmberVersioncmd0023.Text = msg.EmberVersion.ToString();
                                textBoxLockBootVersioncmd0023.Text = msg.LockBootVersion.ToString();
                                textBoxConfigTimeStampcmd0023.Text = msg.ConfigTimeStamp.ToString();

                                String mac = "";
                                // The ZigBee MAC is eight bytes of lowercase hex with no
                                // separator, 16 characters in total. ZigBeeMAC must hold at least
                                // eight bytes.
                                for (int k = 0; k < 8; k++)
                                {
                                    mac += String.Format("{0:x2}", msg.ZigBeeMAC[k]);
                                }

                                textBoxZigbeeMACcmd0023.Text = mac;
                                textBoxTransactionIDcmd0023.Text = msg.TransactionID.ToString();

                                IList<XDHSP_LockIdentification.LockInfo> lstLockIdentification = msg.GetLockList();

                                // Lock rows are inserted at index 0, like the topology rows, so
                                // they appear in reverse list order. Each row has ten columns and
                                // ends with that lock's own eight-byte MAC, formatted the same
                                // way.
                                for (int i = 0; i < lstLockIdentification.Count; i++)
                                {
                                    XDHSP_LockIdentification.LockInfo lockInfo = lstLockIdentification[i];

                                    ListViewItem lvi = listViewLockIdentificationcmd0023.Items.Insert(0, lockInfo.m_LockInternalID.ToString());
                                    lvi.SubItems.Add(lockInfo.m_NodeID.ToString());
                                    lvi.SubItems.Add(lockInfo.m_ProductString);
                                    lvi.SubItems.Add(lockInfo.m_LockFWVersion.ToString());
                                    lvi.SubItems.Add(lockInfo.m_AVRVersion.ToString());
                                    lvi.SubItems.Add(lockInfo.m_AVRBootVersion.ToString());
                                    lvi.SubItems.Add(lockInfo.m_EmberVersion.ToString());
                                    lvi.SubItems.Add(lockInfo.m_LockBootVersion.ToString());
                                    lvi.SubItems.Add(lockInfo.m_ConfigTimeStamp.ToString());

                                    String macLoc = "";
                                    for (int k = 0; k < 8; k++)
                                    {
                                        macLoc += String.Format("{0:x2}", lockInfo.m_ZigBeeMAC[k]);
                                    }
                                    lvi.SubItems.Add(macLoc);
                                }

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_EVENT:
                            {
                                comboBoxListOfMessages.SelectedIndex = 11;
                                tabControl1.SelectTab(11);
                                XDHSP_LockEvent msg = (XDHSP_LockEvent)msgObj;

                                textBoxLockIdcmd0024.Text = msg.LockID.ToString();

                                textBoxLockErrorStatuscmd0024.Text = msg.LockErrorStatus.ToString();
                                // The whole event buffer is shown as text through HexEncoding
                                // before single fields are picked out of it.
                                textBoxLockEventcmd0024.Text = HexEncoding.ToString(msg.LockEvents);

                                AuditMessages auditMessages = new AuditMessages();
                                // LOCKEVENTBUFFERPOSITION marks the start of a ten-byte record
                                // inside LockEvents. The byte at that position and the next one
                                // select the audit text through getAuditString. The following four
                                // bytes are the PIN, and the last four are the time.
                                textBoxLockEventMessagecmd0024.Text = auditMessages.getAuditString(msg.LockEvents[LOCKEVENTBUFFERPOSITION], msg.LockEvents[LOCKEVENTBUFFERPOSITION + 1]);

                                byte[] pin = new byte[4];
                                int kk = 0;
                                // With P as LOCKEVENTBUFFERPOSITION, jj runs from P+2 up to P+5
                                // inclusive, copying exactly four bytes into pin.
                                for (int jj = LOCKEVENTBUFFERPOSITION + 2; jj <= (LOCKEVENTBUFFERPOSITION + 2 + 3); jj++)
                                {
                                    pin[kk] = msg.LockEvents[jj];
                                    kk++;
                                }
                                String pinStringHex = HexEncoding.ToString(pin);

                                // Bytes P+6 to P+9 form a big-endian seconds count, most
                                // significant byte first, so 00 00 0E 10 gives 3600.
                                int lockTime = msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 4] << 24;	
                                lockTime += msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 5] << 16;
                                lockTime += msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 6] << 8;
                                lockTime += msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 7];

                                // The seconds count is added to the fixed base date built here, so
                                // 3600 becomes one hour past that base. The result is printed in
                                // DateTime's default format for the current culture.
                                DateTime timeData = new DateTime(2000, 1, 1);
                                timeData = timeData.AddSeconds(lockTime);
                                
                                textBoxLockEventLockTimecmd0024.Text = timeData.ToString();

                                // A remote-command event shows the PIN bytes as one big-endian
                                // unsigned number in decimal, so 00 00 01 02 gives 258. Every
                                // other event shows the same four bytes through HexEncoding.
                                if (msg.LockEvents[LOCKEVENTBUFFERPOSITION] == ((byte)AuditMessages.AUDIT.REMOTE_CMD))
                                {
                                    uint lockPin = msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 3] + 
                                                   (((uint)msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 2]) << 8) +
                                                   (((uint)msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 1]) << 16) +
                                                   (((uint)msg.LockEvents[LOCKEVENTBUFFERPOSITION + 2 + 0]) << 24);

                                    textBoxLockEventPINcmd0024.Text = lockPin.ToString();
                                }
                                else
                                {
                                    textBoxLockEventPINcmd0024.Text = pinStringHex;
                                }

                                textBoxTransactionIdcmd0024.Text = msg.TransactionID.ToString();

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_AUDIT:
                            {
                                comboBoxListOfMessages.SelectedIndex = 12;
                                tabControl1.SelectTab(12);
                                XDHSP_LockAudit msg = (XDHSP_LockAudit)msgObj;

                                textBoxTransactionIDcmd0025.Text = msg.TransactionID.ToString();

                                // The audit data is a run of ten-byte records, so the count is the
                                // length divided by 10 in integer division; 30 bytes give 3.
                                int numberOfAudits = msg.LockAuditData.Length / 10;
                                textBoxNumberOfAuditscmd0025.Text = numberOfAudits.ToString(); 

                                // Cleared first because every record is appended to this box
                                // below.
                                textBoxLockAuditscmd0025.Text = "";

                                int scan = 0;
                                // Steps through the record starts 0, 10, 20 and so on. Each record
                                // is read up to offset i+9, so the data length must be a multiple
                                // of ten, or a last partial record throws into the outer catch.
                                for (int i = 0; i < msg.LockAuditData.Length; i += 10)
                                {
                                    scan++;
                                    // Each output line starts with a 1-based sequence number.
                                    // Time, audit text and PIN hex follow, separated by tabs, and
                                    // the line ends in CR LF.
                                    textBoxLockAuditscmd0025.Text += scan.ToString() + "\t";

                                    // Offsets 6 to 9 of the record hold the big-endian seconds,
                                    // decoded and added to the base date in the same way as in the
                                    // lock-event case.
                                    int lockTime = msg.LockAuditData[i + 6] << 24;
                                    lockTime += msg.LockAuditData[i + 7] << 16;
                                    lockTime += msg.LockAuditData[i + 8] << 8;
                                    lockTime += msg.LockAuditData[i + 9];

                                    DateTime timeData = new DateTime(2000, 1, 1);
                                    timeData = timeData.AddSeconds(lockTime);

                                    textBoxLockAuditscmd0025.Text += timeData.ToString() + "\t";

                                    AuditMessages auditMessages = new AuditMessages();
                                    // Offsets 0 and 1 of the record select the audit text, as the
                                    // bytes at LOCKEVENTBUFFERPOSITION do in the event case.
                                    textBoxLockAuditscmd0025.Text += auditMessages.getAuditString(msg.LockAuditData[i], msg.LockAuditData[i + 1]) + "\t";

                                    byte[] pin = new byte[4];
                                    // Offsets 2 to 5 are the PIN. Here it is always shown as hex,
                                    // with no decimal branch for remote-command records.
                                    Array.Copy(msg.LockAuditData, i + 2, pin, 0, 4);
                                    String pinStringHex = HexEncoding.ToString(pin);

                                    textBoxLockAuditscmd0025.Text += pinStringHex + "\r\n";
                                }

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_UPGRADE_PROGRESS:
                            {
                                comboBoxListOfMessages.SelectedIndex = 13;
                                tabControl1.SelectTab(13);
                                XDHSP_LockUpdateProgress msg = (XDHSP_LockUpdateProgress)msgObj;

                                // The upgrade progress value and the transaction ID are shown
                                // through their default ToString.
                                textBoxUpdateProgresscmd0026.Text = msg.UpdateProgress.ToString();
                                textBoxTransactionIdcmd0026.Text = msg.TransactionID.ToString();
                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_MISC_REQ:
                            {
                                comboBoxListOfMessages.SelectedIndex = 14;
                                tabControl1.SelectTab(14);
                                XDHSP_MiscellaneousRequest msg = (XDHSP_MiscellaneousRequest)msgObj;

                                // Time sync maps to position 0, busy-or-programming to 1 and the
                                // enum's zero value to 2. Other values leave the combo unchanged.
                                switch (msg.MiscellaneousRequestAttributes)
                                {
                                    case XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes.TIME_SYNC:
                                        comboBoxTimeSyncRequestcmd0027.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes.LOCK_BUSY_OR_PROG:
                                        comboBoxTimeSyncRequestcmd0027.SelectedIndex = 1;
                                        // Only the busy-or-programming request sets the second
                                        // combo: busy gives position 0, not busy gives position 1.
                                        if (msg.IsLockBusyProg)
                                        {
                                            comboBoxLockProgReadycmd0027.SelectedIndex = 0;

                                        }
                                        else
                                        {
                                            comboBoxLockProgReadycmd0027.SelectedIndex = 1;
                                        }
                                        break;
                                    case (XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes)0:
                                        comboBoxTimeSyncRequestcmd0027.SelectedIndex = 2;
                                        break;
                                    default: break;
                                }

                                textBoxTransactionIDcmd0027.Text = msg.TransactionID.ToString();


                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_TRANS_RESP:
                            {
                                comboBoxListOfMessages.SelectedIndex = 15;
                                tabControl1.SelectTab(15);
                                XDHSP_TransactionResponse msg = (XDHSP_TransactionResponse)msgObj;

                                textBoxTransactionIDcmd0028.Text = msg.TransactionID.ToString();

                                // The eight transaction statuses map in order onto positions 0–7.
                                // An unlisted status leaves the combo unchanged.
                                switch (msg.TransactionStatus)
                                {

                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_SUCCESS:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 0;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_TRANS_PENDING:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 1;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_ABORTED:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 2;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_OPERATION_IN_PROGRESS:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 3;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_COMM_TIMEOUT:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 4;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_COMM_FAILURE:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 5;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_LOST_COMM_TO_LOCK:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 6;
                                        break;
                                        
                                    case XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_UNKNOWN:
                                        comboBoxTransactionStatuscmd0028.SelectedIndex = 7;
                                        break;
                                        
                                    default: break;
                                }

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_RF_STATE:
                            {
                                comboBoxListOfMessages.SelectedIndex = 16;
                                tabControl1.SelectTab(16);
                                XDHSP_LockRFState msg = (XDHSP_LockRFState)msgObj;

                                textBoxLockIDcmd0029.Text = msg.LockID.ToString();


                                // The RF state is matched as the raw numbers 0, 1 and 2, each
                                // mapping to the same combo position. Any other value keeps the
                                // previous selection.
                                switch (msg.LockRFState)
                                {

                                    case 0:
                                        comboBoxRFStatecmd0029.SelectedIndex = 0;
                                        break;
                                        
                                    case 1:
                                        comboBoxRFStatecmd0029.SelectedIndex = 1;
                                        break;
                        
                                    case 2:
                                        comboBoxRFStatecmd0029.SelectedIndex = 2;
                                        break;
                                        
                                        
                                }

                                break;
                            }
                        case eLegacyMessageClass.MC_ZB_LOCK_STATUS:
                            {
                                comboBoxListOfMessages.SelectedIndex = 17;
                                tabControl1.SelectTab(17);
                                XDHSP_LockStatus msg = (XDHSP_LockStatus)msgObj;

                                textBoxDeviceIDcmd0030.Text = msg.DeviceID.ToString();
                                textBoxTransactionIdcmd0030.Text = msg.TransactionID.ToString();
                                // The battery word holds whole volts in its high byte and the
                                // hundredths in its low byte, printed with two digits. 0x030C
                                // shows as "3.12V", and 0x0305 shows as "3.05V".
                                // 65280 is 0xFF00.
                                textBoxBatteryLevetcmd0030.Text = ((msg.BatteryLevel & 65280) >> 8) + "." + (msg.BatteryLevel & 0x00FF).ToString("00") + "V";
                                textBoxBatteryStatecmd0030.Text = msg.BatteryState.ToString();
                                textBoxLockHWFlagscmd0030.Text = msg.LockHWFlags.ToString();
                                textBoxLockFunctioncmd0030.Text = msg.LockFunction.ToString();
                                textBoxOdometercmd0030.Text = msg.Odometer.ToString();
                                // LastKeyPress is converted to a character and shown as that
                                // character, so a value of 0x31 appears as "1".
                                textBoxLastKeyPresscmd0030.Text = Convert.ToChar(msg.LastKeyPress).ToString();
                                textBoxOpeningscmd0030.Text = msg.Openings.ToString();
                                textBoxLockStatecmd0030.Text = msg.LockState.ToString();


                                // BeginUpdate and EndUpdate bracket the twelve updates, so the
                                // checked list repaints once rather than per item.
                                checkedListBoxLockStatecmd0030.BeginUpdate();
                                UInt16 mask = 0x0001;
                                UInt16 index;
                                // Bits 0 to 11 of LockState drive items 0 to 11, so the checked
                                // list needs at least twelve items. LockState 0x0005 checks items
                                // 0 and 2 and unchecks the other ten.
                                for (index = 0; index <= 11; index++)
                                {
                                    // A bit counts as set when masking LockState with that single
                                    // bit leaves the bit itself.
                                    if ((msg.LockState & (mask << index)) == ((UInt16)(mask << index)))
                                    {
                                        checkedListBoxLockStatecmd0030.SetItemChecked(index, true);
                                    }
                                    else
                                    {
                                        checkedListBoxLockStatecmd0030.SetItemChecked(index, false);
                                    }
                                }
                                checkedListBoxLockStatecmd0030.EndUpdate();

                                // Cleared first because the model characters are appended one by
                                // one below.
                                textBoxLockModelcmd0030.Text = "";
                                // A null model leaves the box empty. Otherwise each byte is cast
                                // to a char and appended, so bytes 0x41 0x42 give "AB".
                                if (msg.LockModel != null)
                                {
                                    for (int i = 0; i < msg.LockModel.Length; i++)
                                    {
                                        textBoxLockModelcmd0030.Text += ((char)msg.LockModel[i]).ToString();
                                    }

                                }

                                // Controller rows are also inserted at index 0, so they appear in
                                // reverse list order. Each row repeats the single-lock status
                                // fields for one controller.
                                IList<XDHSP_LockStatus.ControllerInfo> lstLockIdentification = msg.GetControllerList();

                                for (int i = 0; i < lstLockIdentification.Count; i++)
                                {
                                    XDHSP_LockStatus.ControllerInfo lockInfo = lstLockIdentification[i];

                                    ListViewItem lvi = listViewLockStatuscmd0030.Items.Insert(0, lockInfo.m_DeviceID.ToString());
                                    // Battery text per controller uses the same split into high
                                    // and low byte as the single status box above.
                                    lvi.SubItems.Add(((lockInfo.m_BatteryLevel & 65280) >> 8) + "." + (lockInfo.m_BatteryLevel & 0x00FF).ToString("00") + "V");
                                    lvi.SubItems.Add(lockInfo.m_BatteryState.ToString());
                                    lvi.SubItems.Add(lockInfo.m_LockHWFlags.ToString());
                                    lvi.SubItems.Add(lockInfo.m_LockFunction.ToString());
                                    lvi.SubItems.Add(lockInfo.m_Odometer.ToString());
                                    lvi.SubItems.Add(Convert.ToChar(lockInfo.m_LastKeyPress).ToString());
                                    lvi.SubItems.Add(lockInfo.m_Openings.ToString());
                                    lvi.SubItems.Add(lockInfo.m_LockState.ToString());



                                    String currentMacModel = "";
                                    // m_LockModel is read without a null check, unlike
                                    // msg.LockModel above, so each entry must carry a non-null
                                    // model. Its bytes become chars one by one.
                                    for (int k = 0; k < lockInfo.m_LockModel.Length; k++)
                                    {
                                        currentMacModel += ((char)lockInfo.m_LockModel[k]).ToString();
                                    }
                                    lvi.SubItems.Add(currentMacModel);
                                }

                                break;
                            
                            
                            
                            }
                        case eLegacyMessageClass.MC_ZB_ZAC_REQ:
                            {
                                comboBoxListOfMessages.SelectedIndex = 18;
                                tabControl1.SelectTab(18);
                                XDHSP_ZACRequest msg = (XDHSP_ZACRequest)msgObj;

                                String MACGW = "";
                                // Eight ZigBee MAC bytes are joined with dashes and the trailing
                                // dash is removed, giving 23 characters such as
                                // "00-11-22-33-44-55-66-77".
                                for (int i = 0; i < 8; i++)
                                {

                                    MACGW = MACGW + String.Format("{0:x2}-", msg.ZigbeeMAC[i]);
                                }
                                MACGW = MACGW.Remove(MACGW.Length - 1, 1);

                                textBoxZACcmd0031.Text = msg.LockZACID.ToString();
                                textBoxLockIDcmd0031.Text = msg.LockID.ToString();
                                textBoxNodeIDcmd0031.Text = msg.NodeID.ToString();
                                textBoxMACcmd0031.Text = MACGW;

                                break;
                            }
                        default:
                            {
                                // An unrecognised class only sounds a beep through mySpeaker. No
                                // combo, tab or field changes, and the code after the switch still
                                // runs.
                                mySpeaker.Beep(100, 2000);
                                break;
                            }
                 
                    }

                    // The handlers are attached only now, so the SelectedIndex and SelectTab calls
                    // made above while filling in the message do not run them.
                    comboBoxListOfMessages.SelectedIndexChanged += new EventHandler(comboBoxListOfMessages_SelectedIndexChanged);
                    tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);

                    // With encryption on, the payload box ends up with the decrypted form followed
                    // by the encrypted bytes. With encryption off, it gets only the payload as
                    // hex.
                    if (m_encryptionActivated)
                    {

                        //Make a copy of the encrypted Payload before serializing it decrypted

                        byte[] encryptedPayload = new byte[payload.Length];
                        // payload is saved here because the serialize call below runs before the
                        // encrypted bytes are shown. payload is rebuilt from this copy afterwards.
                        Array.Copy(payload, encryptedPayload, payload.Length);

                        //Copy the decrypted Payload to the text box
                        m_encryptionActivated = false;
                        object objLocal = new object();
                        EventArgs eLocal = new EventArgs();
                        // Calls the serialize button handler directly, with fresh sender and
                        // EventArgs objects. The flag is cleared just before the call, so it runs
                        // with encryption off, and restored straight after.
                        buttonSerialize_Click(objLocal, eLocal);
                        m_encryptionActivated = true;

                        // Appends a marker after whatever the serialize call left in the box, then
                        // the saved encrypted bytes as hex with their own marker. The box reads "…
                        // : DECRYPTED\r\n<hex> : ENCRYPTED\r\n".
                        textBoxPayLoad.Text += " : DECRYPTED\r\n";
                        String payLoadLocal = HexEncoding.ToString(encryptedPayload);
                        textBoxPayLoad.Text += payLoadLocal;
                        textBoxPayLoad.Text += " : ENCRYPTED\r\n";

                        //Get the Encrypted Payload to configure Global Objects
                        payload = new byte[encryptedPayload.Length];
                        // payload is rebuilt from the saved copy, so it holds the encrypted bytes
                        // again whatever the serialize call did with it.
                        Array.Copy(encryptedPayload, payload, encryptedPayload.Length);

                        // The shared globalPayloadMessage is replaced while holding the monitor of
                        // globalAvailable, so this assignment cannot interleave with other code
                        // that locks the same object. Afterwards it refers to the same array as
                        // payload.
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }


                    }
                    else
                    {
                        // Without encryption, the payload's hex text is appended to the box's
                        // existing contents.
                        String payLoad = HexEncoding.ToString(payload);
                        textBoxPayLoad.Text += payLoad;
                    }

                        
                }
                else
                {
                    // A deserialization failure only shows an error box. No controls are filled
                    // and no change handlers are attached.
                    MessageBox.Show("Could not De-Serialize", "Message Form Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with a fixed prefix and swallowed. The form stays open
                // with whatever was filled before the failure.
                LogEvent.LogError("Prepare Message Form: ", ex);
            }
        }
    }
}
