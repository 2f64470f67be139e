using System;
using System.Windows.Forms;
using EVVETIA.EPLEX.BLayer.EPLEXTools;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace MessageViewerMaker
{
    // The host's part: hands the dialog a payload, shows it, and prints the payload it holds
    // when it closes.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            int discarded;
            byte[] bytes = HexEncoding.GetBytes(args.Length > 0 ? args[0] : string.Empty, out discarded);
            xDHSPMessageViewerMakerForm form = new xDHSPMessageViewerMakerForm();
            form.payload = bytes;
            form.globalPayloadMessage = bytes;
            Application.Run(form);
            lock (form.globalAvailable)
            {
                Console.WriteLine(HexEncoding.ToString(form.globalPayloadMessage));
            }
        }
    }
}
