// Stand-in for the grid library's renderers (App.GaltaFen.Renderers): the colours Table draws with.
using System.Drawing;
using App.GaltaFen.Models;

namespace App.GaltaFen.Renderers
{
    public class GradientHeaderRenderer
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public ColumnAlignment Alignment { get; set; }
    }

    /// <summary>Rows are not dragged here; the colour is kept.</summary>
    public class DragDropRenderer
    {
        public Color ForeColor { get; set; }
    }
}
