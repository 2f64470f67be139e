using System;
using System.Windows.Forms;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
public partial class xDHSPMessageViewerMakerForm : Form
{
    /// <summary>
    /// Builds one gateway message from the form fields according to comboBoxListOfMessages,
    /// serializes it and publishes the bytes. Every click creates a new message object, so no
    /// command or list entry carries over from an earlier click.
    /// </summary>
    private void buttonSerialize_Click(object sender, EventArgs e)
    {
        try
        {
            switch (comboBoxListOfMessages.SelectedIndex)
            {
                case 1:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_ZIGBEE_NW_CONTROL);
                        // The result of GetMessage is cast to the body type that matches the class
                        // passed to the constructor. If the two ever disagree, the cast throws
                        // InvalidCastException, which is caught below.
                        XDHSP_ZigBeeNetworkControl msgBase = (XDHSP_ZigBeeNetworkControl)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        // All numeric header fields are decimal. Convert throws FormatException
                        // for empty or non-numeric text, and OverflowException outside the type's
                        // range: 0..65535 here, 0..255 for the byte fields.
                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        // DateTime.Parse follows the current Windows culture, so the same text may
                        // parse differently or fail on a machine with other regional settings.
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        // Combo positions map directly to enum members, so reordering the combo
                        // items changes what is sent. With no selection (index -1) no case
                        // matches, and DeviceType keeps the value the new message object starts
                        // with.
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                // Index 3 stores the raw value -1, which is none of the named
                                // eDeviceTypes members. C# does not check casts to enum types, so
                                // the value is kept as is.
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        // The decoded bytes are copied into a fixed 6-byte field, left-aligned and
                        // zero-padded. For example, 3 decoded bytes become those 3 followed by 3
                        // zero bytes. More than 6 decoded bytes make Array.Copy throw
                        // ArgumentException, and the message is not built.
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        // Each message type reads its own transaction ID box, while the header
                        // boxes are shared by all types.
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcom0002.Text);
                        switch (comboBoxControlMessagecmd0002.SelectedIndex)
                        {
                            case 0x000:
                                // The join duration must be 0..255; a larger value overflows and
                                // the message is not built.
                                msgBase.OpenZigbeeNetwork(Convert.ToByte(textBoxJoinOnDurationcmd0002.Text));
                                break;
                            case 0x001:
                                msgBase.CloseZigbeeNetwork();
                                break;
                            case 0x002:
                                msgBase.RemoveZigbeeNetwork();
                                break;
                            case 0x003: //NCP factory reset
                                break;
                        }

                        // The message is serialized with or without encryption according to
                        // m_encryptionActivated at the moment of the click. The same array is then
                        // published and shown.
                        payload = message.Serialize(m_encryptionActivated);
                        // The payload reference is swapped under the lock on globalAvailable, so
                        // code that reads globalPayloadMessage must take the same lock.
                        // Serialization finishes before the lock is taken, so the lock is held
                        // only for the assignment.
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        // The hex text is made only after the bytes are published. When the text
                        // box shows a new payload, globalPayloadMessage already holds it.
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 2:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_STATUS_REQUEST);
                        XDHSP_StatusRequest msgBase = (XDHSP_StatusRequest)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0003.Text);
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);
                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        switch (comboBoxSelectedDevicescmd0003.SelectedIndex)
                        {
                            case 0:
                                msgBase.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)(0);
                                break;
                            case 1:
                                msgBase.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)(0x01);
                                break;
                            case 2:
                                msgBase.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)(0x02);
                                break;
                            case 3:
                                msgBase.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)(0x04);
                                break;
                            case 4:
                                // 0x07 is 0x01 | 0x02 | 0x04, so the last entry selects all three
                                // single-bit masks at once. Index 0 selects none.
                                msgBase.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)(0x07);
                                break;
                        }
                        switch (comboBoxSelectedRequestcmd0003.SelectedIndex)
                        {
                            case 0:
                                // The first five entries send 0x0300 plus the combo index, so
                                // index 2 gives 0x0302. The sixth entry sends 0x0000. The combo
                                // item order must follow this.
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0300);
                                break;
                            case 1:
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0301);
                                break;
                            case 2:
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0302);
                                break;
                            case 3:
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0303);
                                break;
                            case 4:
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0304);
                                break;
                            case 5:
                                msgBase.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)(0x0000);
                                break;

                        }
                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 3:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_ZIGBEE_MISC_CONTROL);
                        XDHSP_ZigbeeMiscControl msgBase = (XDHSP_ZigbeeMiscControl)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0004.Text);
                        switch (comboBoxResetControllercmd0004.SelectedIndex)
                        {
                            case 0x000:
                                msgBase.ResetGateway();
                                break;
                            case 0x001:
                                msgBase.ResetAllRouters();
                                break;
                            case 0x002:
                                break;
                        }

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 6:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_CONTROL);
                        XDHSP_LockControl msgBase = (XDHSP_LockControl)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0011.Text);
                        // The selected tab, not a combo box, picks the lock-control command.
                        // Fields on the other tabs are not read, so invalid text there does no
                        // harm. If no case matches, no command method is called.
                        switch (tabControl2.SelectedIndex)
                        {
                            case 0:
                                switch (comboBoxZACStatuscmd0011.SelectedIndex)
                                {
                                    case 0x000:
                                        // The ZAC node ID is decimal here, unlike the hex node IDs
                                        // of the topology message.
                                        msgBase.ZACResponse(XDHSP_LockControl.eZACStatus.ZAC_OK, Convert.ToUInt16(textBoxZACNodeIdcmd0011.Text));
                                        break;
                                    case 0x001:
                                        msgBase.ZACResponse(XDHSP_LockControl.eZACStatus.ZAC_ERROR, Convert.ToUInt16(textBoxZACNodeIdcmd0011.Text));
                                        break;
                                    case 0x002:
                                        msgBase.ZACResponse(XDHSP_LockControl.eZACStatus.ZAC_ERROR_UNKNOWN, Convert.ToUInt16(textBoxZACNodeIdcmd0011.Text));
                                        break;
                                }
                                break;
                            case 1:
                                switch (comboBoxCommandCodecmd0011.SelectedIndex)
                                {
                                    case 0x000:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_LOCK_BASIC);
                                        break;
                                    case 0x001:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_UNLOCK_BASIC);
                                        break;
                                    case 0x002:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_PANIC);
                                        break;
                                    case 0x003:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_BOLT_IN);
                                        break;
                                    case 0x004:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_BOLT_OUT);
                                        break;
                                    case 0x005:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_SRELEASE);
                                        break;
                                    case 0x006:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_SCLOSE);
                                        break;
                                    case 0x007:
                                        // Index 7 casts the raw value 0x08 to the enum without
                                        // using a named member. Index 8 is the named NONE command.
                                        msgBase.RemoteCommand((XDHSP_LockControl.eRemoteLockCommand)(0x08));
                                        break;
                                    case 0x008:
                                        msgBase.RemoteCommand(XDHSP_LockControl.eRemoteLockCommand.LOCK_RFFOBC_CMD_NONE);
                                        break;

                                }
                                break;
                            case 2:
                                // The audit count is read as a decimal UInt16, 0..65535.
                                msgBase.GetMostRecentAudits(Convert.ToUInt16(textBoxNumberOfAuditscmd0011.Text));
                                break;
                            case 3:
                                // The magic key is read as a decimal UInt16, 0..65535.
                                msgBase.FactoryReset(Convert.ToUInt16(textBoxMagicKeycmd0011.Text));
                                break;
                            case 4:
                                msgBase.GetDiagnostics();
                                break;
                        }
                        // An empty box splits into a single empty entry, which the length test
                        // below skips, so no device is added.
                        if (textBoxDeviceListcmd0011.Text != null)
                        {
                            string[] strArray = textBoxDeviceListcmd0011.Text.Split(',');
                            for (int i = 0; i < strArray.Length; ++i)
                            {
                                // Empty entries, from "1,,2" or a trailing comma, are skipped.
                                // Convert.ToUInt32 accepts surrounding spaces as in "1, 2". An
                                // entry made only of spaces has non-zero length, throws
                                // FormatException and stops the whole message. Duplicate IDs are
                                // each added; nothing here removes them.
                                if (strArray[i].Length > 0)
                                {
                                    uint deviceId = Convert.ToUInt32(strArray[i]);
                                    msgBase.AddToBroadcastList(deviceId);
                                }
                            }
                        }

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 7:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_GW_ROUTER_IDENTIFICATION);
                        XDHSP_GatewayRouterIdentification msgBase = (XDHSP_GatewayRouterIdentification)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0020.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.ControlerType = Convert.ToByte(textBoxControllerTypecmd0020.Text);
                        msgBase.IdGatewayID = Convert.ToUInt16(textBoxGatewayIDcmd0020.Text);
                        msgBase.NodeID = Convert.ToUInt16(textBoxNodeIDcmd0020.Text);
                        msgBase.ControllerVersion = Convert.ToUInt16(textBoxControllerVersioncmd0020.Text);
                        msgBase.AVRVersion = Convert.ToUInt16(textBoxAVRVersioncmd0020.Text);
                        msgBase.AVRBootVersion = Convert.ToUInt16(textBoxAVRBootVersioncmd0020.Text);
                        msgBase.EmberVersion = Convert.ToUInt16(textBoxEmberVersioncmd0020.Text);
                        byte[] tmpMACbytes = HexEncoding.GetBytes(textBoxMacAddresscmd0020.Text, out retrievedLength);
                        byte[] MACAddressBytes = new byte[6];
                        // The controller MAC follows the same rule: at most 6 bytes, with trailing
                        // zeros when fewer are given.
                        Array.Copy(tmpMACbytes, MACAddressBytes, tmpMACbytes.Length);
                        msgBase.MACAddress = MACAddressBytes;
                        // The build date is parsed with the current culture, like the header
                        // message time.
                        msgBase.ControllerBuildDate = DateTime.Parse(textBoxControllerBuildDatecmd0020.Text);
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0020.Text);
                        // AddToList takes no arguments, so it can only draw on msgBase's current
                        // properties. Every identification field, including the MAC and the build
                        // date, is assigned before this call.
                        msgBase.AddToList();
                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 8:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_GW_ROUTER_STATUS);
                        XDHSP_GatewayRouterStatus msgBase = (XDHSP_GatewayRouterStatus)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;

                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;


                        XDHSP_GatewayRouterStatus.ControllerStatusInfo ctrlInfo = new XDHSP_GatewayRouterStatus.ControllerStatusInfo();

                        ctrlInfo.m_ControlerType = Convert.ToByte(textBoxControllerTypecmd0021.Text);
                        ctrlInfo.m_StatusGatewayID = Convert.ToUInt16(textBoxGatewayIdcmd0021.Text);
                        ctrlInfo.m_NodeID = Convert.ToUInt16(textBoxNodeIdcmd0021.Text);
                        // The lock counts are bytes (0..255), the join and unjoin counts are
                        // UInt16, and the uptime is UInt32, all decimal.
                        ctrlInfo.m_LockCount = Convert.ToByte(textBoxLockCountcmd0021.Text);
                        ctrlInfo.m_JoinCount = Convert.ToUInt16(textBoxJoinCountcmd0021.Text);
                        ctrlInfo.m_UnjoinCount = Convert.ToUInt16(textBoxUnjoinCountcmd0021.Text);
                        ctrlInfo.m_ControllerUpTime = Convert.ToUInt32(textBoxControllerUpTimecmd0021.Text);
                        ctrlInfo.m_TotalLockCount = Convert.ToByte(textBoxTotalLockCountcmd0021.Text);
                        // With no selection, m_ZigBeeState keeps its default in the new
                        // ControllerStatusInfo.
                        switch (comboBoxZigbeeStatecmd0021.SelectedIndex)
                        {
                            case 0:
                                ctrlInfo.m_ZigBeeState = XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_OFF;
                                break;
                            case 1:
                                ctrlInfo.m_ZigBeeState = XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_GATEWAY;
                                break;
                            case 2:
                                ctrlInfo.m_ZigBeeState = XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_JOIN_OPEN;
                                break;
                            case 3:
                                ctrlInfo.m_ZigBeeState = XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_JOIN_CLOSED;
                                break;
                        }

                        // Each message carries exactly one controller status entry, because a
                        // fresh message is created on every click.
                        msgBase.AddToList(ctrlInfo);

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 9:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_ZIGBEE_NW_TOPOLOGY);
                        XDHSP_ZigbeeNetworkTopology msgBase = (XDHSP_ZigbeeNetworkTopology)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        // These seven fields are parsed from the text boxes even when the list
                        // view has rows. All of them must hold valid text or nothing is built,
                        // though only the empty-list branch copies them into an entry.
                        msgBase.ZDeviceType = Convert.ToByte(textBoxZDeviceTypecmd0022.Text);
                        // NodeID and ForwardNodeID are read as hexadecimal here, while the NodeID
                        // fields of the other message types are decimal. "1A2B" gives 6699, and
                        // "6699" gives 0x6699 = 26265. Up to four hex digits fit; a fifth raises
                        // OverflowException.
                        msgBase.NodeID = Convert.ToUInt16(textBoxNodeIdcmd0022.Text, 16);
                        msgBase.ForwardNodeID = Convert.ToUInt16(textBoxForwardNodeIdcmd0022.Text, 16);
                        // Parsed as a signed value in -128..127 and then cast to byte, which keeps
                        // the two's-complement bits. "-60" becomes 196 (0xC4) and "-1" becomes
                        // 255. Text from 128 to 255 would fit a byte, but ToSByte throws
                        // OverflowException for it and the whole message stops in the catch below.
                        msgBase.RSSITo = (byte)Convert.ToSByte(textBoxRSSITocmd0022.Text);
                        msgBase.RSSIFrom = (byte)Convert.ToSByte(textBoxRSSIFromcmd0022.Text);
                        // LQI goes through the same signed parse as RSSI, so only -128..127 is
                        // accepted. "100" stays 100 and "-2" is stored as 254.
                        msgBase.LQITo = (byte)Convert.ToSByte(textBoxLQITocmd0022.Text);
                        msgBase.LQIFrom = (byte)Convert.ToSByte(textBoxLQIFromcmd0022.Text);

                        // With no rows, exactly one topology entry is built from the text box
                        // values. With rows, one entry is built per row, and the text box values
                        // reach only msgBase's own properties, not the list.
                        if (listViewNetTopologyCmd0022.Items.Count == 0)
                        {
                            XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo ctrlInfo = new XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo();

                            ctrlInfo.m_ZDeviceType = msgBase.ZDeviceType;
                            ctrlInfo.m_NodeID = msgBase.NodeID;
                            ctrlInfo.m_ForwardNodeID = msgBase.ForwardNodeID;
                            ctrlInfo.m_RSSITo = msgBase.RSSITo;
                            ctrlInfo.m_RSSIFrom = msgBase.RSSIFrom;
                            ctrlInfo.m_LQITo = msgBase.LQITo;
                            ctrlInfo.m_LQIFrom = msgBase.LQIFrom;
                            msgBase.AddToList(ctrlInfo);
                        }
                        else
                        {
                            // Each row needs at least seven subitems in this column order: device
                            // type, node ID (hex), forward node ID (hex), RSSI to, RSSI from, LQI
                            // to, LQI from. SubItems[0] is the row's own text. A shorter row
                            // throws ArgumentOutOfRangeException, and the entries already added
                            // are dropped because nothing is serialized.
                            foreach (ListViewItem item in listViewNetTopologyCmd0022.Items)
                            {
                                XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo ctrlInfo = new XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo();

                                ctrlInfo.m_ZDeviceType = Convert.ToByte(item.SubItems[0].Text);
                                ctrlInfo.m_NodeID = Convert.ToUInt16(item.SubItems[1].Text, 16);
                                ctrlInfo.m_ForwardNodeID = Convert.ToUInt16(item.SubItems[2].Text, 16);
                                ctrlInfo.m_RSSITo = (byte)Convert.ToSByte(item.SubItems[3].Text);
                                ctrlInfo.m_RSSIFrom = (byte)Convert.ToSByte(item.SubItems[4].Text);
                                ctrlInfo.m_LQITo = (byte)Convert.ToSByte(item.SubItems[5].Text);
                                ctrlInfo.m_LQIFrom = (byte)Convert.ToSByte(item.SubItems[6].Text);
                                msgBase.AddToList(ctrlInfo);
                            }
                        }
                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 10:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_IDENTIFICATION);
                        XDHSP_LockIdentification msgBase = (XDHSP_LockIdentification)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex) 
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0023.Text);

                        msgBase.LockInternalID = Convert.ToUInt16(textBoxLockIDcmd0023.Text);
                        msgBase.NodeID = Convert.ToUInt16(textBoxNodeIDcmd0023.Text);//unique within the network
                        // The product string is passed as typed; no length limit is applied here.
                        msgBase.ProductString = textBoxProductStringcmd0023.Text;
                        msgBase.LockFWVersion = Convert.ToUInt32(textBoxLockFWVersioncmd0023.Text);
                        msgBase.AVRVersion = Convert.ToUInt16(textBoxAVRVersioncmd0023.Text);
                        msgBase.AVRBootVersion = Convert.ToUInt16(textBoxAVRBootVersioncmd0023.Text);
                        msgBase.EmberVersion = Convert.ToUInt16(textBoxEmberVersioncmd0023.Text);
                        msgBase.LockBootVersion = Convert.ToUInt16(textBoxLockBootVersioncmd0023.Text);
                        msgBase.ConfigTimeStamp = DateTime.Parse(textBoxConfigTimeStampcmd0023.Text);

                        tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxZigbeeMACcmd0023.Text, out retrievedLength);
                        byte[] zigbeeMACBytes = new byte[8];
                        // The ZigBee MAC is 8 bytes, not 6 like the gateway unique ID. Fewer
                        // decoded bytes are padded with trailing zeros, and more than 8 throw
                        // ArgumentException.
                        Array.Copy(tmpUniqueIdbytes, zigbeeMACBytes, tmpUniqueIdbytes.Length);
                        msgBase.ZigBeeMAC = zigbeeMACBytes;

                        // Like the parameterless AddToList in the other types, this is called only
                        // after the ZigBee MAC and every other identification field are set.
                        msgBase.AddToListCurrent();
                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 11:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_EVENT);
                        XDHSP_LockEvent msgBase = (XDHSP_LockEvent)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.LockID = Convert.ToUInt16(textBoxLockIdcmd0024.Text);
                        msgBase.LockErrorStatus = Convert.ToByte(textBoxLockErrorStatuscmd0024.Text); 
                        // There is no fixed length here: the event bytes go in exactly as decoded,
                        // so their count follows the typed text.
                        msgBase.OTALockEvents = HexEncoding.GetBytes(textBoxLockEventcmd0024.Text, out retrievedLength);

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 13:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_UPDATE_PROGRESS);
                        XDHSP_LockUpdateProgress msgBase = (XDHSP_LockUpdateProgress)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex) 
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        // UpdateProgress is a byte (0..255); no other range is applied here.
                        msgBase.UpdateProgress = Convert.ToByte(textBoxUpdateProgresscmd0026.Text);
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIdcmd0026.Text);

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 14:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_MISCELLANEOUS_REQUEST);
                        XDHSP_MiscellaneousRequest msgBase = (XDHSP_MiscellaneousRequest)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);
                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0027.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;
                        switch (comboBoxTimeSyncRequestcmd0027.SelectedIndex)
                        {
                            case 0:
                                // The attribute values 0x2700, 0x2701 and 0x0000 are cast
                                // directly. Only 0x2701 also sets IsLockBusyProg; for the others
                                // that property keeps its initial value.
                                msgBase.MiscellaneousRequestAttributes = (XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes)(0x2700);
                                break;
                            case 1:
                                msgBase.MiscellaneousRequestAttributes = (XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes)(0x2701);
                                // The first entry sets busy (true) and the second not busy
                                // (false). With no selection the property is left unchanged.
                                switch (comboBoxLockProgReadycmd0027.SelectedIndex)
                                {
                                    case 0:
                                        msgBase.IsLockBusyProg = true;
                                        break;
                                    case 1:
                                        msgBase.IsLockBusyProg = false;
                                        break;
                                }
                                break;
                            case 2:
                                msgBase.MiscellaneousRequestAttributes = (XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes)(0x0000);
                                break;

                        }

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 15:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_TRANSACTION_RESPONSE);
                        XDHSP_TransactionResponse msgBase = (XDHSP_TransactionResponse)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        msgBase.TransactionID = Convert.ToUInt32(textBoxTransactionIDcmd0028.Text);
                        // Combo positions map one-to-one onto eTransactionStatus members. With no
                        // selection, TransactionStatus keeps its initial value.
                        switch (comboBoxTransactionStatuscmd0028.SelectedIndex)
                        {
                            case 0x000:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_SUCCESS;
                                break;
                            case 0x001:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_NETWORK;
                                break;
                            case 0x002:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_NOT_COMMISSIONED;
                                break;
                            case 0x003:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_NOT_IN_RANGE;
                                break;
                            case 0x004:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_NETWORK_OPEN;
                                break;
                            case 0x005:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_NETWORK_CLOSED;
                                break;
                            case 0x006:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_LOCK_BUSY;
                                break;
                            case 0x007:
                                msgBase.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_UNKNOWN;
                                break;
                        }

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 16:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_RF_STATE);
                        XDHSP_LockRFState msgBase = (XDHSP_LockRFState)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;
                        msgBase.LockID = Convert.ToUInt16(textBoxLockIDcmd0029.Text);
                        // Only 0, 1 or 2 is ever set here. With no selection, LockRFState keeps
                        // its initial value.
                        switch (comboBoxRFStatecmd0029.SelectedIndex)
                        {
                            case 0x000:
                                msgBase.LockRFState = 0x00;//Transmit and receive
                                break;
                            case 0x001:
                                msgBase.LockRFState = 0x01;//RF silent (Receive only)
                                break;
                            case 0x002:
                                msgBase.LockRFState = 0x02;//RF disabled
                                break;
                        }

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 17:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_LOCK_STATUS);
                        XDHSP_LockStatus msgBase = (XDHSP_LockStatus)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex) 
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        // Here the header device ID is parsed as UInt16, so it must be 0..65535
                        // for this message type. The other types accept the full UInt32 range.
                        msgBase.DeviceID = Convert.ToUInt16(textBoxMessageDeviceID.Text);


                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        // This assignment replaces the header device ID set above, so the lock
                        // status device ID is the one serialized.
                        msgBase.DeviceID = Convert.ToUInt16(textBoxDeviceIDcmd0030.Text);
                        msgBase.BatteryLevel = Convert.ToUInt16(textBoxBatteryLevetcmd0030.Text);
                        msgBase.BatteryState = Convert.ToByte(textBoxBatteryStatecmd0030.Text);
                        msgBase.LockHWFlags = Convert.ToByte(textBoxLockHWFlagscmd0030.Text);
                        msgBase.LockFunction = Convert.ToByte(textBoxLockFunctioncmd0030.Text);
                        msgBase.Odometer = Convert.ToUInt32(textBoxOdometercmd0030.Text);
                        msgBase.Openings = Convert.ToUInt32(textBoxOpeningscmd0030.Text);
                        msgBase.LockState = Convert.ToByte(textBoxLockStatecmd0030.Text);
                        // One byte is stored per character, taken from its UTF-16 code unit, so
                        // "AB" gives 0x41 0x42. A character above U+00FF makes Convert.ToByte
                        // throw OverflowException. Empty text gives a zero-length array, not null.
                        msgBase.LockModel = new byte[textBoxLockModelcmd0030.Text.Length];
                        for (int uiModel = 0; uiModel < textBoxLockModelcmd0030.Text.Length; uiModel++)
                        {
                            msgBase.LockModel[uiModel] = Convert.ToByte(textBoxLockModelcmd0030.Text[uiModel]);
                        }
                        // AddToList takes no arguments, so anything it adds can only come from
                        // properties already set on msgBase. Keep it after the last field
                        // assignment.
                        msgBase.AddToList();

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                case 18:
                    {
                        M_XDHSP message = new M_XDHSP(eLegacyMessageClass.XDHSP_ZAC_REQUEST);
                        XDHSP_ZACRequest msgBase = (XDHSP_ZACRequest)message.GetMessage();

                        eMessageTypes type = message.GetMessageType();
                        eLegacyMessageClass msgClass = message.GetMessageClass();

                        msgBase.GatewayID = Convert.ToUInt16(textBoxGatewayId.Text);
                        msgBase.MessageTime = DateTime.Parse(textBoxMessageTime.Text);
                        msgBase.MessageTTL = Convert.ToByte(textBoxMessageDuration.Text);
                        msgBase.Priority = Convert.ToByte(textBoxMessagePrirority.Text);
                        switch (comboBoxDeviceType.SelectedIndex)
                        {
                            case 0:
                                msgBase.DeviceType = eDeviceTypes.GATEWAY;
                                break;
                            case 1:
                                msgBase.DeviceType = eDeviceTypes.ROUTERLOCK;
                                break;
                            case 2:
                                msgBase.DeviceType = eDeviceTypes.INDEPENDENTLOCK;
                                break;
                            case 3:
                                msgBase.DeviceType = (eDeviceTypes)(-1);
                                break;
                        }
                        msgBase.DeviceID = Convert.ToUInt32(textBoxMessageDeviceID.Text);

                        int retrievedLength;
                        byte[] tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxGatewayUniqueID.Text, out retrievedLength);
                        byte[] protocolNetworkBytes = new byte[6];
                        Array.Copy(tmpUniqueIdbytes, protocolNetworkBytes, tmpUniqueIdbytes.Length);
                        msgBase.GatewayUniqueID = protocolNetworkBytes;

                        // LockZACID takes the full decimal UInt32 range.
                        msgBase.LockZACID = Convert.ToUInt32(textBoxZACcmd0031.Text);
                        msgBase.LockID = Convert.ToUInt16(textBoxLockIDcmd0031.Text);
                        msgBase.NodeID = Convert.ToUInt16(textBoxNodeIDcmd0031.Text);

                        tmpUniqueIdbytes = HexEncoding.GetBytes(textBoxMACcmd0031.Text, out retrievedLength);
                        byte[] MACAddressBytes = new byte[8];
                        // This is also an 8-byte field, with the same padding and length limit as
                        // the lock identification ZigBee MAC.
                        Array.Copy(tmpUniqueIdbytes, MACAddressBytes, tmpUniqueIdbytes.Length);
                        msgBase.ZigbeeMAC = MACAddressBytes;

                        payload = message.Serialize(m_encryptionActivated);
                        lock (globalAvailable)
                        {
                            globalPayloadMessage = payload;
                        }
                        textBoxPayLoad.Text = HexEncoding.ToString(payload); // encoded msg to send
                    }
                    break;
                // Indexes 0, 4, 5 and 12 do nothing and show no message, so the previous payload
                // stays in place.
                case 0:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 12:
                    break;
                // Any other index, including -1 when nothing is selected, only shows the message
                // box.
                default:
                    MessageBox.Show("Undefined message type!");
                    break;
            }
        }
        catch (Exception ex)
        {
            // Every parse, range, cast or copy failure ends here. The payload from an earlier click
            // is dropped, so it is neither shown nor sent, and the pay load box shows the error.
            LogEvent.LogError("buttonSerialize_Click : ", ex);
            lock (globalAvailable)
            {
                payload = null;
                globalPayloadMessage = null;
            }
            textBoxPayLoad.Text = "Could not Serialize: " + ex.Message;
        }
    }

}

}
