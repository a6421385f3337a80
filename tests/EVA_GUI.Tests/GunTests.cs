/*
 * Exercises MainForm's gun panels through a Harness. SaveGuns sets the number of guns and clicks
 * save. The tests then check which GunUserControl panels are visible, which setpoints land in
 * MainForm.values, and which payloads Harness.Queued reads back from MessageQue. Setpoints are
 * entered either by clicking a gauge's arrow picture box or by typing into the gauge's numeric box
 * with Harness.Type. Each test runs in the Harness's own empty folder, so a test that needs a
 * saved state writes files such as Guns.dat or ComType.dat there before Start.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Xunit;

namespace EVA_GUI.Tests
{
    public class GunTests
    {
        /// <summary>
        /// The count is set first, because the save click is what writes Guns.dat and shows that
        /// many panels.
        /// </summary>
        internal static void SaveGuns(Harness harness, int guns)
        {
            harness.Get<NumericUpDown>("Input_numOfGuns").Value = guns;
            harness.Get<Button>("btn_saveGuns").PerformClick();
        }

        /// <summary>
        /// Two saved guns show the first two panels and hide the third, and the second panel is
        /// numbered #2.
        /// </summary>
        static void AssertTwoPanels(Harness harness)
        {
            Assert.True(harness.Get<GunUserControl>("gunUserControl1").Visible);
            Assert.True(harness.Get<GunUserControl>("gunUserControl2").Visible);
            Assert.False(harness.Get<GunUserControl>("gunUserControl3").Visible);
            Assert.Equal("#2", Harness.Find<Label>(harness.Get<GunUserControl>("gunUserControl2"), "lbl_gunNumber").Text);
        }

        [Fact]
        public void NumberOfGunsShowsThePanelsAndSurvivesARestart()
        {
            using (Harness harness = new Harness())
            {
                // The count line here is not a number, and the save below must replace the file
                // with GUNS and 2.
                File.WriteAllLines("Guns.dat", new[] { "GUNS", "two" });
                // The timer is armed before Start, so it can tick inside the modal loop of a
                // dialog opened during start-up and click that dialog's only button.
                Harness.Answer("", dialog => dialog.Controls.OfType<Button>().Single().PerformClick());
                harness.Start();
                SaveGuns(harness, 2);
                Assert.Equal(new[] { "GUNS", "2" }, File.ReadAllLines("Guns.dat"));
                AssertTwoPanels(harness);

                // A fresh MainForm in the same folder must read the panel count back from
                // Guns.dat.
                harness.Form.Close();
                harness.Start();
                AssertTwoPanels(harness);
            }
        }

        [Fact]
        public void GunSetPointByArrowAndByKeyboardIsQueued()
        {
            using (Harness harness = new Harness())
            {
                MainForm form = harness.Start();
                SaveGuns(harness, 3);
                GunUserControl gun2 = harness.Get<GunUserControl>("gunUserControl2");
                // This is the second gun's set-point gauge, whose value is stored in
                // form.values[1].
                GaugeContainer setPoint = Harness.Find<GaugeContainer>(gun2, "gg_numEmissionSet");

                // Each click is a mouse down and up raised on the arrow picture box. The payload
                // after 12 holds one field per gun, so gun 2's value sits in the second field,
                // while the two other guns' fields stay 0.
                Harness.Click(Harness.Find<PictureBox>(gun2, "pb_incEmissionCurrent"), 3);
                Assert.Equal(0.3m, form.values[1].emCurrentSetpoint);
                Assert.Equal("12,0,1,0,", harness.Queued().Last());

                // Enter commits the typed 250, and the queued field then holds 853 rather than the
                // typed number.
                Harness.Type(setPoint, "250\r");
                Assert.Equal(250m, form.values[1].emCurrentSetpoint);
                Assert.Equal("12,0,853,0,", harness.Queued().Last());

                // An entry of 1500 changes neither the stored setpoint nor the gauge's indicator,
                // which both keep the earlier 250.
                Harness.Type(setPoint, "1500\r");
                Assert.Equal(250m, form.values[1].emCurrentSetpoint);
                Assert.Equal(250, setPoint.NumericIndicators[0].Value);
            }
        }

        [Fact]
        public void KeyboardEntryIsCommittedOnlyWhenTypedAndReadWithADecimalPointInAnyCulture()
        {
            // The culture is restored in finally because the test switches to de-DE, and tests in
            // this assembly run one after another on shared state.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                using (Harness harness = new Harness())
                {
                    MainForm form = harness.Start();
                    SaveGuns(harness, 1);
                    GaugeContainer setPoint = Harness.Find<GaugeContainer>(harness.Get<GunUserControl>("gunUserControl1"), "gg_numEmissionSet");
                    // This commits a known 250 for the cancelled and empty entries below to be
                    // compared against.
                    Harness.Type(setPoint, "250\r");

                    // Escape abandons the typed 7, so nothing is committed.
                    Harness.Type(setPoint, "7\u001b");
                    Assert.Equal(250m, form.values[0].emCurrentSetpoint);
                    Harness.Type(setPoint, "\r");
                    Assert.Equal(250m, form.values[0].emCurrentSetpoint);
                    // Opening and leaving the numeric box twice with no keys must not commit an
                    // empty entry either.
                    Harness.Raise(setPoint, "OnClick", System.EventArgs.Empty);
                    Harness.Raise(setPoint, "OnClick", System.EventArgs.Empty);
                    Assert.Equal(250m, form.values[0].emCurrentSetpoint);
                    Assert.Equal(250, setPoint.NumericIndicators[0].Value);

                    // Under de-DE the comma is the decimal separator, yet 2.5 must still be read
                    // as two and a half, so keyboard entry is parsed with a period in any culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    Harness.Type(setPoint, "2.5\r");
                    Assert.Equal(2.5m, form.values[0].emCurrentSetpoint);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BeamWindowSetPointIsQueuedAndEachBeamShowsItsOwnValues()
        {
            using (Harness harness = new Harness())
            {
                MainForm form = harness.Start();
                // The beam window exists as soon as the main form starts, and it is already shown
                // and owned by it.
                BeamForm beams = harness.Get<BeamForm>("beamForm");
                Assert.True(beams.Visible);
                Assert.Same(form, beams.Owner);
                TabControl tabs = Harness.Find<TabControl>(beams, "tc_beamControl");
                GaugeContainer dial = Harness.Find<GaugeContainer>(beams, "gg_dialEmissionCurrent");
                GaugeContainer readback = Harness.Find<GaugeContainer>(beams, "gg_beamEmissionFdbk");

                // Tab 1 selects the second beam, so the dial's value is queued in the second field
                // of the 12 payload, as gun 2's value is in the arrow test.
                tabs.SelectedIndex = 1;
                Harness.Type(dial, "5\r");
                Assert.Equal("12,0,17,0,", harness.Queued().Last());
                // The answer is fed straight to ParseCommand as though the supply had sent it, and
                // the first two values become the readbacks shown on tabs 0 and 1, scaled by
                // gADC_mAScaleFactor.
                form.ParseCommand("62,10,20,30,");

                // Switching tabs reloads the dial and readback gauges from that beam's own values,
                // so beam 1 shows 0 and not the 5 typed for beam 2.
                tabs.SelectedIndex = 0;
                Assert.Equal(0, dial.NumericIndicators[0].Value);
                Assert.Equal(10 * form.gADC_mAScaleFactor, readback.NumericIndicators[0].Value, 6);
                tabs.SelectedIndex = 1;
                Assert.Equal(5, dial.NumericIndicators[0].Value);
                Assert.Equal(20 * form.gADC_mAScaleFactor, readback.NumericIndicators[0].Value, 6);
                // The dial's black frame and whitesmoke labels are checked after the tab switches
                // have reloaded its values.
                Assert.Equal(System.Drawing.Color.Black, dial.CircularGauges[0].BackFrame.BackColor);
                Assert.Equal(System.Drawing.Color.WhiteSmoke, dial.CircularGauges[0].Scales[0].LabelStyle.TextColor);
            }
        }

        [Fact]
        public void AboutItemOfTheHelpMenuOpensTheAboutBox()
        {
            using (Harness harness = new Harness())
            {
                // If Start raises an untitled dialog, the timer clicks its only button.
                File.WriteAllText("ComType.dat", "");
                Harness.Answer("", dialog => dialog.Controls.OfType<Button>().Single().PerformClick());
                harness.Start();
                Form shown = null;
                // This timer is armed only after Start, so it catches just the dialog the menu
                // item opens, and closing that dialog lets PerformClick return.
                Harness.Answer("About EVA_GUI", dialog =>
                {
                    shown = dialog;
                    dialog.Close();
                });

                harness.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();

                Assert.IsType<AboutBox1>(shown);
            }
        }
    }
}
