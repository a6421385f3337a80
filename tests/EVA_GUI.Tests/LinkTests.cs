/*
 * Checks how the communications tab saves and opens each link type. RS-232 runs over a
 * pseudo-terminal, Ethernet goes to a TcpListener on a free loopback port, and USB has no other
 * end. Saving writes ComType.dat with the link type on its first line followed by its settings,
 * and starts the CommandPoller timer. A later start asks in a Communication settings dialog
 * whether to restore the saved link. The tests drive the same controls an operator uses and read
 * what the GUI sends at the far end of the link.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace EVA_GUI.Tests
{
    public class LinkTests
    {
        /// <summary>Chooses RS-232 on the port, 115200, 8, NONE, One and saves, as the operator does.</summary>
        internal static void ChooseSerial(Harness harness, string port)
        {
            // The communications tab is selected first, before the radio button, the list choices
            // and the save click.
            harness.Get<TabControl>("tabControl1").SelectedTab = harness.Get<TabPage>("tabPage3");
            harness.Get<RadioButton>("radiobtn_Rs232").Checked = true;
            harness.Get<ListBox>("list_Rs232_1").SelectedItem = port;
            harness.Get<ListBox>("list_Baudrate").SelectedItem = "115200";
            harness.Get<ListBox>("list_DataBits").SelectedItem = "8";
            harness.Get<ListBox>("list_Parity").SelectedItem = "NONE";
            harness.Get<ListBox>("list_StopBits").SelectedItem = "One";
            harness.Get<Button>("btn_SaveCom").PerformClick();
        }

        [Fact]
        public void SerialLinkIsSavedOpenedAndPolled()
        {
            using (Pty pty = new Pty())
            using (Harness harness = new Harness())
            {
                harness.Start();
                // Choosing RS-232 and a port without saving does not yet enable the baud-rate
                // list.
                harness.Get<RadioButton>("radiobtn_Rs232").Checked = true;
                harness.Get<ListBox>("list_Rs232_1").SelectedIndex = 0;
                Assert.False(harness.Get<ListBox>("list_Baudrate").Enabled);

                // The pty's link is moved aside, so the first save names a port that cannot be
                // opened and its untitled dialog is clicked away. The link is then restored, and
                // the second save opens the port.
                File.Move(pty.Port, pty.Port + "x");
                Harness.Answer("", dialog => dialog.Controls.OfType<Button>().Single().PerformClick());
                ChooseSerial(harness, pty.Port);
                File.Move(pty.Port + "x", pty.Port);
                ChooseSerial(harness, pty.Port);
                // The file records the working choice: type, port, baud rate, data bits, parity
                // and stop bits.
                Assert.Equal(new[] { "SERIAL", pty.Port, "115200", "8", "NONE", "One" }, File.ReadAllLines("ComType.dat"));
                Assert.True(harness.Get<Timer>("CommandPoller").Enabled);
                // One manual tick sends the first poll request. The read runs on a task because
                // Pty.Read blocks until data comes, and the wait bounds it to five seconds.
                harness.Tick();
                System.Threading.Tasks.Task<byte[]> sent = System.Threading.Tasks.Task.Run(() => pty.Read());
                Assert.True(sent.Wait(5000));
                // The frame has a checksum before ETX, so the payload is taken with checksummed
                // set to true.
                Assert.Equal("62,", Harness.Payload(sent.Result, true));
            }
        }

        [Fact]
        public void EthernetLinkIsSavedConnectedAndClosedWithTheWindow()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the saved settings and the assertions.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (Harness harness = new Harness())
            {
                harness.Start();
                // The link is saved twice. The first connection is drained until the GUI closes
                // it, which shows that a new save closes the old socket, because a receive timeout
                // would throw instead of ending the loop.
                using (TcpClient first = PollerTests.OpenEthernet(harness, listener))
                using (TcpClient supply = PollerTests.OpenEthernet(harness, listener))
                {
                    first.ReceiveTimeout = 5000;
                    while (first.GetStream().Read(new byte[64], 0, 64) > 0)
                    {
                    }
                    // Ethernet settings are saved as type, port and then address.
                    Assert.Equal(new[] { "ETHERNET", ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), "127.0.0.1" }, File.ReadAllLines("ComType.dat"));
                    // This is an unsolicited answer flagging gun 1. Until pumps messages, so the
                    // receive side's update can reach the panel's fault label.
                    byte[] answer = Harness.Frame("68,1,0,0,");
                    supply.GetStream().Write(answer, 0, answer.Length);
                    Label fault = Harness.Find<Label>(harness.Get<GunUserControl>("gunUserControl1"), "lbl_fault");
                    Harness.Until(() => fault.Text == "Faulted");
                    // Shutting the supply's sending side ends the GUI's receive thread, which is
                    // read by reflection from the Communications object's recThread field.
                    supply.Client.Shutdown(SocketShutdown.Send);
                    Assert.True(Harness.Get<System.Threading.Thread>(harness.Get<Communications>("Coms"), "recThread").Join(5000));

                    // Closing the window must close the socket as well, since this loop ends only
                    // at end-of-stream.
                    harness.Form.Close();
                    supply.ReceiveTimeout = 5000;
                    while (supply.GetStream().Read(answer, 0, answer.Length) > 0)
                    {
                    }
                }
            }
            listener.Stop();
        }

        [Fact]
        public void UsbLinkIsSavedAndPolled()
        {
            using (Harness harness = new Harness())
            {
                // An empty ComType.dat is present at start, and any untitled dialog it raises is
                // clicked away.
                File.WriteAllText("ComType.dat", "");
                Harness.Answer("", dialog => dialog.Controls.OfType<Button>().Single().PerformClick());
                harness.Start();
                // Checking the USB radio button alone saves the link and starts polling, with no
                // save button involved.
                harness.Get<RadioButton>("radiobtn_USB").Checked = true;

                Assert.Equal(new[] { "USB" }, File.ReadAllLines("ComType.dat"));
                Assert.True(harness.Get<Timer>("CommandPoller").Enabled);

                // A restart finds USB saved and asks whether to restore it, and answering Yes
                // restarts polling.
                harness.Form.Close();
                Harness.Answer("Communication settings", dialog => dialog.Controls.OfType<Button>().Single(button => button.Text == "Yes").PerformClick());
                harness.Start();
                Assert.True(harness.Get<Timer>("CommandPoller").Enabled);

                // With the file gone, choosing RS-232 only selects the option and writes nothing
                // until its save button is clicked.
                File.Delete("ComType.dat");
                harness.Get<RadioButton>("radiobtn_Rs232").Checked = true;
                Assert.False(File.Exists("ComType.dat"));
            }
        }

        [Fact]
        public void SavedEthernetLinkIsRestoredAtStartOnYes()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (Harness harness = new Harness())
            {
                File.WriteAllLines("ComType.dat", new[] { "ETHERNET", ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), "127.0.0.1" });
                File.WriteAllLines("Guns.dat", new[] { "GUNS", "2" });
                bool asked = false;
                // The handler sets asked, so the test knows the question was actually put and not
                // just that a timer was armed.
                Harness.Answer("Communication settings", dialog =>
                {
                    asked = true;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Yes").PerformClick();
                });

                harness.Start();

                Assert.True(asked);
                // A pending connection shows that Start dialled the saved port once Yes was given.
                Assert.True(listener.Pending());
                Assert.True(harness.Get<Timer>("CommandPoller").Enabled);
            }
            listener.Stop();
        }
    }
}
