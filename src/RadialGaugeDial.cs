/*
 * Turns the first numeric indicator of a gauge plus two button controls into a setpoint dial whose
 * committed value, dialValue, is clamped to minValue..maxValue. A click on a button steps the
 * value once by a large (left mouse button) or small (right) interval and raises ValueChanged.
 * Holding the button repeats the step every 50 ms from a timer and raises ValueChanged once on
 * release. Clicking the gauge switches to keyboard entry, where typed characters collect in
 * scratchPad and are shown live; Enter or a second click commits through Unselect, and Escape
 * restores the previous value.
 */
namespace EVA_GUI
{
    using System;
    using System.Collections.Generic;
    using Dundas.Gauges.WinControl;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;

    class RadialGaugeDial
    {
        #region Delegates and Events

        public delegate void ValueChangeEvent(object sender, EventArgs e);

        public event ValueChangeEvent ValueChanged;

        #endregion

        #region Internal Vars

        // Controls
        private GaugeContainer gauge;
        private Control incButton;
        private Control decButton;

        private bool bReady = false;
        private bool bButtonHeld = false;
        private decimal dialInterval;
        private decimal dialLgInterval;
        private decimal dialSmInterval;
        private decimal maxValue = 0, minValue = 0;

        private Timer dialTimer;
        private decimal dialValue;

        private bool bDialSelected = false;

        private string scratchPad = "";
        private bool decInput = false;

        private Color gaugePrevBackColor;
        private Color gaugePrevLblColor;

        private double tmpValue;
        private double currentValue;

        #endregion

        #region Constructor

        /// <summary>
        /// Intervals come from the floored maximum: the default 2000 gives a large step of 400 and
        /// a small step of 40. Events are wired only when a gauge with an indicator and both
        /// buttons are supplied, which is what IsReady reports. The indicator setup at the end
        /// reads NumericIndicators[0] regardless, so the gauge must not be null.
        /// </summary>
        public RadialGaugeDial(GaugeContainer _gauge, Control _inc, Control _dec, decimal _max = 2000, decimal _min = 0)
        {
            gauge = _gauge;
            incButton = _inc;
            decButton = _dec;

            maxValue = _max;
            minValue = _min;

            dialLgInterval = Math.Floor(_max) / 5;
            dialSmInterval = Math.Floor(_max) / 50;

            if (gauge != null)
            {
                if (gauge.NumericIndicators.Count >= 1 && incButton != null && decButton != null)
                {
                    bReady = true;
                    InitEvents();
                }
            }

            dialTimer = new Timer();
            dialTimer.Tick += new EventHandler(dialTimer_Tick);
            dialTimer.Enabled = false;

            gauge.NumericIndicators[0].ShowLeadingZeros = false;
            gauge.NumericIndicators[0].Value = 0;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Applies the pending step, clamps it, writes the result to the indicator and raises
        /// ValueChanged unless a button is held; with dialInterval at 0 it only clamps and
        /// republishes. The event is invoked without a null check, so a handler must be attached
        /// before the first update.
        /// </summary>
        private void updateDial()
        {
            dialValue += dialInterval;
            dialValue = Math.Min(maxValue, dialValue);
            dialValue = Math.Max(minValue, dialValue);

            gauge.NumericIndicators[0].Value = (double)dialValue;

            if (!bButtonHeld)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The first tick comes 200 ms after the press; from then on the interval is 50 ms, and the
        /// held flag stops per-step notifications.
        /// </summary>
        void dialTimer_Tick(object sender, System.EventArgs e)
        {
            bButtonHeld = true;
            dialTimer.Interval = 50;
            updateDial();
        }
        #endregion

        #region Events

        /// <summary>
        /// Example with maximum 2000: a left press on the dec button gives -400, the sign coming
        /// from the Tag set in InitEvents. A middle press sets neither interval, so dialInterval
        /// keeps its current value, which is 0 after construction and after every release.
        /// </summary>
        void ButtonMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                dialInterval = dialLgInterval;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                dialInterval = dialSmInterval;
            }
            if ((sender as Control).Tag.ToString() == "dec")
            {
                dialInterval *= -1;
            }

            scratchPad = "";

            dialTimer.Interval = 200;
            dialTimer.Enabled = true;
        }

