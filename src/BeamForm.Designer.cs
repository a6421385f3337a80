namespace EVA_GUI
{
    partial class BeamForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularRange circularRange1 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale1 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularRange circularRange2 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale2 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator4 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue4 = new Dundas.Gauges.WinControl.InputValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeamForm));
            this.numericEdit1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.waveformGraph2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.tc_beamControl = new System.Windows.Forms.TabControl();
            this.tab_beam1Ctrl = new System.Windows.Forms.TabPage();
            this.pnl_beamControl = new System.Windows.Forms.Panel();
            this.gg_dialFilamentLimit = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gg_dialEmissionCurrent = new Dundas.Gauges.WinControl.GaugeContainer();
            this.lbl_overTemp = new System.Windows.Forms.Label();
            this.lbl_fault2 = new System.Windows.Forms.Label();
            this.lbl_rgltErr = new System.Windows.Forms.Label();
            this.lbl_fault1 = new System.Windows.Forms.Label();
            this.lbl_overmA = new System.Windows.Forms.Label();
            this.lbl_filLimit = new System.Windows.Forms.Label();
            this.lbl_rmtCntrl = new System.Windows.Forms.Label();
            this.gg_beamEmissionFdbk = new Dundas.Gauges.WinControl.GaugeContainer();
            this.lbl_intlkOpen = new System.Windows.Forms.Label();
            this.lbl_beamEmissionFdbk = new System.Windows.Forms.Label();
            this.lbl_intlkClosed = new System.Windows.Forms.Label();
            this.gg_beamFilFdbk = new Dundas.Gauges.WinControl.GaugeContainer();
            this.lbl_beamFilFdbk = new System.Windows.Forms.Label();
            this.lbl_gun3 = new System.Windows.Forms.Label();
            this.lbl_gun1 = new System.Windows.Forms.Label();
            this.lbl_gun2 = new System.Windows.Forms.Label();
            this.pb_decFilLimit = new System.Windows.Forms.PictureBox();
            this.pb_incFilLimit = new System.Windows.Forms.PictureBox();
            this.pb_decEmissionCurrent = new System.Windows.Forms.PictureBox();
            this.pb_incEmissionCurrent = new System.Windows.Forms.PictureBox();
            this.pb_evaLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph2)).BeginInit();
            this.tc_beamControl.SuspendLayout();
            this.pnl_beamControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gg_dialFilamentLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_dialEmissionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_beamEmissionFdbk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_beamFilFdbk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decFilLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incFilLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decEmissionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incEmissionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_evaLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // numericEdit1
            // 
            this.numericEdit1.Location = new System.Drawing.Point(547, 274);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.Range = new NationalInstruments.UI.Range(0.1D, 60D);
            this.numericEdit1.Size = new System.Drawing.Size(88, 20);
            this.numericEdit1.TabIndex = 251;
            this.numericEdit1.Value = 0.1D;
            // 
            // waveformGraph2
            // 
            this.waveformGraph2.Location = new System.Drawing.Point(0, 0);
            this.waveformGraph2.Name = "waveformGraph2";
            this.waveformGraph2.Size = new System.Drawing.Size(272, 168);
            this.waveformGraph2.TabIndex = 0;
            // 
            // tc_beamControl
            // 
            this.tc_beamControl.Controls.Add(this.tab_beam1Ctrl);
            this.tc_beamControl.Location = new System.Drawing.Point(12, 12);
            this.tc_beamControl.Name = "tc_beamControl";
            this.tc_beamControl.SelectedIndex = 0;
            this.tc_beamControl.Size = new System.Drawing.Size(971, 22);
            this.tc_beamControl.TabIndex = 7;
            this.tc_beamControl.SelectedIndexChanged += new System.EventHandler(this.tc_beamControl_SelectedIndexChanged);
            // 
            // tab_beam1Ctrl
            // 
            this.tab_beam1Ctrl.Location = new System.Drawing.Point(4, 22);
            this.tab_beam1Ctrl.Name = "tab_beam1Ctrl";
            this.tab_beam1Ctrl.Padding = new System.Windows.Forms.Padding(3);
            this.tab_beam1Ctrl.Size = new System.Drawing.Size(963, 0);
            this.tab_beam1Ctrl.TabIndex = 0;
            this.tab_beam1Ctrl.Text = "Beam #1";
            this.tab_beam1Ctrl.UseVisualStyleBackColor = true;
            // 
            // pnl_beamControl
            // 
            this.pnl_beamControl.BackColor = System.Drawing.Color.DarkGray;
            this.pnl_beamControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_beamControl.Controls.Add(this.pb_decFilLimit);
            this.pnl_beamControl.Controls.Add(this.pb_incFilLimit);
            this.pnl_beamControl.Controls.Add(this.gg_dialFilamentLimit);
            this.pnl_beamControl.Controls.Add(this.gg_dialEmissionCurrent);
            this.pnl_beamControl.Controls.Add(this.pb_decEmissionCurrent);
            this.pnl_beamControl.Controls.Add(this.lbl_overTemp);
            this.pnl_beamControl.Controls.Add(this.lbl_fault2);
            this.pnl_beamControl.Controls.Add(this.lbl_rgltErr);
            this.pnl_beamControl.Controls.Add(this.lbl_fault1);
            this.pnl_beamControl.Controls.Add(this.lbl_overmA);
            this.pnl_beamControl.Controls.Add(this.lbl_filLimit);
            this.pnl_beamControl.Controls.Add(this.lbl_rmtCntrl);
            this.pnl_beamControl.Controls.Add(this.gg_beamEmissionFdbk);
            this.pnl_beamControl.Controls.Add(this.lbl_intlkOpen);
            this.pnl_beamControl.Controls.Add(this.lbl_beamEmissionFdbk);
            this.pnl_beamControl.Controls.Add(this.lbl_intlkClosed);
            this.pnl_beamControl.Controls.Add(this.gg_beamFilFdbk);
            this.pnl_beamControl.Controls.Add(this.lbl_beamFilFdbk);
            this.pnl_beamControl.Controls.Add(this.lbl_gun3);
            this.pnl_beamControl.Controls.Add(this.lbl_gun1);
            this.pnl_beamControl.Controls.Add(this.lbl_gun2);
            this.pnl_beamControl.Controls.Add(this.pb_incEmissionCurrent);
            this.pnl_beamControl.Location = new System.Drawing.Point(12, 34);
            this.pnl_beamControl.Name = "pnl_beamControl";
            this.pnl_beamControl.Size = new System.Drawing.Size(971, 218);
            this.pnl_beamControl.TabIndex = 7;
            // 
            // gg_dialFilamentLimit
            // 
            this.gg_dialFilamentLimit.BackColor = System.Drawing.Color.DarkGray;
            this.gg_dialFilamentLimit.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.AutoShape;
            this.gg_dialFilamentLimit.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            circularGauge1.BackFrame.BackColor = System.Drawing.Color.Black;
            circularGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.CircularN3;
            circularGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edge;
            circularGauge1.BackFrame.GlassEffect = Dundas.Gauges.WinControl.GlassEffect.Simple;
            circularGauge1.Location.X = 0F;
            circularGauge1.Location.Y = 0F;
            circularGauge1.Name = "Default";
            circularGauge1.PivotPoint.X = 50F;
            circularGauge1.PivotPoint.Y = 50F;
            circularRange1.BorderWidth = 0;
            circularRange1.DistanceFromScale = 36F;
            circularRange1.EndValue = 0D;
            circularRange1.EndWidth = 0F;
            circularRange1.InRangeTickMarkColor = System.Drawing.Color.IndianRed;
            circularRange1.Name = "Default";
            circularRange1.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            circularRange1.StartValue = 0D;
            circularRange1.StartWidth = 0F;
            circularGauge1.Ranges.Add(circularRange1);
            circularScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            circularScale1.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            circularScale1.LabelStyle.RotateLabels = false;
            circularScale1.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
            circularScale1.Name = "Default";
            circularScale1.StartAngle = 0F;
            circularScale1.SweepAngle = 360F;
            circularScale1.TickMarksOnTop = true;
            circularGauge1.Scales.Add(circularScale1);
            circularGauge1.Size.Height = 100F;
            circularGauge1.Size.Width = 100F;
            this.gg_dialFilamentLimit.CircularGauges.Add(circularGauge1);
            this.gg_dialFilamentLimit.InternalBackgroundPaint = false;
            this.gg_dialFilamentLimit.Location = new System.Drawing.Point(7, 32);
            this.gg_dialFilamentLimit.Name = "gg_dialFilamentLimit";
            numericIndicator1.BackColor = System.Drawing.Color.Transparent;
            numericIndicator1.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator1.BorderWidth = 0;
            numericIndicator1.Digits = 4;
            numericIndicator1.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator1.Location.X = 30F;
            numericIndicator1.Location.Y = 40F;
            numericIndicator1.Name = "NumericIndicator1";
            numericIndicator1.Parent = "CircularGauges.Default";
            numericIndicator1.SeparatorWidth = 0F;
            numericIndicator1.ShowDecimalPoint = true;
            numericIndicator1.ShowSign = Dundas.Gauges.WinControl.ShowSign.None;
            numericIndicator1.Size.Height = 20F;
            numericIndicator1.Size.Width = 40F;
            this.gg_dialFilamentLimit.NumericIndicators.Add(numericIndicator1);
            this.gg_dialFilamentLimit.Size = new System.Drawing.Size(150, 150);
            this.gg_dialFilamentLimit.TabIndex = 248;
            inputValue1.Name = "Default";
            this.gg_dialFilamentLimit.Values.Add(inputValue1);
            this.gg_dialFilamentLimit.Visible = false;
            // 
            // gg_dialEmissionCurrent
            // 
            this.gg_dialEmissionCurrent.BackColor = System.Drawing.Color.DarkGray;
            this.gg_dialEmissionCurrent.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.AutoShape;
            this.gg_dialEmissionCurrent.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            circularGauge2.BackFrame.BackColor = System.Drawing.Color.Black;
            circularGauge2.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.CircularN3;
            circularGauge2.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edge;
            circularGauge2.BackFrame.GlassEffect = Dundas.Gauges.WinControl.GlassEffect.Simple;
            circularGauge2.Location.X = 0F;
            circularGauge2.Location.Y = 0F;
            circularGauge2.Name = "Default";
            circularGauge2.PivotPoint.X = 50F;
            circularGauge2.PivotPoint.Y = 50F;
            circularRange2.BorderWidth = 0;
            circularRange2.DistanceFromScale = 36F;
            circularRange2.EndValue = 0D;
            circularRange2.EndWidth = 0F;
            circularRange2.InRangeTickMarkColor = System.Drawing.Color.IndianRed;
            circularRange2.Name = "Default";
            circularRange2.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            circularRange2.StartValue = 0D;
            circularRange2.StartWidth = 0F;
            circularGauge2.Ranges.Add(circularRange2);
            circularScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            circularScale2.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            circularScale2.LabelStyle.RotateLabels = false;
            circularScale2.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
            circularScale2.Name = "Default";
            circularScale2.StartAngle = 0F;
            circularScale2.SweepAngle = 360F;
            circularScale2.TickMarksOnTop = true;
            circularGauge2.Scales.Add(circularScale2);
            circularGauge2.Size.Height = 100F;
            circularGauge2.Size.Width = 100F;
            this.gg_dialEmissionCurrent.CircularGauges.Add(circularGauge2);
            this.gg_dialEmissionCurrent.InternalBackgroundPaint = false;
            this.gg_dialEmissionCurrent.Location = new System.Drawing.Point(586, 32);
            this.gg_dialEmissionCurrent.Name = "gg_dialEmissionCurrent";
            numericIndicator2.BackColor = System.Drawing.Color.Transparent;
            numericIndicator2.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator2.BorderWidth = 0;
            numericIndicator2.Digits = 4;
            numericIndicator2.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator2.Location.X = 30F;
            numericIndicator2.Location.Y = 40F;
            numericIndicator2.Name = "NumericIndicator1";
            numericIndicator2.Parent = "CircularGauges.Default";
            numericIndicator2.SeparatorWidth = 0F;
            numericIndicator2.ShowDecimalPoint = true;
            numericIndicator2.ShowSign = Dundas.Gauges.WinControl.ShowSign.None;
            numericIndicator2.Size.Height = 20F;
            numericIndicator2.Size.Width = 40F;
            this.gg_dialEmissionCurrent.NumericIndicators.Add(numericIndicator2);
            this.gg_dialEmissionCurrent.Size = new System.Drawing.Size(150, 150);
            this.gg_dialEmissionCurrent.TabIndex = 234;
            inputValue2.Name = "Default";
            this.gg_dialEmissionCurrent.Values.Add(inputValue2);
            // 
            // lbl_overTemp
            // 
            this.lbl_overTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_overTemp.Location = new System.Drawing.Point(852, 184);
            this.lbl_overTemp.Name = "lbl_overTemp";
            this.lbl_overTemp.Size = new System.Drawing.Size(110, 25);
            this.lbl_overTemp.TabIndex = 245;
            this.lbl_overTemp.Text = "OVERTEMP";
            this.lbl_overTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_fault2
            // 
            this.lbl_fault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fault2.Location = new System.Drawing.Point(852, 148);
            this.lbl_fault2.Name = "lbl_fault2";
            this.lbl_fault2.Size = new System.Drawing.Size(110, 25);
            this.lbl_fault2.TabIndex = 244;
            this.lbl_fault2.Text = "FAULT 2";
            this.lbl_fault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_rgltErr
            // 
            this.lbl_rgltErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_rgltErr.Location = new System.Drawing.Point(852, 112);
            this.lbl_rgltErr.Name = "lbl_rgltErr";
            this.lbl_rgltErr.Size = new System.Drawing.Size(110, 25);
            this.lbl_rgltErr.TabIndex = 243;
            this.lbl_rgltErr.Text = "RGLT ERR";
            this.lbl_rgltErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_fault1
            // 
            this.lbl_fault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fault1.Location = new System.Drawing.Point(852, 76);
            this.lbl_fault1.Name = "lbl_fault1";
            this.lbl_fault1.Size = new System.Drawing.Size(110, 25);
            this.lbl_fault1.TabIndex = 242;
            this.lbl_fault1.Text = "FAULT 1";
            this.lbl_fault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_overmA
            // 
            this.lbl_overmA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_overmA.Location = new System.Drawing.Point(852, 40);
            this.lbl_overmA.Name = "lbl_overmA";
            this.lbl_overmA.Size = new System.Drawing.Size(110, 25);
            this.lbl_overmA.TabIndex = 241;
            this.lbl_overmA.Text = "OVER mA";
            this.lbl_overmA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_filLimit
            // 
            this.lbl_filLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_filLimit.Location = new System.Drawing.Point(852, 4);
            this.lbl_filLimit.Name = "lbl_filLimit";
            this.lbl_filLimit.Size = new System.Drawing.Size(110, 25);
            this.lbl_filLimit.TabIndex = 240;
            this.lbl_filLimit.Text = "FIL LIMIT";
            this.lbl_filLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_rmtCntrl
            // 
            this.lbl_rmtCntrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_rmtCntrl.Location = new System.Drawing.Point(746, 184);
            this.lbl_rmtCntrl.Name = "lbl_rmtCntrl";
            this.lbl_rmtCntrl.Size = new System.Drawing.Size(110, 25);
            this.lbl_rmtCntrl.TabIndex = 239;
            this.lbl_rmtCntrl.Text = "RMT CNTRL";
            this.lbl_rmtCntrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gg_beamEmissionFdbk
            // 
            this.gg_beamEmissionFdbk.BackColor = System.Drawing.Color.DarkGray;
            this.gg_beamEmissionFdbk.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gg_beamEmissionFdbk.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gg_beamEmissionFdbk.InternalBackgroundPaint = false;
            this.gg_beamEmissionFdbk.Location = new System.Drawing.Point(372, 74);
            this.gg_beamEmissionFdbk.Name = "gg_beamEmissionFdbk";
            numericIndicator3.BackColor = System.Drawing.Color.GreenYellow;
            numericIndicator3.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator3.Decimals = 2;
            numericIndicator3.Digits = 4;
            numericIndicator3.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
            numericIndicator3.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            numericIndicator3.Location.X = 0F;
            numericIndicator3.Location.Y = 0F;
            numericIndicator3.Name = "num_rdbkValue";
            numericIndicator3.Parent = "";
            numericIndicator3.ShowDecimalPoint = true;
            numericIndicator3.Size.Height = 100F;
            numericIndicator3.Size.Width = 100F;
            this.gg_beamEmissionFdbk.NumericIndicators.Add(numericIndicator3);
            this.gg_beamEmissionFdbk.Size = new System.Drawing.Size(187, 66);
            this.gg_beamEmissionFdbk.TabIndex = 233;
            inputValue3.Name = "Default";
            this.gg_beamEmissionFdbk.Values.Add(inputValue3);
            // 
            // lbl_intlkOpen
            // 
            this.lbl_intlkOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_intlkOpen.Location = new System.Drawing.Point(746, 148);
            this.lbl_intlkOpen.Name = "lbl_intlkOpen";
            this.lbl_intlkOpen.Size = new System.Drawing.Size(110, 25);
            this.lbl_intlkOpen.TabIndex = 238;
            this.lbl_intlkOpen.Text = "INTLK OPEN";
            this.lbl_intlkOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_beamEmissionFdbk
            // 
            this.lbl_beamEmissionFdbk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_beamEmissionFdbk.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_beamEmissionFdbk.Location = new System.Drawing.Point(372, 150);
            this.lbl_beamEmissionFdbk.Name = "lbl_beamEmissionFdbk";
            this.lbl_beamEmissionFdbk.Size = new System.Drawing.Size(189, 20);
            this.lbl_beamEmissionFdbk.TabIndex = 232;
            this.lbl_beamEmissionFdbk.Text = "Emission Current (mA)";
            this.lbl_beamEmissionFdbk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_intlkClosed
            // 
            this.lbl_intlkClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_intlkClosed.Location = new System.Drawing.Point(746, 112);
            this.lbl_intlkClosed.Name = "lbl_intlkClosed";
            this.lbl_intlkClosed.Size = new System.Drawing.Size(110, 25);
            this.lbl_intlkClosed.TabIndex = 237;
            this.lbl_intlkClosed.Text = "INTLK CLSD";
            this.lbl_intlkClosed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gg_beamFilFdbk
            // 
            this.gg_beamFilFdbk.BackColor = System.Drawing.Color.DarkGray;
            this.gg_beamFilFdbk.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gg_beamFilFdbk.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gg_beamFilFdbk.InternalBackgroundPaint = false;
            this.gg_beamFilFdbk.Location = new System.Drawing.Point(179, 74);
            this.gg_beamFilFdbk.Name = "gg_beamFilFdbk";
            numericIndicator4.BackColor = System.Drawing.Color.GreenYellow;
            numericIndicator4.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator4.Decimals = 2;
            numericIndicator4.Digits = 4;
            numericIndicator4.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
            numericIndicator4.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            numericIndicator4.Location.X = 0F;
            numericIndicator4.Location.Y = 0F;
            numericIndicator4.Name = "num_rdbkValue";
            numericIndicator4.Parent = "";
            numericIndicator4.ShowDecimalPoint = true;
            numericIndicator4.Size.Height = 100F;
            numericIndicator4.Size.Width = 100F;
            this.gg_beamFilFdbk.NumericIndicators.Add(numericIndicator4);
            this.gg_beamFilFdbk.Size = new System.Drawing.Size(187, 66);
            this.gg_beamFilFdbk.TabIndex = 231;
            inputValue4.Name = "Default";
            this.gg_beamFilFdbk.Values.Add(inputValue4);
            this.gg_beamFilFdbk.Visible = false;
            // 
            // lbl_beamFilFdbk
            // 
            this.lbl_beamFilFdbk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_beamFilFdbk.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lbl_beamFilFdbk.Location = new System.Drawing.Point(177, 150);
            this.lbl_beamFilFdbk.Name = "lbl_beamFilFdbk";
            this.lbl_beamFilFdbk.Size = new System.Drawing.Size(189, 20);
            this.lbl_beamFilFdbk.TabIndex = 226;
            this.lbl_beamFilFdbk.Text = "Filament (A)";
            this.lbl_beamFilFdbk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_beamFilFdbk.Visible = false;
            // 
            // lbl_gun3
            // 
            this.lbl_gun3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gun3.Location = new System.Drawing.Point(746, 76);
            this.lbl_gun3.Name = "lbl_gun3";
            this.lbl_gun3.Size = new System.Drawing.Size(110, 25);
            this.lbl_gun3.TabIndex = 236;
            this.lbl_gun3.Text = "GUN 3";
            this.lbl_gun3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gun1
            // 
            this.lbl_gun1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gun1.Location = new System.Drawing.Point(746, 4);
            this.lbl_gun1.Name = "lbl_gun1";
            this.lbl_gun1.Size = new System.Drawing.Size(110, 25);
            this.lbl_gun1.TabIndex = 234;
            this.lbl_gun1.Text = "GUN 1";
            this.lbl_gun1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gun2
            // 
            this.lbl_gun2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gun2.Location = new System.Drawing.Point(746, 40);
            this.lbl_gun2.Name = "lbl_gun2";
            this.lbl_gun2.Size = new System.Drawing.Size(110, 25);
            this.lbl_gun2.TabIndex = 235;
            this.lbl_gun2.Text = "GUN 2";
            this.lbl_gun2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_decFilLimit
            // 
            this.pb_decFilLimit.Image = Resource1.bottom_off;
            this.pb_decFilLimit.Location = new System.Drawing.Point(7, 184);
            this.pb_decFilLimit.Name = "pb_decFilLimit";
            this.pb_decFilLimit.Size = new System.Drawing.Size(150, 26);
            this.pb_decFilLimit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_decFilLimit.TabIndex = 250;
            this.pb_decFilLimit.TabStop = false;
            this.pb_decFilLimit.Visible = false;
            this.pb_decFilLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseDown);
            this.pb_decFilLimit.MouseLeave += new System.EventHandler(this.pbBottom_MouseLeave);
            this.pb_decFilLimit.MouseHover += new System.EventHandler(this.pbBottom_MouseHover);
            this.pb_decFilLimit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseUp);
            // 
            // pb_incFilLimit
            // 
            this.pb_incFilLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_incFilLimit.Image = Resource1.top_off;
            this.pb_incFilLimit.Location = new System.Drawing.Point(7, 3);
            this.pb_incFilLimit.Name = "pb_incFilLimit";
            this.pb_incFilLimit.Size = new System.Drawing.Size(150, 26);
            this.pb_incFilLimit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_incFilLimit.TabIndex = 249;
            this.pb_incFilLimit.TabStop = false;
            this.pb_incFilLimit.Visible = false;
            this.pb_incFilLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseDown);
            this.pb_incFilLimit.MouseLeave += new System.EventHandler(this.pbTop_MouseLeave);
            this.pb_incFilLimit.MouseHover += new System.EventHandler(this.pbTop_MouseHover);
            this.pb_incFilLimit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseUp);
            // 
            // pb_decEmissionCurrent
            // 
            this.pb_decEmissionCurrent.Image = Resource1.bottom_off;
            this.pb_decEmissionCurrent.Location = new System.Drawing.Point(586, 183);
            this.pb_decEmissionCurrent.Name = "pb_decEmissionCurrent";
            this.pb_decEmissionCurrent.Size = new System.Drawing.Size(150, 26);
            this.pb_decEmissionCurrent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_decEmissionCurrent.TabIndex = 247;
            this.pb_decEmissionCurrent.TabStop = false;
            this.pb_decEmissionCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseDown);
            this.pb_decEmissionCurrent.MouseLeave += new System.EventHandler(this.pbBottom_MouseLeave);
            this.pb_decEmissionCurrent.MouseHover += new System.EventHandler(this.pbBottom_MouseHover);
            this.pb_decEmissionCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbBottom_MouseUp);
            // 
            // pb_incEmissionCurrent
            // 
            this.pb_incEmissionCurrent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_incEmissionCurrent.Image = Resource1.top_off;
            this.pb_incEmissionCurrent.Location = new System.Drawing.Point(586, 3);
            this.pb_incEmissionCurrent.Name = "pb_incEmissionCurrent";
            this.pb_incEmissionCurrent.Size = new System.Drawing.Size(150, 26);
            this.pb_incEmissionCurrent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_incEmissionCurrent.TabIndex = 246;
            this.pb_incEmissionCurrent.TabStop = false;
            this.pb_incEmissionCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseDown);
            this.pb_incEmissionCurrent.MouseLeave += new System.EventHandler(this.pbTop_MouseLeave);
            this.pb_incEmissionCurrent.MouseHover += new System.EventHandler(this.pbTop_MouseHover);
            this.pb_incEmissionCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbTop_MouseUp);
            // 
            // pb_evaLogo
            // 
            this.pb_evaLogo.Image = Resource1.st_faceplate_new;
            this.pb_evaLogo.Location = new System.Drawing.Point(997, 34);
            this.pb_evaLogo.Name = "pb_evaLogo";
            this.pb_evaLogo.Size = new System.Drawing.Size(165, 218);
            this.pb_evaLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_evaLogo.TabIndex = 5;
            this.pb_evaLogo.TabStop = false;
            // 
            // BeamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(165)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(1166, 262);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_beamControl);
            this.Controls.Add(this.tc_beamControl);
            this.Controls.Add(this.pb_evaLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BeamForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Beam Control";
            this.Load += new System.EventHandler(this.BeamForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph2)).EndInit();
            this.tc_beamControl.ResumeLayout(false);
            this.pnl_beamControl.ResumeLayout(false);
            this.pnl_beamControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gg_dialFilamentLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_dialEmissionCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_beamEmissionFdbk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gg_beamFilFdbk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decFilLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incFilLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_decEmissionCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_incEmissionCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_evaLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit1;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph2;
        private System.Windows.Forms.PictureBox pb_evaLogo;
        private System.Windows.Forms.TabControl tc_beamControl;
        private System.Windows.Forms.TabPage tab_beam1Ctrl;
        private System.Windows.Forms.Panel pnl_beamControl;
        private System.Windows.Forms.PictureBox pb_decFilLimit;
        private System.Windows.Forms.PictureBox pb_incFilLimit;
        private Dundas.Gauges.WinControl.GaugeContainer gg_dialFilamentLimit;
        private Dundas.Gauges.WinControl.GaugeContainer gg_dialEmissionCurrent;
        private System.Windows.Forms.PictureBox pb_decEmissionCurrent;
        private System.Windows.Forms.Label lbl_overTemp;
        private System.Windows.Forms.Label lbl_fault2;
        private System.Windows.Forms.Label lbl_rgltErr;
        private System.Windows.Forms.Label lbl_fault1;
        private System.Windows.Forms.Label lbl_overmA;
        private System.Windows.Forms.Label lbl_filLimit;
        private System.Windows.Forms.Label lbl_rmtCntrl;
        private Dundas.Gauges.WinControl.GaugeContainer gg_beamEmissionFdbk;
        private System.Windows.Forms.Label lbl_intlkOpen;
        private System.Windows.Forms.Label lbl_beamEmissionFdbk;
        private System.Windows.Forms.Label lbl_intlkClosed;
        private Dundas.Gauges.WinControl.GaugeContainer gg_beamFilFdbk;
        private System.Windows.Forms.Label lbl_beamFilFdbk;
        private System.Windows.Forms.Label lbl_gun3;
        private System.Windows.Forms.Label lbl_gun1;
        private System.Windows.Forms.Label lbl_gun2;
        private System.Windows.Forms.PictureBox pb_incEmissionCurrent;
        private RadialGaugeDial rgd_filLimit;
        private RadialGaugeDial rgd_emCurrent;
    }
}
