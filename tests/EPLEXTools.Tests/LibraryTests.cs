using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using EVVETIA.EPLEX.BLayer.EPLEXTools;
using EVVETIA.GEN.Tools;
using EVVETIA.Wireless.BLayer.WirelessTools;
using Xunit;

namespace EPLEXTools.Tests
{
    public class EPlexConvertTests
    {
        [Fact]
        public void AuditBytesBecomeEventAndDatabaseCode()
        {
            // User byte 0x00 is None. Under None, event byte 0x03 is CLOSED, which the database
            // stores as 3.
            UserTypes user = EPlexConvert.LockByteToUserType(0x00);
            Assert.Equal(UserTypes.None, user);
            AuditEvents5700 evt = EPlexConvert.ToAuditEvents5700(user, 0x03);
            Assert.Equal(AuditEvents5700.CLOSED, evt);
            Assert.Equal(3, EPlexConvert.ToDBEventVal(evt));
            // An extended-audit record knows only 0xAD; a combined user-type byte is Unknown.
            Assert.Equal(AuditEvents5700.DISABLED_BY_POST_LOGIN_SLEEP, EPlexConvert.ToAuditEvents5700(EPlexConvert.LockByteToUserType(0xFE), 0xAD));
            Assert.Equal(UserTypes.Unknown, EPlexConvert.LockByteToUserType(0x03));
            Assert.Equal(AuditEvents5700.NO_MENU_ITEM, EPlexConvert.ToAuditEvents5700(UserTypes.Unknown, 0x03));
        }

        [Fact]
        public void DateTimeBecomesSecondsSince2000()
        {
            // Worked example: one day plus one minute and one second is 86400 + 61 seconds after
            // 2000-01-01 00:00:00. A date before 2000 gives 0, not a wrapped value.
            Assert.Equal(86400u + 61u, EPlexConvert.ToU32SecondsSinceY2K(new DateTime(2000, 1, 2, 0, 1, 1)));
            Assert.Equal(0u, EPlexConvert.ToU32SecondsSinceY2K(new DateTime(1999, 12, 31)));
        }

        [Fact]
        public void UnknownCardTypeFillsErrorInfo()
        {
            ErrorInfo ei = new ErrorInfo();
            // ei is passed by ref and reused. A known code leaves ErrorDetected false. 0x0C is not
            // a card type, and the message names it in decimal as "(12)".
            Assert.Equal(CardTypes.HIDProx, EPlexConvert.ToCardType(0x0A, ref ei));
            Assert.False(ei.ErrorDetected);
            Assert.Equal(CardTypes.Unknown, EPlexConvert.ToCardType(0x0C, ref ei));
            Assert.True(ei.ErrorDetected);
            Assert.Contains("(12)", ei.ErrorMsg);
        }

        [Fact]
        public void NamesAndIndexesReadBackAsWritten()
        {
            // Round-trips through both the name form and the index form. ei must stay clear for a
            // known function.
            Assert.Equal(LockFiles_5700.Settings2, EPlexConvert.ToLockFiles_5700(EPlexConvert.ToString(LockFiles_5700.Settings2)));
            ErrorInfo ei = new ErrorInfo();
            Assert.Equal(LockFunctionType.Latch, EPlexConvert.IndexToLockFunction(EPlexConvert.LockFunctionToIndexByte(LockFunctionType.Latch, ref ei)));
            Assert.False(ei.ErrorDetected);
        }

        [Fact]
        public void ConversionErrorKeepsItsMessageAsException()
        {
            // Uses ThrowsAny because only the message text is pinned, not the exception type.
            Exception ex = Assert.ThrowsAny<Exception>(() => EPlexConvert.ToProxMode(99));
            Assert.Equal("Invalid Prox Data Format encountered in EPlexConvert.ToProxMode(int)", ex.Message);
        }
    }

    public class AuditRecordTests
    {
        /// <summary>
        /// One audit record in the form ParseBufferData takes. The legacy form below is the same
        /// bytes after three leading bytes.
        /// </summary>
        static readonly byte[] Record = { 0x04, 0x21, 0x00, 0x12, 0x34, 0x56, 0x00, 0x01, 0x51, 0x81 };

