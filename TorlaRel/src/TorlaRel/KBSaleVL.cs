/*
 * Sets up BaseForm as the KB VL screen with SaleVL detail paging and the first panel collapsed. It
 * uses KB columns and the KB menu, and apartment-type property rows go to KBSaleDataRow.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class KBSaleVL : BaseForm
    {
        public KBSaleVL() : base()
        {
            this.enumSale = EnumSaleType.KBSaleVL;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleVL);
            this.MainSplitContainer.Panel1Collapsed = true;
            this.KBColumnSetting();
            this.detailTable.KpContextMenu = this.kptKBContextMenu;
        }

        public override void APTKBSaleDataRow(AptSalePropertyList item)
        {
            this.KBSaleDataRow(item);
        }
    }
}
