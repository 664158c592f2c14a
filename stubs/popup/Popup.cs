// Stand-in for the popup window library 003 uses: a drop-down that shows one content control under
// the control it is opened from. The animation settings are kept, not played.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.GaltaFen
{
    [Flags]
    public enum PopupAnimations { TopToBottom = 1, BottomToTop = 2, Slide = 4 }

    public class Popup : ToolStripDropDown
    {
        public Popup(Control content)
        {
            Padding = Padding.Empty;
            Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
        }

        public PopupAnimations ShowingAnimation { get; set; }
        public PopupAnimations HidingAnimation { get; set; }

        /// <summary>Opens under the control, left edges aligned.</summary>
        public void Show(Control control)
        {
            Show(control, new Point(0, control.Height));
        }
    }
}