        [Fact]
        public void RecordAndLegacyRecordDecodeAlike()
        {
            // 13 is the 3 leading bytes plus the 10-byte record.
            byte[] legacy = new byte[13];
            Array.Copy(Record, 0, legacy, 3, Record.Length);
            foreach (bool isLegacy in new[] { false, true })
            {
                AuditRecord_5700 rec = new AuditRecord_5700();
                // Both parsers must give the same user type, event, PIN and time.
                Assert.True(isLegacy ? rec.ParseBufferDataLegacy(legacy) : rec.ParseBufferData(Record));
                Assert.Equal(UserTypes.Access, rec.UserType);
                Assert.Equal(AuditEvents5700.POWER_UP, rec.AuditEvent);
                Assert.Equal(123456, rec.UserPIN);
                Assert.Equal(new DateTime(2000, 1, 2, 0, 0, 1), rec.EventTime);
            }
        }

        [Fact]
        public void RecordWithoutUserHasNoPin()
        {
            AuditRecord_5700 rec = new AuditRecord_5700();
            // With no user, the PIN reads -1 and magUserID reads 0. The return value is not
            // checked.
            rec.ParseBufferData(new byte[] { 0x00, 0x03, 0xFF, 0xFF, 0xFF, 0xFF, 0, 0, 0, 0 });
            Assert.Equal(-1, rec.UserPIN);
            Assert.Equal(0, rec.magUserID);
            Assert.Equal(AuditEvents5700.CLOSED, rec.AuditEvent);
        }
    }

    public class CardDataTests
    {
        [Fact]
        public void FacilityAndCardRoundTripThroughRawData()
        {
            // Starts as null; the converter fills it through ref.
            byte[] buf = null;
            Assert.True(CCardData.ConvertFacilityAndCardIDToRawDataWithParity(40000u, 200u, ref buf));
            // Little-endian, so buf[0] is the lowest byte. Shifts bind tighter than |, so no
            // parentheses are needed.
            ulong raw = (ulong)(buf[0] | buf[1] << 8 | buf[2] << 16 | buf[3] << 24);
            uint card, fac;
            Assert.True(CCardData.ConvertRawDataToFacilityAndCardID(raw, out card, out fac));
            Assert.Equal(40000u, card);
            Assert.Equal(200u, fac);

            Assert.True(CCardData.ConvertFacilityAndCardIDToRawDataWithParity(345u, 12u, ref buf));
            raw = (ulong)(buf[0] | buf[1] << 8 | buf[2] << 16 | buf[3] << 24);
            Assert.True(CCardData.ConvertRawDataToFacilityAndCardID(raw, out card, out fac));
            Assert.Equal(345u, card);
            // Flipping the lowest bit must fail the parity check.
            Assert.False(CCardData.ConvertRawDataToFacilityAndCardID(raw ^ 1, out card, out fac));
        }

        [Fact]
        public void DatabaseFormRoundTrips()
        {
            byte[] buf = null;
            Assert.True(CCardData.ConvertFacCardIDToDBRawDataFormat(40000u, 200u, ref buf));
            uint card, fac;
            Assert.True(CCardData.ConvertDBRawDataToFacCardID(buf, out card, out fac));
            Assert.Equal(40000u, card);
            Assert.Equal(200u, fac);
        }

        [Fact]
        public void WiegandFieldsRefuseFacilityOver255()
        {
            uint fac, card;
            // The text is "facility-card". Facility must fit in a byte and card in 16 bits, so 256
            // and 65536 are the first values refused.
            Assert.True(CCardData.ParseWiegandFields("12-345", out fac, out card));
            Assert.Equal(12u, fac);
            Assert.Equal(345u, card);
            Assert.False(CCardData.ParseWiegandFields("256-1", out fac, out card));
            Assert.False(CCardData.ParseWiegandFields("1-65536", out fac, out card));
        }
    }

    public class RemoteSerializationTests
    {
        [Fact]
        public void MessageRoundTripsCompressed()
        {
            // The round-trip tests assume compression is on. This assert keeps them from quietly
            // testing the other path.
            Assert.True(MURemoteSerialization.bUsingCompression);
            CSessionAuthenticationInfo info = new CSessionAuthenticationInfo();
            info.OperatorID = 42;
            // Angle brackets must survive the XML escaping.
            info.OperatorName = "Operator <one>";
            info.Language = eSymelorLanguages.English;
            byte[] bytes = MURemoteSerialization.SerializeBytes(typeof(CSessionAuthenticationInfo), info);
            CSessionAuthenticationInfo back = (CSessionAuthenticationInfo)MURemoteSerialization.Deserialize(typeof(CSessionAuthenticationInfo), bytes);
            Assert.Equal(42u, back.OperatorID);
            Assert.Equal("Operator <one>", back.OperatorName);
            Assert.Equal(eSymelorLanguages.English, back.Language);
        }

