/*
 * Checks what the polling cycle exchanges with the supply. It covers the order of frames sent over
 * Ethernet after a setpoint change, how answers read from a serial pty update the gun panels and
 * the beam window, and how a run of silent ticks is logged. The expected frames are built with
 * CommandBuilder, and Sent trims each one at its ETX. CommandPoller is driven by hand through
 * Harness.Tick, with the timer disabled first wherever the number of ticks matters.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Xunit;

namespace EVA_GUI.Tests
{
    public class PollerTests
    {
        /// <summary>Opens the Ethernet link to the test's own listener, as the operator does on the communications tab.</summary>
        internal static TcpClient OpenEthernet(Harness harness, TcpListener listener)
        {
            harness.Get<TabControl>("tabControl1").SelectedTab = harness.Get<TabPage>("tabPage3");
            harness.Get<RadioButton>("radiobtn_Ethernet").Checked = true;
            harness.Get<TextBox>("txt_IPaddress").Text = "127.0.0.1";
            harness.Get<TextBox>("txt_PortNumber").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            harness.Get<Button>("btn_saveEthernet").PerformClick();
            // This returns the supply's end of the connection the save opened, and AcceptTcpClient
            // blocks until that connection arrives.
            return listener.AcceptTcpClient();
        }

        static IEnumerable<byte> Sent(byte[] command)
        {
            // This keeps a built command up to and including its ETX byte, which is the part
            // compared with what crosses the link.
            return command.Take(System.Array.IndexOf(command, (byte)3) + 1);
        }

        [Fact]
        public void GunSetPointThenPollRequestsReachTheSupplyInOrder()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (Harness harness = new Harness())
            {
                harness.Start();
                GunTests.SaveGuns(harness, 3);
                using (TcpClient supply = OpenEthernet(harness, listener))
                {
                    // Gun 1's 250 is queued before any poll. The expected stream therefore starts
                    // with its 12 frame, with 853 in the first of three gun fields, followed by
                    // poll requests 62, 68 and 22 in that order.
                    Harness.Type(Harness.Find<GaugeContainer>(harness.Get<GunUserControl>("gunUserControl1"), "gg_numEmissionSet"), "250\r");

                    CommandBuilder builder = new CommandBuilder("");
                    byte[] expected = Sent(builder.BuildCommand("12,", "853,0,0,"))
                        .Concat(Sent(builder.BuildCommand("62")))
                        .Concat(Sent(builder.BuildCommand("68")))
                        .Concat(Sent(builder.BuildCommand("22"))).ToArray();
                    List<byte> received = new List<byte>();
                    NetworkStream stream = supply.GetStream();
                    // Each pass reads the bytes that have arrived while Until pumps messages, so
                    // the GUI keeps sending. More bytes than expected may arrive, and only the
                    // leading ones are compared.
                    Harness.Until(() =>
                    {
                        while (stream.DataAvailable)
                            received.Add((byte)stream.ReadByte());
                        return received.Count >= expected.Length;
                    });
                    Assert.Equal(expected, received.Take(expected.Length));
                }
            }
            listener.Stop();
        }

        [Fact]
        public void AnswersShowOnGunPanelsAndBeamWindow()
        {
            using (Pty pty = new Pty())
            using (Harness harness = new Harness())
            {
                MainForm form = harness.Start();
                LinkTests.ChooseSerial(harness, pty.Port);
                // The timer is stopped, so the only ticks are the three manual ones, each made
                // after one answer has been written to the pty.
                harness.Get<Timer>("CommandPoller").Enabled = false;
                CommandBuilder builder = new CommandBuilder("");
                // Each answer is framed as the supply sends it. The 62 values are readbacks by
                // position, the 68 values are one fault flag per gun, and the last two 22 values
                // set beam 2's and beam 3's status lights checked below.
                foreach (string[] answer in new[] { new[] { "62,", "100,200,300," }, new[] { "68,", "0,1,0," }, new[] { "22,", "1,800,FFF," } })
                {
                    pty.Write(Sent(builder.BuildCommand(answer[0], answer[1])).ToArray());
                    harness.Tick();
                }

                GunUserControl gun1 = harness.Get<GunUserControl>("gunUserControl1");
                GunUserControl gun2 = harness.Get<GunUserControl>("gunUserControl2");
                BeamForm beams = harness.Get<BeamForm>("beamForm");
                // Readbacks are the answer's counts multiplied by gADC_mAScaleFactor. 200 appears
                // on gun 2's gauge, 100 on the beam gauge for the first tab, and 300 is stored for
                // beam 3; each comparison uses six digits of precision.
                Assert.Equal(200 * form.gADC_mAScaleFactor, Harness.Find<GaugeContainer>(gun2, "gg_gunEmissionFdbk").NumericIndicators[0].Value, 6);
                Assert.Equal(100 * form.gADC_mAScaleFactor, Harness.Find<GaugeContainer>(beams, "gg_beamEmissionFdbk").NumericIndicators[0].Value, 6);
                Assert.Equal((decimal)(300 * form.gADC_mAScaleFactor), beams.values[2].emCurrentRdbk);

                // Only gun 2, flagged 1 in the 68 answer, shows Faulted and sets its fault
                // indicator.
                Assert.Equal("", Harness.Find<Label>(gun1, "lbl_fault").Text);
                Assert.Equal("Faulted", Harness.Find<Label>(gun2, "lbl_fault").Text);
                Assert.Equal(1, Harness.Find<GaugeContainer>(gun2, "gg_GunFault").StateIndicators["StateIndicator1"].Value);

                // The beam window's gun labels follow the same fault answer, with lbl_gun1 red
                // while lbl_gun2 keeps the default text colour.
                Assert.Equal(Color.Red, Harness.Find<Label>(beams, "lbl_gun1").ForeColor);
                Assert.Equal(SystemColors.ControlText, Harness.Find<Label>(beams, "lbl_gun2").ForeColor);
                // Beam 2 has red among its lights, including over-temperature, while every light
                // of beam 3 is red.
                Assert.Equal(new[] { Color.Red }, beams.values[1].statusLights.Where(color => color == Color.Red).Distinct());
                Assert.Equal(Color.Red, beams.values[1].statusLights[(int)BeamStatusLights.BEAM_STATUS_OVER_TEMP]);
                Assert.All(beams.values[2].statusLights, color => Assert.Equal(Color.Red, color));
            }
        }

        [Fact]
        public void SilenceFromTheSupplyIsLoggedOnce()
        {
            using (Harness harness = new Harness())
            {
                harness.Start();
                // Choosing USB opens a link without a save button, and the timer is stopped so
                // that only counted manual ticks happen.
                harness.Get<RadioButton>("radiobtn_USB").Checked = true;
                harness.Get<Timer>("CommandPoller").Enabled = false;
                ListBox log = harness.Get<ListBox>("listBox1");

                // With cycles as the limit, cycles − 1 silent ticks stay below it, a parsed answer
                // restarts the count, and another cycles − 1 ticks still log nothing. Only the
                // next tick logs: with a limit of 10, that is the tenth tick after the answer.
                int cycles = harness.Get<Communications>("Coms").NoDataTimeoutCycles;
                for (int tick = 1; tick < cycles; tick++)
                    harness.Tick();
                harness.Form.ParseCommand("68,0,0,0,");
                for (int tick = 1; tick < cycles; tick++)
                    harness.Tick();
                Assert.Empty(log.Items);
                harness.Tick();

                // The timeout adds one log entry, switches to the log tab and writes exactly one
                // matching line to data_log.txt.
                Assert.Single(log.Items);
                Assert.Same(harness.Get<TabPage>("tabPage5"), harness.Get<TabControl>("tabControl1").SelectedTab);
                Assert.Single(File.ReadAllLines("data_log.txt"), line => line.StartsWith("No response from power supply"));
            }
        }
    }
}
