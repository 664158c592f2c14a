// Placeholder art: the program's own images are not in the repository, so Resources hands out a
// blank image of the size the designer shows each at.
using System.Drawing;

namespace TorlaRel.Properties
{
    internal static class Resources
    {
        internal static Bitmap LoginMainImg => new Bitmap(430, 461);
    }
}
