using System.Collections.Generic;
using App.RalriTec;

namespace TorlaRel
{
    public class SaleAPT : BaseForm
    {
        public SaleAPT() : base()
        {
            this.enumSale = EnumSaleType.SaleAPT;
            this.psDeatilOption.PageSetting(EnumSaleType.SaleAPT);
            this.ComplexColumnSetting();
            this.NaverColumnSetting();
            this.cbDongGubun.Visible = true;
        }

        // Apartment listings carry the complex and dong in articleName and buildingName, which
        // SaleDataRow already shows.
        public override void APTSaleDataRow(ArticleList item, List<string> bookMarkList = null)
        {
            this.SaleDataRow(item, bookMarkList);
        }
    }
}
