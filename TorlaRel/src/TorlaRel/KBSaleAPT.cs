/*
 * Sets up the shared BaseForm as the KB apartment screen: sale type KBSaleAPT, detail options
 * paged as SaleAPT, complex and KB columns, and the KB context menu. Apartment rows are drawn
 * through KBSaleDataRow.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class KBSaleAPT : BaseForm
    {
        public KBSaleAPT() : base()
        {
            this.enumSale = EnumSaleType.KBSaleAPT;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleAPT);
            this.ComplexColumnSetting();
            this.KBColumnSetting();
            this.detailTable.KpContextMenu = this.kptKBContextMenu;
        }

        public override void APTKBSaleDataRow(AptSalePropertyList item)
        {
            this.KBSaleDataRow(item);
        }
    }
}
