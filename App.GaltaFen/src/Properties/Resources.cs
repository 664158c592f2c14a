// Placeholder art: the library's own image is not in the repository, so Resources hands out a
// blank image of the size the designer shows it at.
using System.Drawing;

namespace App.GaltaFen.Properties
{
    internal static class Resources
    {
        internal static Bitmap btninit => new Bitmap(16, 16);
    }
}