        /// <summary>
        /// A press released before the first tick never stepped, so the single step is applied here
        /// and updateDial raises the event. A middle click zeroes both value and step, and
        /// updateDial then clamps that 0 up to minValue. Resetting dialInterval to 0 stops later
        /// updateDial calls from Value or Unselect from adding a step.
        /// </summary>
        void ButtonMouseUp(object sender, MouseEventArgs e)
        {
            dialTimer.Enabled = false;

            if (bButtonHeld)
            {
                bButtonHeld = false;
                ValueChanged(this, new EventArgs());
            }
            else
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Middle)
                {
                    dialInterval = 0;
                    dialValue = 0;
                }
                updateDial();
            }
            dialInterval = 0;
        }

        private void InitEvents()
        {
            incButton.Tag = "inc";
            decButton.Tag = "dec";

            incButton.MouseDown += new MouseEventHandler(ButtonMouseDown);
            decButton.MouseDown += new MouseEventHandler(ButtonMouseDown);

            incButton.MouseUp += new MouseEventHandler(ButtonMouseUp);
            decButton.MouseUp += new MouseEventHandler(ButtonMouseUp);

            gauge.Click += gauge_Click;
            gauge.KeyPress += gauge_KeyPress;
        }

        /// <summary>
        /// Keys are handled only while the gauge is selected; codes 27, 48-57, 46, 8 and 13 are
        /// Escape, the digits, '.', Backspace and Enter.
        /// </summary>
        void gauge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bDialSelected)
            {

                switch ((int)e.KeyChar)
                {
                    case 27:
                        gauge.NumericIndicators[0].Value = (double)dialValue;
                        Unselect();
                        scratchPad = "";
                        decInput = false;
                        break;
                    case int val when (val <= 57 && val >= 48):      // Show Keypad and add key
                        try
                        {
                            scratchPad += e.KeyChar.ToString();
                            // If the text no longer parses, for example after a second '.', the
                            // typed text is dropped while the indicator keeps the last value it
                            // showed.
                            gauge.NumericIndicators[0].Value = double.Parse(scratchPad, CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            scratchPad = "";
                        }
                        break;
                    case 46:                                         // Show Keypad and add '.'
                        // A leading '.' becomes "0."; the indicator changes only when the next
                        // digit parses, so '.', '5' shows 0.5.
                        if(scratchPad == "")
                        {
                            scratchPad = "0";
                        }
                        try
                        {
                            scratchPad += e.KeyChar.ToString();
                        }
                        catch
                        {
                            scratchPad = "";
                        }
                        break;
                    case 8:
                        if (scratchPad.Length > 0)
                        {
                            scratchPad = scratchPad.Remove(scratchPad.Length - 1);
                            try
                            {
                                if(!decInput)
                                    gauge.NumericIndicators[0].Value = double.Parse(scratchPad, CultureInfo.InvariantCulture);
                                else
                                {
                                    int intVal = (int)dialValue;
                                    gauge.NumericIndicators[0].Value = intVal + double.Parse("0."+scratchPad, CultureInfo.InvariantCulture);
                                }
                            }
                            catch{
                                gauge.NumericIndicators[0].Value = 0;
                            }
                        }
                        break;
                    case 13:
                        // With nothing typed the old value is put back; otherwise Unselect commits
                        // the typed value already on the indicator.
                        if (scratchPad == "")
                            gauge.NumericIndicators[0].Value = (double)dialValue;
                        decInput = false;
                        scratchPad = "";
                        Unselect();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// The first click saves the shown value in currentValue, shows 0 as the empty entry and
        /// marks the dial selected; a second click commits the same way Enter does.
        /// </summary>
        private void gauge_Click(object sender, EventArgs e)
        {
            if (!bDialSelected)
            {
                gauge.NumericIndicators[0].ShowLeadingZeros = false;
                gauge.NumericIndicators[0].BackColor = Color.OliveDrab;

                if (gauge.CircularGauges.Count > 0)
                {
                    gaugePrevBackColor = gauge.CircularGauges[0].BackFrame.BackColor;
                    gaugePrevLblColor = gauge.CircularGauges[0].Scales[0].LabelStyle.TextColor;
                }

                currentValue = gauge.NumericIndicators[0].Value;
                gauge.NumericIndicators[0].Value = 0;
                bDialSelected = true;
            }
            else
            {
                if (scratchPad == "")
                    gauge.NumericIndicators[0].Value = (double)dialValue;
                Unselect();
            }
        }

        /// <summary>
        /// A typed value above maxValue is replaced by the value shown before selection, so 2500
        /// with a maximum of 2000 reverts; a value below minValue is kept here but clamped by
        /// updateDial. The indicator value becomes dialValue, and updateDial, with a zero step,
        /// raises ValueChanged.
        /// </summary>
        private void Unselect()
        {
            if (gauge.NumericIndicators[0].Value > (double)maxValue)
            {
                gauge.NumericIndicators[0].Value = currentValue;
            }
            dialValue = (decimal)gauge.NumericIndicators[0].Value;
            gauge.NumericIndicators[0].BackColor = System.Drawing.Color.YellowGreen;
            if (gauge.CircularGauges.Count > 0)
            {
                gauge.CircularGauges[0].BackFrame.BackColor = gaugePrevBackColor;
                gauge.CircularGauges[0].Scales[0].LabelStyle.TextColor = gaugePrevLblColor;
            }
            dialInterval = 0;
            updateDial();
            bDialSelected = false;
            scratchPad = "";
        }

        private decimal Bound(decimal val)
        {
            val = Math.Min(maxValue, val);
            val = Math.Max(minValue, val);

            return val;
        }
        #endregion


        #region Public members

        public bool IsReady
        {
            get
            {
                return bReady;
            }
        }

        public decimal Value
        {
            get
            {
                return dialValue;
            }
            // Clamps, then updateDial clamps again, writes the indicator and raises ValueChanged,
            // so setting Value from code notifies subscribers too.
            set
            {
                dialValue = Bound(value);
                updateDial();
            }
        }

        public decimal LargeInterval
        {
            get
            {
                return dialLgInterval;
            }
            set
            {
                dialLgInterval = value;
            }
        }

        public decimal SmallInterval
        {
            get
            {
                return dialSmInterval;
            }
            set
            {
                dialSmInterval = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return gauge.NumericIndicators[0].Decimals;
            }
            set
            {
                gauge.NumericIndicators[0].Decimals = value;
            }
        }

        public decimal MaxValue
        {
            get
            {
                return maxValue;
            }
            // Also sets the maximum of the first scale on the first circular gauge, which must
            // exist; the current value and the step intervals are not recomputed.
            set
            {
                maxValue = value;

                gauge.CircularGauges[0].Scales[0].Maximum = (double)maxValue;
            }
        }

        public decimal MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                minValue = value;
            }
        }
        #endregion
    }
}
