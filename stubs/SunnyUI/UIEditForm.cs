// Stand-in for SunnyUI's UIEditForm: a plain Form with an OK and a Cancel button in its top strip.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected UISymbolButton btnOK;
        protected UISymbolButton btnCancel;

        /// <summary>
        /// These are only stored here, while SunnyUI uses them to round the corners and show a
        /// title icon.
        /// </summary>
        public bool ShowRadius { get; set; }

        public bool ShowTitleIcon { get; set; }

        public UIEditForm()
        {
            btnOK = NewButton("btnOK", "OK", DialogResult.OK, 10);
            btnCancel = NewButton("btnCancel", "Cancel", DialogResult.Cancel, 100);
        }

        private UISymbolButton NewButton(string name, string text, DialogResult result, int left)
        {
            var button = new UISymbolButton
            {
                Name = name,
                Text = text,
                DialogResult = result,
                Size = new System.Drawing.Size(80, 28),
                Location = new System.Drawing.Point(left, 5)
            };
            Controls.Add(button);
            return button;
        }
    }
}
