/*
 * Runs the main window of a desktop controller for a power supply that drives up to three guns. It
 * sets up three gun panels and a separate beam window, restores the saved link settings from
 * ComType.dat and the gun count from Guns.dat, and lets the user pick a serial, USB or Ethernet
 * link. A WinForms timer drives the traffic: on each tick it sends either one queued user command
 * or the next of three rotating status requests, then reads any answer and passes it to
 * ParseCommand. ParseCommand splits the comma-separated answer into one field per gun, scales it
 * and pushes it to the gun panels and the beam window. Setpoint changes go through
 * SetBeamEmissionCurrent, which queues a command for a later tick rather than sending it at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Dundas.Gauges.WinControl;
using NationalInstruments.UI;
using System.Reflection;
using System.Security.Policy;

namespace EVA_GUI
{
    public partial class MainForm : Form
    {
        private RadialGaugeDial rgd_kvSetpoint;

        //Class scope variables accessed by the Beam object
        public string gUnitPolarity;
        /// <summary>
        /// Hold the command code and the argument text last built by SetBeamEmissionCurrent; each
        /// call overwrites both, so they only reflect the most recent setpoint change.
        /// </summary>
        public string UserInteruptCmd;
        public string CmdArgs;
        public double gADC_KVSetpoint;
        public double gADC_KVFdback;
        public double gADC_mAFdback;
        public double gADC_mASetpoint;
        public double gADC_FilSetpoint;
        public double gADC_FilCurrent;
        public double gADC_FilVoltage;
        public double gADC_FloatTemp;
        public double gADC_ControlTemp;
        public double gADC_BiasSetpoint;
        public double gADC_BiasFdback;
        public int gNumOfSys;
        public int gNumOfGuns;
        /// <summary>
        /// One entry per gun, indexed by gun number minus one, holding each gun's emission current
        /// setpoint and readback. SetBeamEmissionCurrent sends every entry's setpoint in one
        /// command, and ParseCommand writes the readbacks here. Sized to gMaxNumOfGuns in the
        /// constructor.
        /// </summary>
        public GunValues[] values;

        #region internal variables
        //API communication objects
        private IAsyncResult delegateResult;
        private workerFunctionDelegate w;
        /// <summary>
        /// Frames command codes and arguments into the byte arrays that are sent, both for queued
        /// user commands and for the timer's status polls.
        /// </summary>
        private CommandBuilder outputMessage;
        /// <summary>
        /// Owns the open link. CommandPoller_Tick uses its Transmitter and Receiver with
        /// UserSettings.ComType to choose the transport, and its NoDataTimeoutCycles sets how many
        /// silent ticks pass before a log entry is written.
        /// </summary>
        private Communications Coms;
        /// <summary>
        /// Current link settings. They are filled either from ComType.dat at start-up or by one of
        /// the save handlers, and the same fields are passed to Coms.OpenComLink.
        /// </summary>
        private SerialSettings UserSettings;
        /// <summary>
        /// Writes to listBox1 and the log file; also handed to Coms so communication errors go to
        /// the same place.
        /// </summary>
        private ErrorLogger errorlogger;
        private AboutBox1 About;

        //User form windows
        private BeamForm beamForm;

        //Temporary Derived constants until such time the data can be read back from DSP
        public double gADC_KVScaleFactor = 0.0014652;
        public double gADC_BiasScaleFactor = 0.0009758;
        /// <summary>
        /// Converts raw counts to mA and back. For example, a reading of 1000 counts becomes 1000 *
        /// 0.2930409 = 293.0409 mA in ParseCommand, and SetBeamEmissionCurrent divides a setpoint
        /// by the same factor to get counts.
        /// </summary>
        public double gADC_mAScaleFactor = 0.2930409;
        public double gADC_PowerScaleFactor = 0.0043956;
        public double gADC_RemoteOVPScaleFactor = 0.00080586;
        public double gADC_FilamentScaleFactor = 0.0009758;
        /// <summary>
        /// Sets the size of the values array and of the beam window, and the number of per-gun
        /// fields ParseCommand reads from each answer. It matches the three GunUserControl panels.
        /// </summary>
        public int gMaxNumOfGuns = 3;


        #endregion

        #region form controls
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label lbl_currentmA;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbl_voltageKV;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btn_CpOn;
        private System.Windows.Forms.Button btn_XrayOff;
        private System.Windows.Forms.Button btn_XrayOn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.RadioButton radiobtn_USB;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.Button btn_SaveCom;
        private System.Windows.Forms.ListBox list_StopBits;
        private System.Windows.Forms.ListBox list_Parity;
        private System.Windows.Forms.ListBox list_DataBits;
        private System.Windows.Forms.ListBox list_Baudrate;
        private System.Windows.Forms.RadioButton radiobtn_Rs232;
        private System.Windows.Forms.ListBox list_Rs232_1;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.Button btn_saveEthernet;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txt_IPaddress;
        private System.Windows.Forms.TextBox txt_PortNumber;
        private System.Windows.Forms.RadioButton radiobtn_Ethernet;
        private System.Windows.Forms.Timer CommandPoller;
        private System.Windows.Forms.TabPage tabFactoryConf;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_acMain;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_overCurrent;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_OverVoltage;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_arc;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_temp;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_kVReg;
        private System.Windows.Forms.Button btn_send_flt_mask;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label11;
        private NationalInstruments.UI.WindowsForms.Led led_powerOn;
        private NationalInstruments.UI.WindowsForms.Led led_localRemote;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem localModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remoteToolStripMenuItem;
        private System.Windows.Forms.TabPage UserConfigs;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Button btn_UserParamters;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.GroupBox groupBox36;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_KVRamp;
        private System.Windows.Forms.GroupBox groupBox37;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_mARamp;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox gb_sysInfo;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox txt_FPGA_BuildNum;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txt_FPGA_PartNum;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox txt_DSP_Build;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txt_DSP_PartNum;
        private NationalInstruments.UI.WindowsForms.Led led_lvps;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Button btn_ProgModel;
        private System.Windows.Forms.TextBox txt_ModelNum;
        private System.Windows.Forms.GroupBox groupBox30;
        public System.Windows.Forms.GroupBox groupBox41;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_maxmA;
        public System.Windows.Forms.GroupBox groupBox40;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_maxKV;
        private System.Windows.Forms.Button btn_scaling;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txt_RequestModelNum;
        private System.Windows.Forms.Timer ledFlashTimer;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabPage tabGraphs;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private System.Windows.Forms.Label label41;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_GraphSample;
        private System.Windows.Forms.Timer graphSampleTimer;
        private NationalInstruments.UI.WindowsForms.Legend legend1;
        private NationalInstruments.UI.LegendItem legendItem1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btn_StopGraph;
        private System.Windows.Forms.Button btn_StartGraph;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox gb_arcSettings;
        private System.Windows.Forms.Button btn_FactoryParamters;
        private System.Windows.Forms.GroupBox groupBox2;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ReRampTime;
        private System.Windows.Forms.GroupBox groupBox13;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ArcInterval;
        private System.Windows.Forms.GroupBox groupBox38;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ArcCount;
        private System.Windows.Forms.GroupBox groupBox39;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_QuenchTime;
        private NationalInstruments.UI.WindowsForms.Led led_OpenFil;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox56;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_ACLine;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox groupBox57;
        private System.Windows.Forms.Label label25;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Pos24;
        private System.Windows.Forms.Label label17;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Pos15;
        private System.Windows.Forms.Label label9;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Pos5;
        private System.Windows.Forms.Label label64;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Pos3_3;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Neg15;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label27;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_RemoteOvp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox12;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_biasRamp;
        private System.Windows.Forms.GroupBox groupBox11;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_filRamp;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private NationalInstruments.UI.WindowsForms.Legend legend2;
        private NationalInstruments.UI.LegendItem legendItem2;
        private NationalInstruments.UI.WaveformPlot waveformPlot2;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.YAxis yAxis2;
        private System.Windows.Forms.Label label5;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit1;
        private System.Windows.Forms.ListBox listBox1;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph2;
        private System.Windows.Forms.PictureBox pb_evaLogo;
        private System.Windows.Forms.CheckBox aptCB;
        private System.Windows.Forms.CheckBox aolCB;
        private System.Windows.Forms.PictureBox voltageControlPB;
        private System.Windows.Forms.PictureBox overCurrentPB;
        private System.Windows.Forms.PictureBox currentControlPB;
        private System.Windows.Forms.PictureBox overVoltagePB;
        private System.Windows.Forms.PictureBox rgltErrorPB;
        private System.Windows.Forms.PictureBox systemFaultPB;
        private System.Windows.Forms.PictureBox acFaultPB;
        private System.Windows.Forms.PictureBox intlkOpenPB;
        private System.Windows.Forms.PictureBox arcPB;
        private System.Windows.Forms.PictureBox intlkClosedPB;
        private System.Windows.Forms.PictureBox overTempPB;
        private System.Windows.Forms.PictureBox hvInhibitPB;
        private System.Windows.Forms.PictureBox overPowerPB;
        private System.Windows.Forms.PictureBox powerControlPB;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem sTManualToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txt_fgpaDataRd;
        private System.Windows.Forms.TextBox txt_fgpaAddrWr;
        private System.Windows.Forms.Button btn_WriteFpga;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txt_fgpaData;
        private System.Windows.Forms.TextBox txt_fgpaAddr;
        private System.Windows.Forms.Button btn_ReadFpga;
        private System.Windows.Forms.ComboBox graphSelectComboBox;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox6;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay controlTemp_msd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label30;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Spare;
        private System.Windows.Forms.Label label33;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_PowerMon;
        private System.Windows.Forms.Label label26;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_FilamentVoltage;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label7;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay1;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_LeakLimit;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_PowerRef;
        private System.Windows.Forms.Label label34;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_FloatPos24;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox rgltErrorCB;
        private System.Windows.Forms.CheckBox acFaultCB;
        private System.Windows.Forms.CheckBox arcCB;
        private System.Windows.Forms.CheckBox overTempCB;
        private System.Windows.Forms.CheckBox overPowerCB;
        private System.Windows.Forms.CheckBox overCurrentCB;
        private System.Windows.Forms.CheckBox overVoltageCB;
        private System.Windows.Forms.CheckBox systemFaultCB;
        private System.Windows.Forms.CheckBox intlkOpenCB;
        private System.Windows.Forms.CheckBox intlkClosedCB;
        private System.Windows.Forms.CheckBox hvInhibitCB;
        private System.Windows.Forms.CheckBox powerControlCB;
        private System.Windows.Forms.CheckBox currentControlCB;
        private System.Windows.Forms.CheckBox voltageControlCB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_UnlockArcConfig;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_Pwr;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_Fil_I;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_kVMin;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_biasReg;
        private System.Windows.Forms.CheckBox chk_FLT_Mask_mAReg;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Timer arcConfigTimer;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox chk_autorecovery;
        private System.Windows.Forms.CheckBox cb400VAC;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button btn_readGain;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_pwrLoopKP;
        private System.Windows.Forms.Button btn_writeGain;
        private System.Windows.Forms.GroupBox groupBox17;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ArcLimiterThreshold;
        private System.Windows.Forms.GroupBox groupBox16;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ArcLimiterInterval;
        private System.Windows.Forms.CheckBox chk_noArcLimiter;
        private System.Windows.Forms.Label lbl_guiBuildNumber;
        private System.Windows.Forms.TextBox txt_guiBuildNumber;
        private System.Windows.Forms.GroupBox gb_smallArcConfig;
        private System.Windows.Forms.CheckBox chk_smallArcQuench;
        private System.Windows.Forms.CheckBox chk_smallArcCount;
        private System.Windows.Forms.Label label14;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_ArcCount;
        private System.Windows.Forms.GroupBox groupBox4;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_SetmA;
        private Dundas.Gauges.WinControl.GaugeContainer gg_maFdbk;
        private Dundas.Gauges.WinControl.GaugeContainer gg_kvFdbk;
        private System.Windows.Forms.PictureBox pb_decKVSetpoint;
        private System.Windows.Forms.PictureBox pb_incKVSetpoint;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_arcWarning;
        private System.Windows.Forms.LinkLabel link_arcIntervention;
        private System.Windows.Forms.Label label_arcWarningText;
        private Dundas.Gauges.WinControl.GaugeContainer gg_NumKVSetpoint;
        private GunUserControl gunUserControl1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.NumericUpDown Input_numOfGuns;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_saveGuns;
        private GunUserControl gunUserControl2;
        private GunUserControl gunUserControl3;
        private System.Windows.Forms.Label lbl_kVSet;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region internal flags

        /// <summary>
        /// Index into the poll rotation in CommandPoller_Tick, cycling 0, 1, 2 for gun monitor,
        /// faults and status. Saving Ethernet settings resets it to 0 so a new link starts with the
        /// gun monitor request.
        /// </summary>
        public int updateState = 0;
        bool gSendOnlyOneCmd = false;
        bool gAllreadyNotified = false;
        bool gGuiJustStarted = true;
        bool gRestartGUI = false;
        bool gRequestSetPoints = false;
        bool gToggleLed = false;
        bool gFactoryPasswordOk = false;
        bool JustStarted = true;
        bool gUserConfigActive = false;
        bool gallowEntry = false;
        bool gNegativePolarity = false;
        bool bValuesChanging = false;
        #endregion


        /* ==== COMMUNICATIONS ====*/
        #region communications

        //  intallocate size for the ring buffers
        private Queue MessageQue = new Queue();

        //  serial port communication helpers
        private bool disconnectRequested = false; //-> Port has been selected from the file menu


        //  port has been selected at least once
        private bool portSelected = false;

        //  serial port communication helpers
        private bool ComPortSelected = false;
        // this selects the command poller used for GUI to Controller communication. If there is no data response, flag an error
        private int no_data_cycles = 0;

        #endregion
        /* ==== COMMUNICATIONS ====*/



        #region Form Initalization
        /* ==== INITIALIZATION ====*/
        public MainForm()
        {
            List<string> list = new List<string>();
            // Controls must exist before the gun panels are given a reference to this form, so
            // InitializeComponent has to come first.
            InitializeComponent();
            gunUserControl1.SetupMainForm(this);
            gunUserControl2.SetupMainForm(this);
            gunUserControl3.SetupMainForm(this);

            txt_guiBuildNumber.Text = Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();

            //disable factory config in GUI until password
            tabControl1.TabPages.Remove(tabFactoryConf);

            //disable config@zero display control
            tabControl1.TabPages.Remove(tabPage1);

            //build the list of graphs to be shown
            list.Add("kv Monitor");
            // The list order becomes the order of the graph selector's items, so code that reads
            // the selected index depends on kV, mA, then temperature.
            list.Add("mA Monitor");
            list.Add("Control Temperature");
            graphSelectComboBox.DataSource = list;

            // Every object the communication path needs is created here, and ParseComDataFile runs
            // last because it may open the link and start the poller using Coms and UserSettings.
            // Any exception, including a malformed settings file, is shown to the user and the
            // form still opens.
            try
            {
                About = new AboutBox1();
                outputMessage = new CommandBuilder("");
                errorlogger = new ErrorLogger(listBox1, tabControl1);
                Coms = new Communications(errorlogger, CommandPoller, tabControl1, this);
                UserSettings = new SerialSettings();
                ParseComDataFile();                
            }
            catch (Exception e)
            {
                // Shows the full exception text, including the stack trace, rather than just the
                // message.
                MessageBox.Show(e.ToString());
            }
            // Created outside the try block so the beam window exists even when the communication
            // setup fails; MainForm_Load shows it. The values array is allocated after
            // ParseComDataFile, which may already have enabled the poller, but a WinForms timer
            // only ticks from the message loop, so no tick runs before this constructor returns.
            beamForm = new BeamForm(gMaxNumOfGuns, this);
            values = new GunValues[gMaxNumOfGuns];
            
        }

        public void SetTooltips()
        {
        }
        #endregion


        #region User Information
        /// <summary>
        /// Records a new emission current setpoint for one gun (numbered from 1) and queues a
        /// single command carrying the setpoints of all guns. Nothing is sent here:
        /// CommandPoller_Tick sends queued commands first on its next tick, ahead of the status
        /// polls.
        /// </summary>
        public void SetBeamEmissionCurrent(int beam, decimal current)
        {
            if (beam <= gMaxNumOfGuns)
            {
                int mA;
                byte[] bytes2Send;
                // The setpoint is stored before the command is built so the loop below sends the
                // new value together with the unchanged setpoints of the other guns.
                values[beam - 1].emCurrentSetpoint = current;
                UserInteruptCmd = PowerSupply.Commands.PROG_GUN_SETPOINT + PowerSupply.ProtocolType.Seperator;
                CmdArgs = "";
                foreach (GunValues val in values)
                {
                    // Converts mA to raw counts, truncating toward zero: 10 mA / 0.2930409 =
                    // 34.12, which is sent as 34. With three guns at 10, 0 and 0 mA the argument
                    // text is "34,0,0," including the trailing comma.
                    mA = (int)((double)val.emCurrentSetpoint / gADC_mAScaleFactor);
                    CmdArgs += mA.ToString("###0") + ",";
                }

                bytes2Send = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                // Queued rather than sent at once so user commands go out one per timer tick and
                // never overlap a poll on the link.
                MessageQue.Enqueue(bytes2Send);
            }
        }

        /// <summary>
        /// Only updates the filament value shown in the beam window for that gun; no command is
        /// queued for the power supply.
        /// </summary>
        public void SetBeamFilamentLimit(int beam, decimal limit)
        {
            if (beam <= gMaxNumOfGuns)
            {
                beamForm.SetFilamentReadback(beam, limit);
            }
        }
        #endregion


        #region Command Parsing
        /// <summary>
        /// Shows an answer from the power supply (STX, checksum and ETX stripped): the command code, then its fields
        /// </summary>
        /// <param name="data"></param>
        public void ParseCommand(string data)
        {
            // Answers can arrive on a receive thread when the link is Ethernet, so the call is
            // re-posted to the UI thread with BeginInvoke. The caller returns at once and the
            // parsing runs later on the UI thread.
            if (InvokeRequired)
            {
                object[] parameters = new object[] { data };
                BeginInvoke(new parseCommandDelegate(this.ParseCommand), parameters);
            }
            else
            {
                // Any parsed answer counts as a response, so the silent-tick counter in
                // CommandPoller_Tick starts again from zero.
                no_data_cycles = 0;
                // fields[0] is the command code and fields[1] to fields[3] hold the values for
                // guns 1 to 3. An answer with an unknown code leaves every display unchanged.
                string[] fields = data.Split(',');
                GunUserControl[] guns = { gunUserControl1, gunUserControl2, gunUserControl3 };

                // The switch sits inside the gun loop, so each case handles one gun's field per
                // pass, and gun - 1 indexes the panels and the values array.
                for (int gun = 1; gun <= gMaxNumOfGuns; gun++)
                {
                    switch (fields[0])
                    {
                        case PowerSupply.Commands.REQUEST_GUN_MONITOR:
                            // The field is a decimal count of raw units scaled to mA; for example
                            // "500" becomes 500 * 0.2930409 = 146.52045 mA, stored as the readback
                            // and shown on both the gun panel and the beam window.
                            decimal current = (decimal)(int.Parse(fields[gun]) * gADC_mAScaleFactor);
                            values[gun - 1].emCurrentRdbk = current;
                            guns[gun - 1].SetEmissionCurrentReadback(current);
                            beamForm.SetEmissionCurrentReadback(gun, current);
                            break;
                        case PowerSupply.Commands.REQUEST_FAULTS:
                            // The fault field is parsed as a decimal integer and interpreted by
                            // the gun panel.
                            guns[gun - 1].DisplayGunFault(int.Parse(fields[gun]));
                            break;
                        case PowerSupply.Commands.REQUEST_STATUS:
                            //one status word a beam, a bit a status light
                            int status = Convert.ToInt32(fields[gun], 16);
                            // Bits 0 to 11 of the hex status word map in order to the twelve
                            // BeamStatusLights values. For example, a field of "5" sets bits 0 and
                            // 2, so lights 0 and 2 turn red and the others return to the normal
                            // text colour.
                            for (int light = 0; light < 12; light++)
                                beamForm.SetStatusLabel(gun, (BeamStatusLights)light, (status & (1 << light)) != 0 ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText);
                            break;
                    }
                }
            }
        }
        #endregion



        #region Misc Functions
        /// <summary>
        /// ***** Takes in a string of characters in Hex base, and adds up the Base 10 value of each digit
        /// </summary>
        /// <param name="hex"></param>
        /// <param name="numToConvert"></param>
        /// <returns name="chars"></returns>
        protected int HexStringToBase10Int(string hex, int numToConvert)
        {
            int chars = 0;
            try
            {
                // Sums the values of individual hex digits rather than converting the whole
                // number: for "1A3" with numToConvert 3 the result is 1 + 10 + 3 = 14, not 419.
                for (int i = 0; i < numToConvert; i++)
                    chars = chars + Convert.ToInt32(hex.Substring(i, 1), 16);
            }
            catch
            {
                // Any failure, such as a string shorter than numToConvert or a non-hex character,
                // makes the whole result 0 instead of a partial sum.
                chars = 0;
            }

            return chars;
        }
        #endregion






        #region Form Events

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Passing this form as owner keeps the beam window above the main form and ties its
            // lifetime to it.
            beamForm.Show(this);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the link when the window closes, whichever transport is in use.
            Coms.closeConnection();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About.ShowDialog(this);
        }

        /// <summary>
        /// Each tick sends exactly one message: a queued user command if there is one, otherwise
        /// the next poll request. A burst of queued commands therefore delays polling by one tick
        /// per command.
        /// </summary>
        private void CommandPoller_Tick(object sender, EventArgs e)
        {
            string[] pollRequests = { PowerSupply.Commands.REQUEST_GUN_MONITOR, PowerSupply.Commands.REQUEST_FAULTS, PowerSupply.Commands.REQUEST_STATUS };

            //send a queued command, else the next request of the poll cycle
            if (MessageQue.Count > 0)
            {
                // Dequeues in first-in, first-out order, so setpoint commands reach the supply in
                // the order the user made them.
                Coms.Transmitter(UserSettings.ComType, (byte[])MessageQue.Dequeue());
            }
            else
            {
                Coms.Transmitter(UserSettings.ComType, outputMessage.BuildCommand(pollRequests[updateState]));
                // Advances the rotation only when a poll was actually sent, so no request type is
                // skipped after a queued command.
                updateState = (updateState + 1) % pollRequests.Length;
            }

            //serial and USB answers; on Ethernet the receive thread parses them
            string answer = Coms.Receiver(UserSettings.ComType);
            // Receiver returns an empty string when no answer is ready; that tick then only counts
            // toward the no-response timeout.
            if (answer != "")
            {
                ParseCommand(answer);
            }

            //If there is no data response, flag an error
            if (++no_data_cycles >= Coms.NoDataTimeoutCycles)
            {
                // After NoDataTimeoutCycles ticks without a parsed answer a line is logged and the
                // count starts over. At 125 ms a tick and, for example, 8 cycles, this is about
                // once a second while the supply stays silent.
                errorlogger.WriteInfoToFile("No response from power supply");
                no_data_cycles = 0;
            }
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so this handler runs on both
        /// check and uncheck, and it unchecks the other two transport buttons.
        /// </summary>
        private void radiobtn_Rs232_CheckedChanged(object sender, EventArgs e)
        {
            radiobtn_Ethernet.Checked = false;
            radiobtn_USB.Checked = false;
            // Index 0 of the port list is a prompt line, so the available port names start at
            // index 1.
            string[] ports = SerialPort.GetPortNames();
            int numberofports = ports.Length;
            list_Rs232_1.Items.Clear();
            list_Rs232_1.Items.Add("Select a Com port");

            for (int i = 0; i < numberofports; i++)
                list_Rs232_1.Items.Add(ports[i]);

            // show list of available port names
            list_Rs232_1.Enabled = true;

            // Polling stops while a serial port is being chosen; it only restarts when the
            // settings are saved.
            CommandPoller.Enabled = false;

            //populate list with hardcoded selections
            if (File.Exists("ComType.dat") == false)
            {
                // When no saved settings file exists, the baud list is reset to the prompt plus
                // 115200.
                list_Baudrate.Items.Clear();
                list_Baudrate.Items.Add("Select a Baud Rate");
                list_Baudrate.Items.Add("115200");
            }
        }

        private void list_Rs232_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each list enables the next one only once a real entry past the prompt at index 0 is
            // chosen, giving the order port, baud rate, data bits, parity, stop bits, then the
            // save button.
            if (list_Rs232_1.SelectedIndex > 0)
            {
                list_Baudrate.Enabled = true;
            }
        }

        private void list_Baudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_Baudrate.SelectedIndex > 0)
                list_DataBits.Enabled = true;
        }

        private void list_DataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_DataBits.SelectedIndex > 0)
                list_Parity.Enabled = true;
        }

        private void list_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_Parity.SelectedIndex > 0)
                list_StopBits.Enabled = true;
        }

        private void list_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_StopBits.SelectedIndex > 0)
                btn_SaveCom.Enabled = true;
        }

        private void btn_SaveCom_Click(object sender, EventArgs e)
        {
            // Overwrites ComType.dat. The six lines written below must stay in the same order that
            // ParseComDataFile reads them: type, port, baud, data bits, parity, stop bits.
            StreamWriter sw = new StreamWriter("ComType.dat", false);

            //Copy user settings to global object
            UserSettings.ComType = "SERIAL";
            UserSettings.Portname = list_Rs232_1.SelectedItem.ToString();
            UserSettings.baud = list_Baudrate.SelectedItem.ToString();
            UserSettings.dataBits = list_DataBits.SelectedItem.ToString();
            UserSettings.parity = list_Parity.SelectedItem.ToString();
            UserSettings.stopBits = list_StopBits.SelectedItem.ToString();

            //Save to disk 
            sw.WriteLine(UserSettings.ComType);
            sw.WriteLine(UserSettings.Portname);
            sw.WriteLine(UserSettings.baud);
            sw.WriteLine(UserSettings.dataBits);
            sw.WriteLine(UserSettings.parity);
            sw.WriteLine(UserSettings.stopBits);

            //open the serial port
            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);

            //done
            sw.Close();
            ComPortSelected = true;
            // Polling restarts at 125 ms a tick once the port is open.
            CommandPoller.Interval = 125;
            CommandPoller.Enabled = true;
        }

        private void radiobtn_Ethernet_CheckedChanged(object sender, EventArgs e)
        {
            // The address, port and save controls are usable only while Ethernet is the chosen
            // transport.
            if (radiobtn_Ethernet.Checked)
            {
                txt_IPaddress.Enabled = true;
                txt_PortNumber.Enabled = true;
                btn_saveEthernet.Enabled = true;

            }
            else
            {
                txt_IPaddress.Enabled = false;
                txt_PortNumber.Enabled = false;
                btn_saveEthernet.Enabled = false;

            }
        }

        private void btn_saveEthernet_Click(object sender, EventArgs e)
        {
            radiobtn_USB.Checked = false;
            radiobtn_Rs232.Checked = false;
            // Unchecking the other buttons first may run the RS-232 handler, which turns the
            // poller off; the poller is switched back on at the end of this handler.
            StreamWriter sw = new StreamWriter("ComType.dat", false);

            //Copy user settings to serial data manager object
            UserSettings.ComType = "ETHERNET";
            // For Ethernet the Portname field holds the port number. The file holds three lines,
            // type, port number and IP address, in the order ParseComDataFile reads them.
            UserSettings.Portname = txt_PortNumber.Text;
            UserSettings.IPAddress = txt_IPaddress.Text;

            //Save to disk 
            sw.WriteLine(UserSettings.ComType);
            sw.WriteLine(UserSettings.Portname);
            sw.WriteLine(UserSettings.IPAddress);

            sw.Close();

            //open the serial port
            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);

            ComPortSelected = true;
            updateState = 0;
            // Ethernet polls run at 100 ms a tick, faster than the 125 ms used for serial and USB.
            CommandPoller.Interval = 100;
            CommandPoller.Enabled = true;

        }

        private void btn_saveGuns_Click(object sender, EventArgs e)
        {
            // Guns.dat has a "GUNS" header line followed by the count, which ParseComDataFile
            // checks when the program starts.
            StreamWriter sw = new StreamWriter("Guns.dat", false);
            
            sw.WriteLine("GUNS");
            gNumOfGuns = (int)Input_numOfGuns.Value;
            UserSettings.numOfGuns = gNumOfGuns;
            sw.WriteLine(UserSettings.numOfGuns);
            sw.Close();

            //hide gun display objects
            for (int i = 0; i <= gNumOfGuns; i++)
            {
                // The pass with i = 0 hides all three panels, then each pass from 1 to the count
                // shows that panel. With a count of 2, panels 1 and 2 become visible and panel 3
                // stays hidden.
                if(i==1)
                {
                    gunUserControl1.Visible = true;
                    gunUserControl1.DisplayGunNumber(1);
                }
                else if (i==2)
                {
                    gunUserControl2.Visible = true;
                    gunUserControl2.DisplayGunNumber(2);
                }
                else if (i==3)
                {
                    gunUserControl3.Visible = true;
                    gunUserControl3.DisplayGunNumber(3);
                }
                else
                {
                    gunUserControl1.Visible = false;
                    gunUserControl2.Visible = false;
                    gunUserControl3.Visible = false;
                }
            }
        }

        private void radiobtn_USB_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this button fires the same event, so the early return stops an uncheck
            // from overwriting the saved settings and reopening the link.
            if (!radiobtn_USB.Checked)
                return;
            radiobtn_Ethernet.Checked = false;
            radiobtn_Rs232.Checked = false;

            // A USB entry is only the single line "USB"; the other settings keep whatever values
            // they already had and are passed to OpenComLink unchanged.
            StreamWriter sw = new StreamWriter("ComType.dat", false);

            //Copy user settings to global object
            UserSettings.ComType = "USB";

            //Save to disk 
            sw.WriteLine(UserSettings.ComType);

            //open the serial port
            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);

            //done
            sw.Close();
            ComPortSelected = true;
            CommandPoller.Interval = 125;
            // Enabled last so polling runs even if unchecking the RS-232 button above ran that
            // button's handler, which turns the poller off.
            CommandPoller.Enabled = true;
        }
        #endregion


        /// <summary>
        /// Reads a file with stored com port data
        /// </summary>
        private void ParseComDataFile()
        {
            // Without ComType.dat nothing is opened and the poller stays off until the user saves
            // settings.
            if (File.Exists("ComType.dat"))
            {
                using (StreamReader sr = new StreamReader(new FileStream("ComType.dat", FileMode.Open)))
                {
                    //read the port type
                    string buffer = sr.ReadLine();

                    // The first line selects how many following lines are read: two for ETHERNET,
                    // five for SERIAL and none for USB.
                    if (buffer.Equals("ETHERNET"))
                    {
                        UserSettings.ComType = buffer;

                        //read the port number
                        buffer = sr.ReadLine();
                        UserSettings.Portname = buffer;

                        //read the IP address
                        buffer = sr.ReadLine();
                        UserSettings.IPAddress = buffer;

                        ComPortSelected = true;
                    }
                    else if (buffer.Equals("SERIAL"))
                    {
                        UserSettings.ComType = buffer;

                        //read serial port name
                        buffer = sr.ReadLine();
                        UserSettings.Portname = buffer;

                        //read the boud
                        buffer = sr.ReadLine();
                        UserSettings.baud = buffer;

                        //read databits
                        buffer = sr.ReadLine();
                        UserSettings.dataBits = buffer;

                        //read parity
                        buffer = sr.ReadLine();
                        UserSettings.parity = buffer;

                        //read stop bits
                        buffer = sr.ReadLine();
                        UserSettings.stopBits = buffer;

                        ComPortSelected = true;
                    }
                    else if (buffer.Equals("USB"))
                    {
                        UserSettings.ComType = buffer;
                        ComPortSelected = true;
                    }
                    else
                    {
                        // An unrecognised type switches the window to the settings tab and skips
                        // the reuse prompt, leaving the link closed.
                        tabControl1.SelectedTab = tabPage3;
                        sr.Close();
                        return;
                    }


                    // Saved settings are only applied after the user confirms; answering No
                    // switches to the settings tab without opening anything.
                    DialogResult result = MessageBox.Show("Attempt to use previously saved settings?", "Communication settings",
                        MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        //open the serial port
                        Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);

                        //done

                        CommandPoller.Interval = 125;
                        // Restored links always poll at 125 ms a tick, including Ethernet, which
                        // polls at 100 ms when saved from the settings tab.
                        CommandPoller.Enabled = true;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage3;
                    }
                    //close stream when done
                    sr.Close();
                }
            }

            //**************************************************Check for gun # data file to load************************
            if (File.Exists("Guns.dat"))
            {
                using (StreamReader sr2 = new StreamReader(new FileStream("Guns.dat", FileMode.Open)))
                {
                    //read the file header
                    string buffer2 = sr2.ReadLine();
                    // The gun count is applied only when the header line reads "GUNS"; otherwise
                    // the panels keep the visibility set by the designer.
                    if (buffer2.Equals("GUNS"))
                    {
                        //read the number of guns
                        buffer2 = sr2.ReadLine();
                        // Setting the numeric control keeps it in step with the restored count, so
                        // saving again writes the same value back.
                        gNumOfGuns = Int32.Parse(buffer2);
                        Input_numOfGuns.Value = gNumOfGuns;

                        //hide gun display objects
                        for (int i = 0; i <= gNumOfGuns; i++)
                        {
                            // Same visibility pass as btn_saveGuns_Click: i = 0 hides every panel,
                            // then panels 1 to the count are shown and numbered.
                            if (i == 1)
                            {
                                gunUserControl1.Visible = true;
                                gunUserControl1.DisplayGunNumber(1);
                            }
                            else if (i == 2)
                            {
                                gunUserControl2.Visible = true;
                                gunUserControl2.DisplayGunNumber(2);
                            }
                            else if (i == 3)
                            {
                                gunUserControl3.Visible = true;
                                gunUserControl3.DisplayGunNumber(3);
                            }
                            else
                            {
                                gunUserControl1.Visible = false;
                                gunUserControl2.Visible = false;
                                gunUserControl3.Visible = false;
                            }
                        }
                    }

                    //close stream when done
                    sr2.Close();
                }
            }



        }








    }
}
