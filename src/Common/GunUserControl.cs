/*
 * A WinForms control for one gun that shows its emission current readback, an editable emission
 * current setpoint and a fault lamp. The constructor hands the setpoint gauge and the two arrow
 * picture boxes to a RadialGaugeDial, whose ValueChanged event copies each new setpoint into the
 * main form's per-gun values and calls the main form to apply it. The host must call SetupMainForm
 * and DisplayGunNumber before a setpoint change can be forwarded. The display methods take fault
 * and readback data for this gun, and the arrow mouse handlers only swap images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Dundas.Gauges.WinControl;

namespace EVA_GUI
{
	public class GunUserControl : UserControl
	{
		#region Private Members
		private Dundas.Gauges.WinControl.GaugeContainer gg_numEmissionSet;
		private Dundas.Gauges.WinControl.GaugeContainer gg_gunEmissionFdbk;
        private Dundas.Gauges.WinControl.GaugeContainer gg_GunFault;
		private System.Windows.Forms.Label lbl_beamEmissionFdbk;
		private System.Windows.Forms.PictureBox pb_decEmissionCurrent;
		private System.Windows.Forms.PictureBox pb_incEmissionCurrent;
        private System.Windows.Forms.Label lbl_gun;
        private System.Windows.Forms.Label lbl_gunNumber;
        private System.Windows.Forms.Label lbl_beamEmissionSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_fault;
		/// <summary>
		/// Stays null until SetupMainForm runs; the setpoint handler dereferences it whenever
		/// gunNumber is nonzero.
		/// </summary>
		private MainForm mainForm;
		/// <summary>
		/// One-based gun number, left at 0 until DisplayGunNumber; 0 stops setpoint changes from
		/// being forwarded.
		/// </summary>
		private int gunNumber;
		private RadialGaugeDial rgd_emCurrent;
		#endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator1 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.State state1 = new Dundas.Gauges.WinControl.State();
            Dundas.Gauges.WinControl.State state2 = new Dundas.Gauges.WinControl.State();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            this.gg_numEmissionSet = new Dundas.Gauges.WinControl.GaugeContainer();
            this.lbl_beamEmissionFdbk = new System.Windows.Forms.Label();
            this.gg_gunEmissionFdbk = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pb_decEmissionCurrent = new System.Windows.Forms.PictureBox();
            this.pb_incEmissionCurrent = new System.Windows.Forms.PictureBox();
            this.lbl_gun = new System.Windows.Forms.Label();
            this.gg_GunFault = new Dundas.Gauges.WinControl.GaugeContainer();
            this.lbl_gunNumber = new System.Windows.Forms.Label();
            this.lbl_beamEmissionSet = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_fault = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gg_numEmissionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_gunEmissionFdbk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decEmissionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incEmissionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_GunFault)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gg_numEmissionSet
            // 
            this.gg_numEmissionSet.BackColor = System.Drawing.Color.DarkGray;
            this.gg_numEmissionSet.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gg_numEmissionSet.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gg_numEmissionSet.InternalBackgroundPaint = false;
            this.gg_numEmissionSet.Location = new System.Drawing.Point(206, 58);
            this.gg_numEmissionSet.Name = "gg_numEmissionSet";
            numericIndicator1.BackColor = System.Drawing.Color.YellowGreen;
            numericIndicator1.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator1.DecimalColor = System.Drawing.Color.Black;
            numericIndicator1.DigitColor = System.Drawing.Color.Black;
            numericIndicator1.Digits = 5;
            numericIndicator1.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
            numericIndicator1.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator1.Location.X = 0F;
            numericIndicator1.Location.Y = 0F;
            numericIndicator1.Name = "num_rdbkValue";
            numericIndicator1.Parent = "";
            numericIndicator1.ShowDecimalPoint = true;
            numericIndicator1.Size.Height = 100F;
            numericIndicator1.Size.Width = 100F;
            this.gg_numEmissionSet.NumericIndicators.Add(numericIndicator1);
            this.gg_numEmissionSet.Size = new System.Drawing.Size(150, 66);
            this.gg_numEmissionSet.TabIndex = 235;
            this.toolTip1.SetToolTip(this.gg_numEmissionSet, "Click on the arrow to change the setpoint or click on the numeric box to enter a " +
                    "value.");
            inputValue1.Name = "Default";
            this.gg_numEmissionSet.Values.Add(inputValue1);
            // 
            // lbl_beamEmissionFdbk
            // 
            this.lbl_beamEmissionFdbk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_beamEmissionFdbk.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_beamEmissionFdbk.Location = new System.Drawing.Point(18, 130);
            this.lbl_beamEmissionFdbk.Name = "lbl_beamEmissionFdbk";
            this.lbl_beamEmissionFdbk.Size = new System.Drawing.Size(150, 20);
            this.lbl_beamEmissionFdbk.TabIndex = 236;
            this.lbl_beamEmissionFdbk.Text = "Emission Current (mA)";
            this.lbl_beamEmissionFdbk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gg_gunEmissionFdbk
            // 
            this.gg_gunEmissionFdbk.BackColor = System.Drawing.Color.DarkGray;
            this.gg_gunEmissionFdbk.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gg_gunEmissionFdbk.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gg_gunEmissionFdbk.InternalBackgroundPaint = false;
            this.gg_gunEmissionFdbk.Location = new System.Drawing.Point(21, 58);
            this.gg_gunEmissionFdbk.Name = "gg_gunEmissionFdbk";
            numericIndicator2.BackColor = System.Drawing.Color.GreenYellow;
            numericIndicator2.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator2.DecimalColor = System.Drawing.Color.Black;
            numericIndicator2.DigitColor = System.Drawing.Color.Black;
            numericIndicator2.Digits = 5;
            numericIndicator2.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
            numericIndicator2.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator2.Location.X = 0F;
            numericIndicator2.Location.Y = 0F;
            numericIndicator2.Name = "num_rdbkValue";
            numericIndicator2.Parent = "";
            numericIndicator2.ShowDecimalPoint = true;
            numericIndicator2.Size.Height = 100F;
            numericIndicator2.Size.Width = 100F;
            this.gg_gunEmissionFdbk.NumericIndicators.Add(numericIndicator2);
            this.gg_gunEmissionFdbk.Size = new System.Drawing.Size(150, 66);
            this.gg_gunEmissionFdbk.TabIndex = 255;
            inputValue2.Name = "Default";
            this.gg_gunEmissionFdbk.Values.Add(inputValue2);
            // 
            // pb_decEmissionCurrent
            // 
            this.pb_decEmissionCurrent.Image = global::EVA_GUI.Resource1.bottom_off;
            this.pb_decEmissionCurrent.Location = new System.Drawing.Point(206, 130);
            this.pb_decEmissionCurrent.Name = "pb_decEmissionCurrent";
            this.pb_decEmissionCurrent.Size = new System.Drawing.Size(150, 26);
            this.pb_decEmissionCurrent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_decEmissionCurrent.TabIndex = 254;
            this.pb_decEmissionCurrent.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_decEmissionCurrent, "Click on the arrow to change the setpoint or click on the numeric box to enter a " +
                    "value.");
            this.pb_decEmissionCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseDown);
            this.pb_decEmissionCurrent.MouseLeave += new System.EventHandler(this.pbBottom_MouseLeave);
            this.pb_decEmissionCurrent.MouseHover += new System.EventHandler(this.pbBottom_MouseHover);
            this.pb_decEmissionCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseUp);
            // 
            // pb_incEmissionCurrent
            // 
            this.pb_incEmissionCurrent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_incEmissionCurrent.Image = global::EVA_GUI.Resource1.top_off;
            this.pb_incEmissionCurrent.Location = new System.Drawing.Point(206, 23);
            this.pb_incEmissionCurrent.Name = "pb_incEmissionCurrent";
            this.pb_incEmissionCurrent.Size = new System.Drawing.Size(150, 26);
            this.pb_incEmissionCurrent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_incEmissionCurrent.TabIndex = 253;
            this.pb_incEmissionCurrent.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_incEmissionCurrent, "Click on the arrow to change the setpoint or click on the numeric box to enter a " +
                    "value.");
            this.pb_incEmissionCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseDown);
            this.pb_incEmissionCurrent.MouseLeave += new System.EventHandler(this.pbTop_MouseLeave);
            this.pb_incEmissionCurrent.MouseHover += new System.EventHandler(this.pbTop_MouseHover);
            this.pb_incEmissionCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseUp);
            // 
            // lbl_gun
            // 
            this.lbl_gun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gun.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_gun.Location = new System.Drawing.Point(21, 23);
            this.lbl_gun.Name = "lbl_gun";
            this.lbl_gun.Size = new System.Drawing.Size(55, 20);
            this.lbl_gun.TabIndex = 256;
            this.lbl_gun.Text = "GUN";
            this.lbl_gun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gg_GunFault
            // 
            this.gg_GunFault.BackColor = System.Drawing.Color.DarkGray;
            this.gg_GunFault.BackFrame.BackColor = System.Drawing.Color.DarkGray;
            this.gg_GunFault.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.gg_GunFault.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gg_GunFault.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
            this.gg_GunFault.BackFrame.FrameWidth = 0F;
            this.gg_GunFault.InternalBackgroundPaint = false;
            this.gg_GunFault.Location = new System.Drawing.Point(177, 84);
            this.gg_GunFault.Name = "gg_GunFault";
            this.gg_GunFault.Size = new System.Drawing.Size(23, 27);
            stateIndicator1.FillColor = System.Drawing.Color.SlateGray;
            stateIndicator1.FillGradientEndColor = System.Drawing.Color.Black;
            stateIndicator1.Location.X = 6.2549F;
            stateIndicator1.Location.Y = 15.28571F;
            stateIndicator1.Name = "StateIndicator1";
            stateIndicator1.Parent = "";
            stateIndicator1.Size.Height = 69F;
            stateIndicator1.Size.Width = 89F;
            state1.EndValue = 0D;
            state1.FillColor = System.Drawing.Color.LawnGreen;
            state1.FillGradientEndColor = System.Drawing.Color.DarkGreen;
            state1.Name = "State1";
            state1.StartValue = 0D;
            state2.EndValue = 1D;
            state2.Name = "State2";
            state2.StartValue = 1D;
            stateIndicator1.States.Add(state1);
            stateIndicator1.States.Add(state2);
            this.gg_GunFault.StateIndicators.Add(stateIndicator1);
            this.gg_GunFault.TabIndex = 257;
            inputValue3.Name = "Default";
            this.gg_GunFault.Values.Add(inputValue3);
            // 
            // lbl_gunNumber
            // 
            this.lbl_gunNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gunNumber.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_gunNumber.Location = new System.Drawing.Point(55, 23);
            this.lbl_gunNumber.Name = "lbl_gunNumber";
            this.lbl_gunNumber.Size = new System.Drawing.Size(26, 20);
            this.lbl_gunNumber.TabIndex = 258;
            this.lbl_gunNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_beamEmissionSet
            // 
            this.lbl_beamEmissionSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_beamEmissionSet.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_beamEmissionSet.Location = new System.Drawing.Point(203, 159);
            this.lbl_beamEmissionSet.Name = "lbl_beamEmissionSet";
            this.lbl_beamEmissionSet.Size = new System.Drawing.Size(158, 25);
            this.lbl_beamEmissionSet.TabIndex = 259;
            this.lbl_beamEmissionSet.Text = "Emission Current (mA) Set";
            this.lbl_beamEmissionSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_fault);
            this.groupBox1.Controls.Add(this.gg_GunFault);
            this.groupBox1.Location = new System.Drawing.Point(0, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 200);
            this.groupBox1.TabIndex = 260;
            this.groupBox1.TabStop = false;
            // 
            // lbl_fault
            // 
            this.lbl_fault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fault.ForeColor = System.Drawing.Color.Red;
            this.lbl_fault.Location = new System.Drawing.Point(77, 29);
            this.lbl_fault.Name = "lbl_fault";
            this.lbl_fault.Size = new System.Drawing.Size(55, 20);
            this.lbl_fault.TabIndex = 259;
            this.lbl_fault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GunUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.lbl_beamEmissionSet);
            this.Controls.Add(this.lbl_gunNumber);
            this.Controls.Add(this.lbl_gun);
            this.Controls.Add(this.gg_gunEmissionFdbk);
            this.Controls.Add(this.pb_decEmissionCurrent);
            this.Controls.Add(this.pb_incEmissionCurrent);
            this.Controls.Add(this.lbl_beamEmissionFdbk);
            this.Controls.Add(this.gg_numEmissionSet);
            this.Controls.Add(this.groupBox1);
            this.Name = "GunUserControl";
            this.Size = new System.Drawing.Size(377, 197);
            ((System.ComponentModel.ISupportInitialize)(this.gg_numEmissionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_gunEmissionFdbk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decEmissionCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incEmissionCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_GunFault)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public string Lbl
		{
			get { return lbl_gunNumber.Text; }
			// After the text is set, the control is hidden and shown again.
			set { lbl_gunNumber.Text = value; this.Visible = false; this.Visible = true; }
		}

		private System.ComponentModel.IContainer components = null;

		#region Constructors and Destructors
		public GunUserControl()
		{
			InitializeComponent();
			// The dial drives gg_numEmissionSet, with the increment box first and the decrement
			// box second, and receives 1200 and 0.
			rgd_emCurrent = new RadialGaugeDial(gg_numEmissionSet, pb_incEmissionCurrent, pb_decEmissionCurrent, 1200, 0);
			rgd_emCurrent.ValueChanged += rgd_emCurrent_ValueChanged;
			rgd_emCurrent.SmallInterval = 0.01M;
			rgd_emCurrent.LargeInterval = 0.1M;
			rgd_emCurrent.DecimalPlaces = 1;
			// Only the readback indicator hides leading zeros; the setpoint indicator keeps the
			// designer setting.
			gg_gunEmissionFdbk.NumericIndicators[0].ShowLeadingZeros = false;
		}
		#endregion

		#region Event Handlers and Functions
		public void SetupMainForm(MainForm _main)
		{
			mainForm = _main;
		}
		#endregion

		#region StartStopBufferThread

		void rgd_emCurrent_ValueChanged(object sender, EventArgs e)
		{
			if (gunNumber != 0)
			{
				// The values array is zero-based, so gun 1 writes to index 0 and gun 3 to index 2.
				mainForm.values[gunNumber - 1].emCurrentSetpoint = rgd_emCurrent.Value;
				mainForm.SetBeamEmissionCurrent(gunNumber, rgd_emCurrent.Value);
			}
		}
		#endregion

		#region Display Values

		public void DisplayGunNumber(int _gunNumber)
		{
			gunNumber = _gunNumber;
			// A char plus a string concatenates, so gun 3 shows "#3".
			lbl_gunNumber.Text = '#' + gunNumber.ToString();
		}

        public void DisplayGunFault(int fault)
        {
            // Only exactly 1 counts as a fault; 0, 2 or -1 all clear the lamp, the text and the
            // red label colors.
            if (fault == 1)
            {
                // State2 covers exactly 1 and State1 exactly 0, so these two values pick the
                // lamp's state.
                gg_GunFault.StateIndicators["StateIndicator1"].Value = 1;
                lbl_fault.Text = "Faulted";
                lbl_gunNumber.ForeColor = System.Drawing.Color.Red;
                lbl_gun.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                gg_GunFault.StateIndicators["StateIndicator1"].Value = 0;
                lbl_fault.Text = "";
                lbl_gunNumber.ForeColor = System.Drawing.Color.PaleGoldenrod;
                lbl_gun.ForeColor = System.Drawing.Color.PaleGoldenrod;
            }               
        }
        public void SetEmissionCurrentReadback(decimal current)
        {
            // The gauge takes a double, so the decimal readback is converted and may lose
            // precision.
            gg_gunEmissionFdbk.NumericIndicators[0].Value = (double)current;
        }
		#endregion

		#region Emission Value Controls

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

		/// <summary>
		/// The pointer is still over the arrow on release, so the rollover image comes back rather
		/// than the off image.
		/// </summary>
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
		#endregion

	}
}
