using System;
using System.Linq;
using EVVETIA.EPLEX.BLayer.EPLEXTools;
using EVVETIA.Wireless.BLayer.WirelessTools;
using Xunit;

namespace EPLEXTools.Tests
{
    /// <summary>
    /// Each test builds a message with Make, serializes it, reads it back through ReadBack and
    /// checks that the class-specific fields survived the trip.
    /// </summary>
    public class CodecTests
    {
        /// <summary>
        /// This time has no sub-second part. ReadBack and the form tests compare it for exact
        /// equality after a round trip.
        /// </summary>
        internal static readonly DateTime Time = new DateTime(2021, 6, 1, 12, 30, 15);

        /// <summary>
        /// Fills the header that every message shares with fixed values, then lets fill set the
        /// class fields. T must be the body type that cls creates, or the cast throws
        /// InvalidCastException. It is internal so FormTests can build payloads the same way.
        /// </summary>
        internal static M_XDHSP Make<T>(eLegacyMessageClass cls, Action<T> fill) where T : xDHSP
        {
            M_XDHSP message = new M_XDHSP(cls);
            T body = (T)message.GetMessage();
            body.GatewayUniqueID = new byte[] { 1, 2, 3, 4, 5, 6 };
            body.GatewayID = 513;
            body.MessageTime = Time;
            body.MessageTTL = 9;
            body.Priority = 2;
            // This value is outside the named members. ReadBack expects it to come back as
            // PARTITIONS.
            body.DeviceType = (eDeviceTypes)(-1);
            // 70000 is above 65535, so ReadBack shows the device ID is not cut to 16 bits.
            body.DeviceID = 70000;
            body.TransactionID = 123456;
            // Runs last, so a test can override any of the header defaults above.
            fill(body);
            return message;
        }

        /// <summary>
        /// Round-trips through Serialize and a fresh M_XDHSP. viewedAs is the class the reading
        /// side reports, and it differs from the one given to Make: XDHSP_STATUS_REQUEST, for
        /// example, reads back as MC_XDHSP_STATUS_REQUEST.
        /// </summary>
        static T ReadBack<T>(M_XDHSP made, eLegacyMessageClass viewedAs) where T : xDHSP
        {
            M_XDHSP read = new M_XDHSP();
            Assert.True(read.DeSerialize(made.Serialize(false), false, eWirelessTechnology.E_ZIGBEE));
            Assert.Equal(viewedAs, read.GetMessageClass());
            T msg = Assert.IsType<T>(read.GetMessage());
            Assert.Equal(viewedAs, msg.MessageClass);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, msg.GatewayUniqueID);
            Assert.Equal(513, msg.GatewayID);
            Assert.Equal(Time, msg.MessageTime);
            Assert.Equal(9, msg.MessageTTL);
            Assert.Equal(2, msg.Priority);
            Assert.Equal(eDeviceTypes.PARTITIONS, msg.DeviceType);
            Assert.Equal(70000u, msg.DeviceID);
            Assert.Equal(123456u, msg.TransactionID);
            return msg;
        }

