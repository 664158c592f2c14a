using ComponentFactory.Krypton.Toolkit;
using System;
using System.Data;
using System.Linq;

namespace TorlaRel
{
    /// <summary>
    /// 상권지도: 선택한 지역(읍/면/동)을 지도 링크로 보여준다. 탭을 열거나 다시 볼 때마다 지금 선택된 지역으로 간다.
    /// </summary>
    public partial class PlaceMap : KryptonForm
    {
        public PlaceMap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 처음 열 때 선택된 지역이 없으면 지역 선택을 요청한다
        /// </summary>
        private void PlaceMap_Load(object sender, EventArgs e)
        {
            if (GlobalData.AreaCode?.drArea == null)
            {
                ControlCommon.AlertMsg(this, "지역을 선택해주세요.", enmType.Warning);
            }
        }

        /// <summary>
        /// 보일 때마다 지금 선택된 지역으로 (탭이 붙을 때 여러 번 올 수 있다)
        /// </summary>
        private void PlaceMap_VisibleChanged(object sender, EventArgs e)
        {
            DataRow drArea = GlobalData.AreaCode?.drArea;
            if (this.Visible && drArea != null)
            {
                // 좌표는 tb_area 의 같은 지역 코드에서 읽는다 (일반 사용자의 동 목록은 사용자 지역의 코드와 이름뿐이다)
                DataRow area;
                using (LiteDAL db = new LiteDAL())
                {
                    area = db.GetAreaMainData(GlobalData.AreaCode.AreaSub).Rows.Cast<DataRow>().First(r => r["VALUE"].ToString() == drArea["VALUE"].ToString());
                }
                mapViewer.WebView.Source = new Uri(string.Format("https://map.kakao.com/link/map/{0},{1},{2}", area["TEXT"], area["map_y_crdn"], area["map_x_crdn"]));
            }
        }
    }
}