        [Fact]
        public void StringFormRoundTripsCompressed()
        {
            CSessionAuthenticationInfo info = new CSessionAuthenticationInfo();
            // Non-ASCII text, '&' and '<' must survive the string form.
            info.OperatorName = "Zo\u00eb & <Co>";
            string text = MURemoteSerialization.Serialize(typeof(CSessionAuthenticationInfo), info);
            CSessionAuthenticationInfo back = (CSessionAuthenticationInfo)MURemoteSerialization.Deserialize(typeof(CSessionAuthenticationInfo), text);
            Assert.Equal("Zo\u00eb & <Co>", back.OperatorName);
        }

        [Fact]
        public void MessagesWithoutFieldsAreCreatedAndRoundTrip()
        {
            // These types have no fields of their own. MessageID and GatewayID come from
            // CBaseClientMessage.
            CBaseClientMessage[] messages = { new CLockRFState(), new CTimeSynchRequestMessage() };
            foreach (CBaseClientMessage message in messages)
            {
                message.MessageID = 7;
                message.GatewayID = 9;
                byte[] bytes = MURemoteSerialization.SerializeBytes(message.GetType(), message);
                CBaseClientMessage back = (CBaseClientMessage)MURemoteSerialization.Deserialize(message.GetType(), bytes);
                Assert.Equal(7u, back.MessageID);
                Assert.Equal((ushort)9, back.GatewayID);
            }
        }

        [Fact]
        public void ShortFractionLosesOnlyTheZone()
        {
            // The zone offset is dropped. A fraction longer than three digits is cut to three, and
            // a shorter one is kept as written.
            Assert.Equal("<t>2020-01-02T03:04:05.1</t><t>2020-01-02T03:04:05.123</t>",
                MURemoteSerialization.ConvertWithoutDateTimeTZ("<t>2020-01-02T03:04:05.1-05:00</t><t>2020-01-02T03:04:05.1234567+01:00</t>"));
        }

        [Fact]
        public void InflateTimeoutReachesCaller()
        {
            byte[] bytes = MURemoteSerialization.SerializeBytes(typeof(CSessionAuthenticationInfo), new CSessionAuthenticationInfo());
            // A zero timeout must reach the caller as TimeoutException.
            Assert.Throws<TimeoutException>(() => MURemoteSerialization.Deserialize(typeof(CSessionAuthenticationInfo), bytes, TimeSpan.Zero));
        }
    }

    public class ResourceAndConfigTests
    {
        [Fact]
        public void ResourceStringsAreFoundByToken()
        {
            // Lookup is by token. An unknown token throws AggregateException that names it in
            // quotes.
            Assert.Equal("Could not De-Serialize", CEPLEXTools.Instance.GetResourceString("CouldNotDeSerialize", eSymelorLanguages.English));
            AggregateException ex = Assert.Throws<AggregateException>(() => CEPLEXTools.Instance.GetResourceString("NoSuchToken", eSymelorLanguages.English));
            Assert.Contains("'NoSuchToken'", ex.Message);
        }

        [Fact]
        public void FirmwareVersionCompatibility()
        {
            VersionCompability vc = new VersionCompability();
            // Worked example: for 5700 door monitoring the limit falls between "3.43", which is
            // refused, and "3.44", which is accepted.
            Assert.True(vc.IsFWVersionCompatible((int)LockType.EPlex7900Prox, "1.0", Functionality.DoorMonitoring));
            Assert.True(vc.IsFWVersionCompatible((int)LockType.EPlex5700, "3.44", Functionality.DoorMonitoring));
            Assert.False(vc.IsFWVersionCompatible((int)LockType.EPlex5700, "3.43", Functionality.DoorMonitoring));
        }
    }

