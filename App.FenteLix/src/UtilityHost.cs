/*
 * Declares an empty public class that has no members.
 */
using IWshRuntimeLibrary;

namespace App.FenteLix
{
    public class UtilityHost
    {
    }
}