        [Fact]
        public void NetworkAndControlMessagesRoundTrip()
        {
            var net = ReadBack<XDHSP_ZigBeeNetworkControl>(Make<XDHSP_ZigBeeNetworkControl>(eLegacyMessageClass.XDHSP_ZIGBEE_NW_CONTROL, m => m.OpenZigbeeNetwork(15)), eLegacyMessageClass.MC_ZB_NET_CONTROL);
            Assert.Equal(XDHSP_ZigBeeNetworkControl.eZigBeeNetworkControlAttributes.JOIN_ON, net.AttributeSelected);
            Assert.Equal(15, net.MinutesDuration);

            var status = ReadBack<XDHSP_StatusRequest>(Make<XDHSP_StatusRequest>(eLegacyMessageClass.XDHSP_STATUS_REQUEST, m =>
            {
                // Set from raw numbers. The asserts below pin which named members those numbers
                // must read back as.
                m.SelectedRequest = (XDHSP_StatusRequest.eStatusRequestAttributes)0x0304;
                m.SelectedDevices = (XDHSP_StatusRequest.eRequestTypeMasks)0x04;
            }), eLegacyMessageClass.MC_XDHSP_STATUS_REQUEST);
            Assert.Equal(XDHSP_StatusRequest.eStatusRequestAttributes.ZB_TOPOLOGY_REQ, status.SelectedRequest);
            Assert.Equal(XDHSP_StatusRequest.eRequestTypeMasks.PAIREED_ENABLE, status.SelectedDevices);

            var control = ReadBack<XDHSP_LockControl>(Make<XDHSP_LockControl>(eLegacyMessageClass.XDHSP_LOCK_CONTROL, m =>
            {
                // The asserts below expect ZAC_MANAGMENT and SET_ZAC back. Assert.Equal compares
                // enums by value, not by name.
                m.ZACResponse(XDHSP_LockControl.eZACStatus.ZAC_ERROR, 4660);
                m.AddToBroadcastList(5);
                // 100000 is above 65535, so the list must keep full 32-bit IDs in insertion order.
                m.AddToBroadcastList(100000);
            }), eLegacyMessageClass.MC_ZB_LOCK_CONTROL);
            Assert.Equal(XDHSP_LockControl.eLockControlAttributes.ZAC_MANAGMENT, control.SelectedLockCommand);
            Assert.Equal(XDHSP_LockControl.eZACStatus.SET_ZAC, control.ZACAuthenticated);
            Assert.Equal(4660, control.ZACNodeID);
            Assert.Equal(new uint[] { 5, 100000 }, control.GetDeviceList().ToArray());

            var remote = ReadBack<XDHSP_LockControl>(Make<XDHSP_LockControl>(eLegacyMessageClass.XDHSP_LOCK_CONTROL, m => m.RemoteCommand((XDHSP_LockControl.eRemoteLockCommand)0x08)), eLegacyMessageClass.MC_ZB_LOCK_CONTROL);
            Assert.Equal(XDHSP_LockControl.eLockControlAttributes.REMOTE_COMMAND, remote.SelectedLockCommand);
            Assert.Equal(XDHSP_LockControl.eRemoteLockCommand.CLEAR_VALET, remote.SelectedRemoteCommand);

            var misc = ReadBack<XDHSP_MiscellaneousRequest>(Make<XDHSP_MiscellaneousRequest>(eLegacyMessageClass.XDHSP_MISCELLANEOUS_REQUEST, m =>
            {
                m.MiscellaneousRequestAttributes = (XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes)0x2701;
                m.IsLockBusyProg = true;
            }), eLegacyMessageClass.MC_ZB_MISC_REQ);
            Assert.Equal(XDHSP_MiscellaneousRequest.eMiscellaneousRequestAttributes.LOCK_BUSY_OR_PROG, misc.MiscellaneousRequestAttributes);
            Assert.True(misc.IsLockBusyProg);

            // The assert below names ZB_TR_LOST_COMM_TO_LOCK. Assert.Equal compares enums by
            // value, not by name.
            var response = ReadBack<XDHSP_TransactionResponse>(Make<XDHSP_TransactionResponse>(eLegacyMessageClass.XDHSP_TRANSACTION_RESPONSE, m => m.TransactionStatus = XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_LOCK_BUSY), eLegacyMessageClass.MC_ZB_TRANS_RESP);
            Assert.Equal(XDHSP_TransactionResponse.eTransactionStatus.ZB_TR_LOST_COMM_TO_LOCK, response.TransactionStatus);
        }

