/*
 * Converts a pyeong value by unit code: code 1 multiplies by 3.305785 and code 3 by 9.917355, each
 * rounded to four decimals.
 */
using App.RalriTec;
using App.NorbeRex;
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace TorlaRel
{
    public class AreaMgr : ClassDispose
    {
        //ver1.0.3.6
        public static double GetArea(double pyeong, int unit)
        {
            switch (unit)
            {
                case 1:
                    return Math.Round(pyeong * 3.305785, 4);
                case 3:
                    return Math.Round(pyeong * 9.917355, 4);
                // Any other code returns the input unchanged, so unit 2 with 10 gives 10.
                default:
                    return pyeong;
            }
        }
    }
}
