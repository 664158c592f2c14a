/*
 * Holds two integer counts and a PlaceDetailList list, null until assigned.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class PlaceDetail
    {
        public int count { get; set; }
        public int totalCount { get; set; }
        public List<PlaceDetailList> list { get; set; }
    }
}
