/*
 * Names seven theme color roles; Primary is 0, HighLight is 6.
 */
namespace App.RalriTec
{
    internal enum ThemeColor
    {
        Primary, Secondary, Tertiary, Text, SubText, Background, HighLight
    }
}
