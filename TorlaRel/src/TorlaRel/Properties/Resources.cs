// Placeholder art: the program's own images are not in the repository, so Resources hands out a
// blank image of the size the designer shows each at.
using System.Drawing;

namespace TorlaRel.Properties
{
    internal static class Resources
    {
        internal static Bitmap LoginMainImg => new Bitmap(430, 461);
        // The ribbon's large button images (MainForm.Designer.cs) are shown at 32x32, the listing
        // buttons' images (BaseForm.InitializeComponent.cs) at 16x16.
        internal static Bitmap APT => new Bitmap(32, 32);
        internal static Bitmap VL => new Bitmap(32, 32);
        internal static Bitmap ROOM => new Bitmap(32, 32);
        internal static Bitmap OFC => new Bitmap(32, 32);
        internal static Bitmap Favoritor => new Bitmap(32, 32);
        internal static Bitmap Print_32x32 => new Bitmap(32, 32);
        internal static Bitmap Placestore => new Bitmap(32, 32);
        internal static Bitmap Map_32x32 => new Bitmap(32, 32);
        internal static Bitmap mnPrifileMgr => new Bitmap(32, 32);
        internal static Bitmap mnAreaMgr => new Bitmap(32, 32);
        internal static Bitmap mnExcelMgr => new Bitmap(32, 32);
        internal static Bitmap favorimenu => new Bitmap(32, 32);
        internal static Bitmap images_removebg_preview => new Bitmap(32, 32);
        internal static Bitmap login_96px => new Bitmap(32, 32);
        internal static Bitmap AppExit => new Bitmap(32, 32);
        internal static Bitmap Zoom_16x16 => new Bitmap(16, 16);
        internal static Bitmap ExportToXLSX_16x16 => new Bitmap(16, 16);
        internal static Bitmap SelectTable_16x16 => new Bitmap(16, 16);
    }
}
