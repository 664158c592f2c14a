/*
 * Sets up BaseForm as the KB office screen with SaleOffice detail paging and the first panel
 * collapsed. It uses only KB columns, and office rows rather than apartment rows feed
 * KBSaleDataRow.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class KBSaleOffice : BaseForm
    {
        public KBSaleOffice() : base()
        {
            this.enumSale = EnumSaleType.KBSaleOffice;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleOffice);
            this.MainSplitContainer.Panel1Collapsed = true;
            this.KBColumnSetting();
            this.detailTable.KpContextMenu = this.kptKBContextMenu;
        }

        public override void OfficeKBSaleDataRow(OfficeSalePropertyList item)
        {
            this.KBSaleDataRow(item);
        }
    }
}
