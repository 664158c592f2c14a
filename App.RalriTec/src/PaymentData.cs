/*
 * Purchase record whose count, period, dates and income are all strings, so any arithmetic must
 * parse them first.
 */
namespace App.RalriTec
{
    public class PaymentData
    {
        public string UserID { get; set; }

        public string ProductCD { get; set; }

        public string BuyAreaCnt { get; set; }

        public string Product_Period { get; set; }

        public string StartDT { get; set; }

        public string ExpireDT { get; set; }

        public string InCome { get; set; }
        public string CheckCode { get; set; }
    }
}
