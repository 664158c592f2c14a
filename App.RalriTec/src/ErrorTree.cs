/*
 * Tree node whose children member is a single string, not a list of nodes.
 */
namespace App.RalriTec
{
    public class ErrorTree
    {
        public string menuId { get; set; }
        public string name { get; set; }
        public string children { get; set; }
    }
}
