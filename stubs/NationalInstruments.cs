// Stand-in for National Instruments Measurement Studio (NationalInstruments.UI and NationalInstruments.UI.WindowsForms),
// which no package registry serves. Only the types and members that EVA_GUI's files use.
using System.ComponentModel;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public class Range
    {
        public Range(double minimum, double maximum)
        {
        }
    }

    public class WaveformPlot
    {
    }

    public class XAxis
    {
    }

    public class YAxis
    {
    }

    public class LegendItem
    {
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public class NumericEdit : Control, ISupportInitialize
    {
        public Range Range { get; set; }
        public double Value { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class WaveformGraph : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Led
    {
    }

    public class Legend
    {
    }
}
