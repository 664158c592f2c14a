/*
 * Sets BaseForm up for SaleVL listings with the first split panel collapsed and only
 * NaverColumnSetting columns.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class SaleVL : BaseForm
    {
        public SaleVL() : base()
        {
            this.enumSale = EnumSaleType.SaleVL;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleVL);
            this.MainSplitContainer.Panel1Collapsed = true;
            this.NaverColumnSetting();
        }
    }
}
