/*
 * Wraps a single PlaceDetail in its place property, null until set.
 */
namespace App.RalriTec
{
    public class PlaceDetailMain 
    {
        public PlaceDetail place { get; set; }
    }
}
