/*
 * Sets up BaseForm as the KB room screen with SaleRoom detail paging and the first panel
 * collapsed. It uses KB columns and the KB context menu, and apartment-type property rows are
 * drawn through KBSaleDataRow.
 */
using App.RalriTec;

namespace TorlaRel
{
    public class KBSaleRoom : BaseForm
    {
        public KBSaleRoom() : base()
        {
            this.enumSale = EnumSaleType.KBSaleRoom;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleRoom);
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
