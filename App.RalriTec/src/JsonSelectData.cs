/*
 * Small option types for lists: value/text pairs, area name/code pairs, and ComboData.
 */
namespace App.RalriTec
{
    public class JsonSelectData
    {
        public string value { get; set; }
        public string text { get; set; }
    }

    public class JsonSelectData2
    {
        public string areanm { get; set; }
        public string areacd { get; set; }
    }

    public class ComboData
    {
        public string Key { get; set; }
        public string Text { get; set; }

        public System.Data.DataRow drData { get; set; }


        /// <summary>
        /// Returns Text, so anything that prints the item shows Text, while drData and PyeongData
        /// stay attached but unseen.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        public ComplexPyeongDetailList PyeongData { get; set; }
    }
}
