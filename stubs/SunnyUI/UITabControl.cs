// Stand-in for SunnyUI's UITabControl, on the Windows Forms TabControl.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum TabAlignment
    {
        Left
    }

    public class UITabControl : TabControl
    {
        public new TabAlignment Alignment { get; set; }

        public Color TabPageColor { get; set; }
    }
}