        [Fact]
        public void GatewayAndRouterMessagesRoundTrip()
        {
            var id = ReadBack<XDHSP_GatewayRouterIdentification>(Make<XDHSP_GatewayRouterIdentification>(eLegacyMessageClass.XDHSP_GW_ROUTER_IDENTIFICATION, m =>
            {
                m.MACAddress = new byte[] { 0xA, 0xB, 0xC, 0xD, 0xE, 0xF };
                m.ControlerType = 3;
                m.IdGatewayID = 7;
                m.NodeID = 8;
                m.ControllerVersion = 300;
                m.EmberVersion = 4;
                m.ControllerBuildDate = Time.AddDays(-1);
                m.AddToList();
            }), eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ID);
            Assert.Equal(new byte[] { 0xA, 0xB, 0xC, 0xD, 0xE, 0xF }, id.MACAddress);
            Assert.Equal(3, id.ControlerType);
            Assert.Equal(7, id.IdGatewayID);
            Assert.Equal(300, id.ControllerVersion);
            Assert.Equal(4, id.EmberVersion);
            Assert.Equal(Time.AddDays(-1), id.ControllerBuildDate);

            // The assert below names ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE for the state written as
            // ZIGBEE_JOIN_OPEN; enums compare by value.
            var st = ReadBack<XDHSP_GatewayRouterStatus>(Make<XDHSP_GatewayRouterStatus>(eLegacyMessageClass.XDHSP_GW_ROUTER_STATUS, m =>
                m.AddToList(new XDHSP_GatewayRouterStatus.ControllerStatusInfo { m_NodeID = 12, m_JoinCount = 600, m_ControllerUpTime = 99999, m_ZigBeeState = XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_JOIN_OPEN })), eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ST);
            var info = Assert.Single(st.GetControllerList());
            Assert.Equal(12, info.m_NodeID);
            Assert.Equal(600, info.m_JoinCount);
            Assert.Equal(99999u, info.m_ControllerUpTime);
            Assert.Equal(XDHSP_GatewayRouterStatus.eZigbeeNetworkStatus.ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE, info.m_ZigBeeState);

            var topo = ReadBack<XDHSP_ZigbeeNetworkTopology>(Make<XDHSP_ZigbeeNetworkTopology>(eLegacyMessageClass.XDHSP_ZIGBEE_NW_TOPOLOGY, m =>
            {
                m.NodeID = 0xABCD;
                // Convert.ToSByte followed by the byte cast stores -40 as its two's-complement
                // byte 0xD8 (216). The assert below expects Hex.ToInt to give -40 back.
                m.RSSITo = (byte)Convert.ToSByte("-40");
                m.AddToList(new XDHSP_ZigbeeNetworkTopology.ControllerTopologyInfo { m_ForwardNodeID = 0x1234, m_LQIFrom = 200 });
            }), eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_NT);
            Assert.Equal(0xABCD, topo.NodeID);
            Assert.Equal(-40, new Hex(new[] { topo.RSSITo }).ToInt());
            var link = Assert.Single(topo.GetControllerList());
            Assert.Equal(0x1234, link.m_ForwardNodeID);
            Assert.Equal(200, link.m_LQIFrom);
        }

        [Fact]
        public void LockMessagesRoundTrip()
        {
            var ident = ReadBack<XDHSP_LockIdentification>(Make<XDHSP_LockIdentification>(eLegacyMessageClass.XDHSP_LOCK_IDENTIFICATION, m =>
            {
                m.LockInternalID = 31;
                m.ProductString = "E-Plex 5700";
                m.LockFWVersion = 0x00030044;
                m.ConfigTimeStamp = Time;
                m.ZigBeeMAC = new byte[] { 1, 1, 2, 3, 5, 8, 13, 21 };
                m.AddToListCurrent();
            }), eLegacyMessageClass.MC_ZB_LOCK_IDENTIFICATION);
            Assert.Equal(31, ident.LockInternalID);
            Assert.Equal("E-Plex 5700", ident.ProductString);
            Assert.Equal(0x00030044u, ident.LockFWVersion);
            Assert.Equal(new byte[] { 1, 1, 2, 3, 5, 8, 13, 21 }, ident.ZigBeeMAC);
            var lockInfo = Assert.Single(ident.GetLockList());
            Assert.Equal("E-Plex 5700", lockInfo.m_ProductString);
            Assert.Equal(Time, lockInfo.m_ConfigTimeStamp);

            var status = ReadBack<XDHSP_LockStatus>(Make<XDHSP_LockStatus>(eLegacyMessageClass.XDHSP_LOCK_STATUS, m =>
            {
                m.BatteryLevel = 0x0605;
                m.Odometer = 1234567;
                m.LockState = 0x0005;
                m.LockModel = new byte[] { 0x41, 0x42 };
                m.AddToList();
            }), eLegacyMessageClass.MC_ZB_LOCK_STATUS);
            Assert.Equal(0x0605, status.BatteryLevel);
            Assert.Equal(1234567u, status.Odometer);
            Assert.Equal(5, status.LockState);
            Assert.Equal(new byte[] { 0x41, 0x42 }, status.LockModel);
            var controller = Assert.Single(status.GetControllerList());
            // The list entry carries the header DeviceID (70000) that Make set.
            Assert.Equal(70000u, controller.m_DeviceID);
            Assert.Equal(new byte[] { 0x41, 0x42 }, controller.m_LockModel);

            var rf = ReadBack<XDHSP_LockRFState>(Make<XDHSP_LockRFState>(eLegacyMessageClass.XDHSP_LOCK_RF_STATE, m => { m.LockID = 77; m.LockRFState = 2; }), eLegacyMessageClass.MC_ZB_RF_STATE);
            Assert.Equal(77, rf.LockID);
            Assert.Equal(2, rf.LockRFState);

            // 3000000000 is above int.MaxValue, so LockZACID must hold the full unsigned 32-bit
            // range.
            var zac = ReadBack<XDHSP_ZACRequest>(Make<XDHSP_ZACRequest>(eLegacyMessageClass.XDHSP_ZAC_REQUEST, m => { m.LockZACID = 3000000000; m.NodeID = 9; }), eLegacyMessageClass.MC_ZB_ZAC_REQ);
            Assert.Equal(3000000000u, zac.LockZACID);
            Assert.Equal(9, zac.NodeID);
        }

