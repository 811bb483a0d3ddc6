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
        public new UICheckState CheckState
        {
            get { return (UICheckState)base.CheckState; }
            set { base.CheckState = (System.Windows.Forms.CheckState)value; }
        }
    }
}
