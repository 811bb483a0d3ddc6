// Stand-in for SunnyUI's label, text box, combo box and button, each on its Windows Forms control.
// The properties that only style a control hold their value.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
    }

    public class UITextBox : TextBox
    {
        public ContentAlignment TextAlignment { get; set; }

        public Color ScrollBarColor { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get; set; }

        public Color FillColor2 { get; set; }

        public Color FillDisableColor { get; set; }

        public Color FillHoverColor { get; set; }

        public Color FillPressColor { get; set; }

        public Color FillSelectedColor { get; set; }

        public Color ForeDisableColor { get; set; }

        public bool FreeSubmit { get; set; }

        public Color ItemBackColor { get; set; }

        public Color ItemForeColor { get; set; }

        public Color ItemHoverColor { get; set; }

        public Color ItemSelectForeColor { get; set; }

        public int SymbolSize { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public string Watermark { get; set; }
    }

    public class UISymbolButton : Button
    {
        public int Radius { get; set; }

        public Font TipsFont { get; set; }
    }
}