        [Fact]
        public void LockEventCarriesAnAuditRecord()
        {
            byte[] record = { 0x40, 0x21, 0x00, 0x00, 0x04, 0xD2, 0x00, 0x01, 0x51, 0x80 };
            // Three zero bytes come before the record, the same offset-3 layout that
            // AuditRecordTests builds for ParseBufferDataLegacy.
            byte[] events = new byte[3 + record.Length];
            record.CopyTo(events, 3);
            var msg = ReadBack<XDHSP_LockEvent>(Make<XDHSP_LockEvent>(eLegacyMessageClass.XDHSP_LOCK_EVENT, m => { m.LockID = 5; m.OTALockEvents = events; }), eLegacyMessageClass.MC_ZB_LOCK_EVENT);
            Assert.Equal(5, msg.LockID);
            AuditRecord_5700 audit = new AuditRecord_5700();
            // The record is read from LockEvents, which is filled from what was written to
            // OTALockEvents.
            Assert.True(audit.ParseBufferDataLegacy(msg.LockEvents));
            Assert.Equal(UserTypes.Software, audit.UserType);
            Assert.Equal(AuditEvents5700.POWER_UP, audit.AuditEvent);
            Assert.Equal(new DateTime(2000, 1, 2), audit.EventTime);
        }

        [Fact]
        public void HexTextRoundTrips()
        {
            byte[] bytes = { 0x00, 0x1A, 0xFF, 0x80 };
            string text = HexEncoding.ToString(bytes);
            int discarded;
            Assert.Equal(bytes, HexEncoding.GetBytes(text, out discarded));
            // The out value counts the characters that GetBytes could not use as hex digits.
            Assert.Equal(3, discarded);
            // Lower-case digits are accepted. Here 3 counts the two spaces plus the unpaired
            // trailing 'e'.
            Assert.Equal(new byte[] { 0xAB, 0xCD }, HexEncoding.GetBytes("ab cd e", out discarded));
            Assert.Equal(3, discarded);
        }

        [Fact]
        public void UnreadableBytesAreRefused()
        {
            // Starts from a valid payload, so each refusal below comes only from the change made
            // to it.
            byte[] good = Make<XDHSP_LockRFState>(eLegacyMessageClass.XDHSP_LOCK_RF_STATE, m => m.LockID = 1).Serialize(false);
            M_XDHSP read = new M_XDHSP();
            // Take copies the array, so good stays whole for the last case. A payload missing its
            // last byte must fail, and so must an empty buffer.
            Assert.False(read.DeSerialize(good.Take(good.Length - 1).ToArray(), false, eWirelessTechnology.E_ZIGBEE));
            Assert.False(read.DeSerialize(new byte[0], false, eWirelessTechnology.E_ZIGBEE));
            // Changing only the first byte must also make DeSerialize return false. The same
            // reader is reused after each failure.
            good[0] = 0x7E;
            Assert.False(read.DeSerialize(good, false, eWirelessTechnology.E_ZIGBEE));
        }
    }
}
