using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVVETIA.EPLEX.BLayer.EPLEXTools;
using EVVETIA.Wireless.BLayer.WirelessTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EPLEXTools.Tests
{
    // Opens the dialog as a host does: the payload is handed in before it is shown.
    public class FormTests
    {
        /// <summary>
        /// Shared with CodecTests, so the header time in the payloads matches the Time.ToString()
        /// text the asserts expect, whatever culture runs the tests.
        /// </summary>
        static readonly DateTime Time = CodecTests.Time;

        /// <summary>
        /// Reads a designer field by name through reflection. If the control is renamed, GetField
        /// returns null and this line throws NullReferenceException.
        /// </summary>
        static T Get<T>(xDHSPMessageViewerMakerForm form, string name)
        {
            return (T)typeof(xDHSPMessageViewerMakerForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static string Text(xDHSPMessageViewerMakerForm form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        static void Set(xDHSPMessageViewerMakerForm form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        static xDHSPMessageViewerMakerForm Open(byte[] payload)
        {
            xDHSPMessageViewerMakerForm form = new xDHSPMessageViewerMakerForm();
            form.payload = payload;
            form.globalPayloadMessage = payload;
            // Uses Show rather than ShowDialog so the test keeps running while the form is open.
            // DoEvents runs the messages queued during opening before any control is read.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Payload shared by the viewer and maker tests. The maker tests open it first, so any
        /// header field they leave untouched comes from here.
        /// </summary>
        static byte[] LockStatus()
        {
            return CodecTests.Make<XDHSP_LockStatus>(eLegacyMessageClass.XDHSP_LOCK_STATUS, m =>
            {
                // The viewer shows this as "6.05V".
                m.BatteryLevel = 0x0605;
                m.Odometer = 12345;
                // 5 is binary 101, so state items 0 and 2 are checked and item 1 is not.
                m.LockState = 5;
                // The viewer shows these bytes as the text "57".
                m.LockModel = new byte[] { 0x35, 0x37 };
                m.AddToList();
            }).Serialize(false);
        }

        [Fact]
        public void ViewerShowsLockStatus()
        {
            byte[] payload = LockStatus();
            using (xDHSPMessageViewerMakerForm form = Open(payload))
            {
                Assert.Equal("01-02-03-04-05-06", Text(form, "textBoxGatewayUniqueID"));
                Assert.Equal("513", Text(form, "textBoxGatewayId"));
                Assert.Equal(Time.ToString(), Text(form, "textBoxMessageTime"));
                Assert.Equal(3, Get<ComboBox>(form, "comboBoxDeviceType").SelectedIndex);
                // The message list index and the tab index agree for each class: 17 is lock
                // status, 7 router identification, 15 transaction response and 11 lock event.
                Assert.Equal(17, Get<ComboBox>(form, "comboBoxListOfMessages").SelectedIndex);
                Assert.Equal(17, Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("6.05V", Text(form, "textBoxBatteryLevetcmd0030"));
                Assert.Equal("12345", Text(form, "textBoxOdometercmd0030"));
                Assert.Equal("57", Text(form, "textBoxLockModelcmd0030"));
                Assert.Equal("123456", Text(form, "textBoxTransactionIdcmd0030"));
                CheckedListBox bits = Get<CheckedListBox>(form, "checkedListBoxLockStatecmd0030");
                Assert.True(bits.GetItemChecked(0) && bits.GetItemChecked(2) && !bits.GetItemChecked(1));
                ListViewItem row = Assert.Single(Get<ListView>(form, "listViewLockStatuscmd0030").Items.Cast<ListViewItem>());
                // The first column of the row is the header DeviceID that Make set.
                Assert.Equal("70000", row.SubItems[0].Text);
                Assert.Equal(HexEncoding.ToString(payload), Text(form, "textBoxPayLoad"));
            }
        }

        [Fact]
        public void ViewerShowsGatewayRouterIdentification()
        {
            byte[] payload = CodecTests.Make<XDHSP_GatewayRouterIdentification>(eLegacyMessageClass.XDHSP_GW_ROUTER_IDENTIFICATION, m =>
            {
                m.MACAddress = new byte[] { 0xA, 0xB, 0xC, 0xD, 0xE, 0xF };
                m.NodeID = 77;
                m.ControllerVersion = 300;
                m.ControllerBuildDate = Time;
                m.AddToList();
            }).Serialize(false);
            using (xDHSPMessageViewerMakerForm form = Open(payload))
            {
                Assert.Equal(7, Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("0a-0b-0c-0d-0e-0f", Text(form, "textBoxMacAddresscmd0020"));
                Assert.Equal("77", Text(form, "textBoxNodeIDcmd0020"));
                Assert.Equal("300", Text(form, "textBoxControllerVersioncmd0020"));
                Assert.Equal(Time.ToString(), Text(form, "textBoxControllerBuildDatecmd0020"));
                Assert.Equal("123456", Text(form, "textBoxTransactionIDcmd0020"));
            }
        }

        [Fact]
        public void MakerSerializesWhatWasTypedAndViewerShowsItAgain()
        {
            byte[] made;
            using (xDHSPMessageViewerMakerForm form = Open(LockStatus()))
            {
                // Only the typed fields change. The message time and gateway unique ID checked
                // after reading back come from the loaded payload.
                Get<ComboBox>(form, "comboBoxListOfMessages").SelectedIndex = 15;
                Get<ComboBox>(form, "comboBoxDeviceType").SelectedIndex = 1;
                Set(form, "textBoxGatewayId", "99");
                Set(form, "textBoxTransactionIDcmd0028", "4242");
                Get<ComboBox>(form, "comboBoxTransactionStatuscmd0028").SelectedIndex = 6;
                Get<Button>(form, "buttonSerialize").PerformClick();
                // Reads the field under the lock object the form exposes.
                lock (form.globalAvailable)
                {
                    made = form.globalPayloadMessage;
                }
                Assert.Equal(HexEncoding.ToString(made), Text(form, "textBoxPayLoad"));
            }
            M_XDHSP read = new M_XDHSP();
            Assert.True(read.DeSerialize(made, false, eWirelessTechnology.E_ZIGBEE));
            XDHSP_TransactionResponse msg = Assert.IsType<XDHSP_TransactionResponse>(read.GetMessage());
            Assert.Equal(99, msg.GatewayID);
            Assert.Equal(4242u, msg.TransactionID);
            // Device type index 1 is REMOTES.
            Assert.Equal(eDeviceTypes.REMOTES, msg.DeviceType);
            Assert.Equal(Time, msg.MessageTime);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, msg.GatewayUniqueID);
            Assert.Equal(XDHSP_TransactionResponse.eTransactionStatus.NACK_ERROR_LOCK_BUSY, msg.TransactionStatus);

            using (xDHSPMessageViewerMakerForm form = Open(made))
            {
                Assert.Equal(15, Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "comboBoxDeviceType").SelectedIndex);
                Assert.Equal(6, Get<ComboBox>(form, "comboBoxTransactionStatuscmd0028").SelectedIndex);
                Assert.Equal("4242", Text(form, "textBoxTransactionIDcmd0028"));
            }
        }

        [Fact]
        public void MakerBuildsALockEventTheViewerDecodes()
        {
            // This is the CodecTests audit record behind three zero bytes. It is written in the
            // upper-case dashed form because the viewer's redisplay must equal this string
            // exactly.
            string events = "00-00-00-40-21-00-00-04-D2-00-01-51-80";
            byte[] made;
            using (xDHSPMessageViewerMakerForm form = Open(LockStatus()))
            {
                Get<ComboBox>(form, "comboBoxListOfMessages").SelectedIndex = 11;
                Set(form, "textBoxLockIdcmd0024", "5");
                Set(form, "textBoxLockErrorStatuscmd0024", "0");
                Set(form, "textBoxLockEventcmd0024", events);
                Get<Button>(form, "buttonSerialize").PerformClick();
                made = form.globalPayloadMessage;
            }
            using (xDHSPMessageViewerMakerForm form = Open(made))
            {
                Assert.Equal(11, Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("5", Text(form, "textBoxLockIdcmd0024"));
                Assert.Equal(events, Text(form, "textBoxLockEventcmd0024"));
                // The PIN and the lock time are decoded from the record; they are not typed in.
                Assert.Equal("1234", Text(form, "textBoxLockEventPINcmd0024"));
                Assert.Equal(new DateTime(2000, 1, 2).ToString(), Text(form, "textBoxLockEventLockTimecmd0024"));
            }
        }

        [Fact]
        public void EmptyGatewayIdMakesNoPayload()
        {
            byte[] payload = LockStatus();
            // Console.SetError is process-wide. The finally restores it, and test parallelization
            // is off for the assembly, so no other test writes to it in the meantime.
            TextWriter stderr = Console.Error;
            StringWriter log = new StringWriter();
            using (xDHSPMessageViewerMakerForm form = Open(payload))
            {
                try
                {
                    Console.SetError(log);
                    Set(form, "textBoxGatewayId", "");
                    Get<Button>(form, "buttonSerialize").PerformClick();
                }
                finally
                {
                    Console.SetError(stderr);
                }
                // A failed serialize clears both payload fields, shows the "Could not Serialize"
                // text and leaves the form open. The handler's name goes to standard error.
                Assert.Null(form.globalPayloadMessage);
                Assert.Null(form.payload);
                Assert.StartsWith("Could not Serialize", Text(form, "textBoxPayLoad"));
                Assert.True(form.Visible);
                Assert.Contains("buttonSerialize_Click", log.ToString());
            }
        }
    }
}
