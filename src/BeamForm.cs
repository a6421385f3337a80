/*
 * Shows one set of controls for several beams, with the tab strip choosing which beam they
 * display. Each beam's readbacks, setpoints and status colors are kept in the values array. The
 * public setters always store an update there but repaint the controls only when that beam's tab
 * is selected. Switching tabs reloads every control from the stored entry. When a dial changes
 * outside the guarded sections, the new value goes into the selected beam's entry and on to the
 * main form with a 1-based beam number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using NationalInstruments.UI.WindowsForms;

namespace EVA_GUI
{
    public partial class BeamForm : Form
    {
        /// <summary>
        /// One entry per beam, indexed by beam number minus one; the constructor sizes it from the
        /// beam count.
        /// </summary>
        public BeamValues[] values;
        /// <summary>
        /// Ordered to match the BeamStatusLights values, so one index selects both a label here and
        /// a color in a beam's statusLights.
        /// </summary>
        Label[] statusLabels = new Label[12];
        readonly int numOfBeams;
        /// <summary>
        /// Set while code loads values into the dials, so their ValueChanged handlers neither
        /// record nor send those values as new setpoints.
        /// </summary>
        bool bValuesChanging = false;
        readonly MainForm mainForm = null;

        public BeamForm(int _numOfBeams, MainForm _main)
        {
            numOfBeams = _numOfBeams;
            mainForm = _main;
            values = new BeamValues[numOfBeams];

            InitializeComponent();

            rgd_filLimit = new RadialGaugeDial(gg_dialFilamentLimit, pb_incFilLimit, pb_decFilLimit, 10, 0);
            rgd_emCurrent= new RadialGaugeDial(gg_dialEmissionCurrent, pb_incEmissionCurrent, pb_decEmissionCurrent, 5.5m, 0);

            rgd_filLimit.SmallInterval = .01m;
            rgd_filLimit.LargeInterval = .1m;
            rgd_filLimit.DecimalPlaces = 2;

            rgd_emCurrent.SmallInterval = .01m;
            rgd_emCurrent.LargeInterval = .1m;
            rgd_emCurrent.DecimalPlaces = 2;

            // Starts at 1 because the designer already created the first tab; with 3 beams this
            // adds "Beam #2" and "Beam #3", so tab index i stands for beam i + 1.
            for (int i = 1; i < numOfBeams; i++)
            {
                tc_beamControl.TabPages.Add("Beam #" + (i + 1));
            }

            statusLabels[0] = lbl_gun1;
            statusLabels[1] = lbl_gun2;
            statusLabels[2] = lbl_gun3;
            statusLabels[3] = lbl_intlkClosed;
            statusLabels[4] = lbl_intlkOpen;
            statusLabels[5] = lbl_rmtCntrl;
            statusLabels[6] = lbl_filLimit;
            statusLabels[7] = lbl_overmA;
            statusLabels[8] = lbl_fault1;
            statusLabels[9] = lbl_rgltErr;
            statusLabels[10] = lbl_fault2;
            statusLabels[11] = lbl_overTemp;

            // Every beam starts with the label colors set at design time, so switching to a beam
            // that never reported a status shows those colors.
            for (int i = 0; i < numOfBeams; i++)
            {
                values[i].statusLights = new Color[12];
                for (int j = 0; j < 12; j++) 
                { 
                    values[i].statusLights[j] = statusLabels[j].ForeColor; 
                }
            }

        }

        private void BeamForm_Load(object sender, EventArgs e)
        {
            if (!rgd_filLimit.IsReady)
            {
                MessageBox.Show("Fil limit fail!");
            }
            if (!rgd_emCurrent.IsReady)
            {
                MessageBox.Show("Emission current fail!");
            }

            rgd_filLimit.ValueChanged += rgd_filLimit_ValueChanged;
            rgd_emCurrent.ValueChanged += rgd_emCurrent_ValueChanged;

            this.Text = "Beam Control (Beam #1)";

            // The handlers are attached just above, so without this flag, zeroing the dials would
            // store zero setpoints for beam 1 and send them to the main form.
            bValuesChanging = true;
			gg_beamEmissionFdbk.NumericIndicators[0].Value = 0;
            gg_beamFilFdbk.NumericIndicators[0].Value = 0;
            rgd_emCurrent.Value = 0;
            rgd_filLimit.Value = 0;
            bValuesChanging = false;

        }

        private void rgd_filLimit_ValueChanged(object sender, EventArgs e)
        {
            if (!bValuesChanging)
            {
                // The selected tab index picks the entry; the main form gets the 1-based number,
                // e.g. tab 0 sends beam 1.
                values[tc_beamControl.SelectedIndex].filLimitSetpoint = rgd_filLimit.Value;
                mainForm.SetBeamFilamentLimit(tc_beamControl.SelectedIndex + 1, rgd_filLimit.Value);
            }
        }

        private void rgd_emCurrent_ValueChanged(object sender, EventArgs e)
        {
            if (!bValuesChanging)
            {
                values[tc_beamControl.SelectedIndex].emCurrentSetpoint = rgd_emCurrent.Value;
                mainForm.SetBeamEmissionCurrent(tc_beamControl.SelectedIndex + 1, rgd_emCurrent.Value);
            }
        }

        /// <summary>
        /// The top handlers are shared by both increase boxes and act on the sender. Mouse up
        /// returns to the rollover image because the cursor is still over the box.
        /// </summary>
        private void pbTop_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.top_rollover;
        }

        private void pbTop_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.top_off;
        }

        private void pbTop_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.top_clicked;
        }

        private void pbTop_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.top_rollover;
        }

        private void pbBottom_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.bottom_rollover;
        }

        private void pbBottom_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.bottom_off;
        }

        private void pbBottom_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.bottom_clicked;
        }

        private void pbBottom_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resource1.bottom_rollover;
        }

        public void SetEmissionCurrentReadback(int beam, decimal current)
        {
            // The value is stored for the given beam whether or not its tab is shown; e.g. beam 2
            // updates values[1] and reaches the gauge only when SelectedIndex is 1.
            if (beam <= numOfBeams)
            {
                values[beam - 1].emCurrentRdbk = current;
                if (beam - 1 == tc_beamControl.SelectedIndex)
                {
                    gg_beamEmissionFdbk.NumericIndicators[0].Value = (double)current;
                }
            }
        }

        public void SetFilamentReadback(int beam, decimal current)
        {
            if (beam <= numOfBeams)
            {
                values[beam - 1].filRdbk = current;
                if (beam - 1 == tc_beamControl.SelectedIndex)
                {
                    gg_beamFilFdbk.NumericIndicators[0].Value = (double)current;
                }
            }
        }

        public void SetStatusLabel(int beam, BeamStatusLights light, Color color)
        {
            if (beam <= numOfBeams)
            {
                // The light's enum value indexes both this beam's stored colors and statusLabels.
                values[beam - 1].statusLights[(int)light] = color;
                if (beam - 1 == tc_beamControl.SelectedIndex)
                {
                    statusLabels[(int)light].ForeColor = color;
                }
            }
        }

        private void tc_beamControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = "Beam Control (Beam #" + (((TabControl)sender).SelectedIndex + 1) + ")";

            // Guarded so loading the stored setpoints into the dials does not resend them;
            // switching to beam 2 loads values[1] without calling the main form.
            bValuesChanging = true;
            gg_beamFilFdbk.NumericIndicators[0].Value = (double)values[tc_beamControl.SelectedIndex].filRdbk;
            gg_beamEmissionFdbk.NumericIndicators[0].Value = (double)values[tc_beamControl.SelectedIndex].emCurrentRdbk;
            rgd_filLimit.Value = values[tc_beamControl.SelectedIndex].filLimitSetpoint;
            rgd_emCurrent.Value = values[tc_beamControl.SelectedIndex].emCurrentSetpoint;
            bValuesChanging = false;

            // Repaints all twelve labels from the new beam's stored colors, replacing the colors
            // of the beam shown before.
            for (int i = 0; i < 12; i++)
            {
                statusLabels[i].ForeColor = values[tc_beamControl.SelectedIndex].statusLights[i];
            }

        }
    }
}
