// Stand-in for SunnyUI's UICheckBox, on the Windows Forms CheckBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UICheckState
    {
        Unchecked,
        Checked
    }

    public class UICheckBox : CheckBox
    {
        // Goes through CheckState, so that CheckStateChanged is raised under Mono too.
        public new bool Checked
        {
            get { return base.Checked; }
            set { base.CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        }

        public new UICheckState CheckState
        {
            get { return (UICheckState)base.CheckState; }
            set { base.CheckState = (System.Windows.Forms.CheckState)value; }
        }
    }
}
