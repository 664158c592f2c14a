/*
 * Sets BaseForm up for office listings: the sale type and detail options, a collapsed first split
 * panel, and NaverColumnSetting columns.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class SaleOffice : BaseForm
    {
        public SaleOffice() : base()
        {
            this.enumSale = EnumSaleType.SaleOffice;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleOffice);
            this.MainSplitContainer.Panel1Collapsed = true;
            this.NaverColumnSetting();
        }
    }
}
