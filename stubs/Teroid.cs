// Stand-in for Teroid's MultiSegmentDisplay control, which no package registry serves: a bare Control type.
using System.Windows.Forms;

namespace Teroid.MultiSegmentDisplay
{
    public class MultiSegmentDisplay : Control
    {
    }
}
