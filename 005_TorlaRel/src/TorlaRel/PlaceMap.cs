using ComponentFactory.Krypton.Toolkit;
using System;
using System.Data;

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
                mapViewer.WebView.Source = new Uri(string.Format("https://map.kakao.com/link/map/{0},{1},{2}", drArea["TEXT"], drArea["map_y_crdn"], drArea["map_x_crdn"]));
            }
        }
    }
}
