/*
 * Sets BaseForm up for room listings: the sale type, its detail options, a hidden first split
 * panel and NaverColumnSetting columns.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class SaleRoom : BaseForm
    {
        public SaleRoom() : base()
        {
            this.enumSale = EnumSaleType.SaleRoom;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleRoom);
            this.MainSplitContainer.Panel1Collapsed = true;
            this.NaverColumnSetting();
        }
    }
}
