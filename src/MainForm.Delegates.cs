/*
 * Declares three void delegate types nested in the main form, two taking one string and one taking
 * one bool, so form methods with those signatures can be wrapped for calls such as BeginInvoke.
 */
namespace EVA_GUI
{
    using System.Windows.Forms;
    using EVA_GUI.Properties;
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;
    using System.IO.Ports;
    using Dundas.Gauges.WinControl;


    /// <summary>
    ///   High voltage power supply interface
    /// </summary>
    public partial class MainForm : Form
    {
        public delegate void poplateTextBoxDelegate(string text);

        public delegate void workerFunctionDelegate(bool totalSeconds);

        public delegate void parseCommandDelegate(string data);

    }
}
