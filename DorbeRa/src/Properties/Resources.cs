// Placeholder art: the program's own image is not in the repository, so Resources hands out a
// blank image of the size the designer shows it at.
using System.Drawing;

namespace DorbeRa.Properties
{
    internal static class Resources
    {
        internal static Bitmap mainicon => new Bitmap(81, 96);
    }
}