    public class StaticUtilitiesTests
    {
        [Fact]
        public void TimeAndDateFormats()
        {
            TimeSpan t = new TimeSpan(13, 5, 0);
            // Standard is 24-hour with a leading zero. AMPM is 12-hour, and the hour after
            // midnight shows as 12.
            Assert.Equal("13:05", EPLEXStaticUtilities.FormatTimeWithConfig(t, EPlexTimeFormat.Standard));
            Assert.Equal("01:05 PM", EPLEXStaticUtilities.FormatTimeWithConfig(t, EPlexTimeFormat.AMPM));
            Assert.Equal("12:10 AM", EPLEXStaticUtilities.FormatTimeWithConfig(new TimeSpan(0, 10, 0), EPlexTimeFormat.AMPM));
            // March 4 becomes "03/04/2021", month first. None gives an empty string.
            Assert.Equal("03/04/2021", EPLEXStaticUtilities.FormatDateWithConfig(new DateTime(2021, 3, 4), EPlexDateFormat.Standard));
            Assert.Equal(string.Empty, EPLEXStaticUtilities.FormatDateWithConfig(new DateTime(2021, 3, 4), EPlexDateFormat.None));
        }

        [Fact]
        public void ProgressBarValueIsClamped()
        {
            // A value outside Minimum..Maximum is clamped to the nearest bound and reported with
            // false.
            ProgressBar pb = new ProgressBar { Minimum = 0, Maximum = 10 };
            Assert.True(EPLEXStaticUtilities.SetProgressBarValue(5, ref pb));
            Assert.Equal(5, pb.Value);
            Assert.False(EPLEXStaticUtilities.SetProgressBarValue(11, ref pb));
            Assert.Equal(10, pb.Value);
            Assert.False(EPLEXStaticUtilities.SetProgressBarValue(-1, ref pb));
            Assert.Equal(0, pb.Value);
        }
    }

    public class TimeZoneTests
    {
        [Fact]
        public void LinesStayInRecordOrder()
        {
            // Lines are kept sorted by RecordID whatever the insert order. Asking for a missing ID
            // gives null.
            CTimeZone tz = new CTimeZone();
            foreach (int id in new[] { 3, 1, 2, 5 })
            {
                tz.InsertTimeZoneLine(new CTimeZoneLine { RecordID = id });
            }
            Assert.Equal(new[] { 1, 2, 3, 5 }, tz.TimeZoneList.ConvertAll(l => l.RecordID));
            Assert.Equal(5, tz.GetTimeZoneLine(5).RecordID);
            Assert.Null(tz.GetTimeZoneLine(4));
        }

        [Fact]
        public void DaysPackAndUnpack()
        {
            CTimeZoneLine line = new CTimeZoneLine();
            // Days is a set of bit flags. 0x22 is Mon and Fri, and setting Hol adds 0x80, giving
            // 0xA2.
            line.Days = 0x22;
            Assert.True(line.Mon && line.Fri);
            Assert.False(line.Sun || line.Hol || line.Sat);
            line.Hol = true;
            Assert.Equal(0xA2, line.Days);
        }
    }

    public class HubTests
    {
        [Fact]
        public void RegistrationReplies()
        {
            CHub hub = new CHub { HubID = 7, HubName = "North" };
            // Compared as exact text, spaces included. HUBServerID 44 appears even though the test
            // never sets it.
            Assert.Equal("<Registration> <HUB ID='7'><HUBServerID>44</HUBServerID> <HUBName>North</HUBName> <Status>OK</Status> </HUB></Registration>", hub.GetXML("OK"));
            CHubServer server = new CHubServer { HubServerID = 9, HubServerName = "S", WeServiceURL = "u" };
            Assert.Equal("<Registration> <HUBServer ID='9'><HUBServerName>S</HUBServerName> <WeServiceURL>u</WeServiceURL> <Status>OK</Status> </HUBServer></Registration>", server.GetXML("OK"));

            // '&', '<' and quotes must be escaped so the reply parses and InnerText gives back the
            // original text.
            hub.HubName = "A & <B>";
            server.WeServiceURL = "http://h/s?a=1&b=2";
            XmlDocument reply = new XmlDocument();
            reply.LoadXml(hub.GetXML("it's \"up\""));
            Assert.Equal("A & <B>", reply.SelectSingleNode("//HUBName").InnerText);
            Assert.Equal("it's \"up\"", reply.SelectSingleNode("//Status").InnerText);
            reply.LoadXml(server.GetXML("1 < 2"));
            Assert.Equal("http://h/s?a=1&b=2", reply.SelectSingleNode("//WeServiceURL").InnerText);
            Assert.Equal("1 < 2", reply.SelectSingleNode("//Status").InnerText);
        }
    }
}
