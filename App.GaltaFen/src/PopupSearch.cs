/*
 * Hosts a read-only text box with a drop-down arrow that opens a Popup holding a
 * PopupOptionViewer, and passes the viewer's search option values through to callers. PageSetting
 * must run first, because it builds the popup and the viewer. Until it runs, popup and popupViewer
 * are null, so showing the popup or calling any getter would throw. Clicking the arrow or entering
 * the text box shows the popup anchored to this control. Every getter reads from the viewer made
 * by the latest PageSetting call, and Dispose releases that popup along with the designer
 * components.
 */
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.GaltaFen
{
    public class PopupSearch : UserControl
    {
        #region :: Field ::
        #endregion

        #region :: Properties ::
        /// <summary>
        /// Replaced on each PageSetting call; the previous instance is disposed first.
        /// </summary>
        public Popup popup { get; set; }
        /// <summary>
        /// Same instance the popup displays, so the getters read what the user picked in it.
        /// </summary>
        private PopupOptionViewer popupViewer { get; set; }
        public EnumSaleType enumSaleType { get; set; } = EnumSaleType.SaleRoom;
        #endregion

        #region :: Constructors ::
        public PopupSearch()
        {
            this.InitializeComponent();
        }
        #endregion

        #region :: Events Area ::
        private void PopupSearch_Load(object sender, EventArgs e)
        {   

        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        /// <param name="_enumSaleType"></param>
        public void PageSetting(EnumSaleType _enumSaleType)
        {
            this.enumSaleType = _enumSaleType;
            // The earlier popup is disposed before a new one is built, so repeated PageSetting
            // calls release the old popup.
            popup?.Dispose();
            // The viewer is assigned inside the constructor argument, so the field and the popup
            // share one instance.
            popup = new Popup(this.popupViewer = new PopupOptionViewer());
            // The viewer is set up with the stored sale type only after it is wrapped in the
            // popup.
            this.popupViewer.PageSetting(this.enumSaleType);
            // Slides down from the control when shown and back up when hidden.
            popup.ShowingAnimation = PopupAnimations.TopToBottom | PopupAnimations.Slide;
            popup.HidingAnimation = PopupAnimations.BottomToTop | PopupAnimations.Slide;
        }

        /// <summary>
        /// Handles both the arrow button's Click and the text box's Enter event, so focusing the
        /// box also opens the popup; popup is null if PageSetting has not run.
        /// </summary>
        private void btnPopupShow_Click(object sender, EventArgs e)
        {
            popup.Show(this);
        }
        #endregion

        #region :: Methods Area ::
        /// <summary>
        /// 검색옵션값(팝업임) 매물정보
        /// </summary>
        /// <returns></returns>
        public string SearchSaleOption()
        {
            // This getter and each one below forward to the viewer and return its string
            // unchanged.
            return this.popupViewer.SearchSaleOption();
        }

        /// <summary>
        /// 값집옵션
        /// </summary>
        /// <returns></returns>
        public string SearchSaleRoomOption()
        {
            return this.popupViewer.SearchSaleRoomOption();
        }

        /// <summary>
        /// 매물종류는 여러개
        /// </summary>
        /// <returns></returns>
        public string SearchSaleTypeOption()
        {
            return this.popupViewer.SearchSaleTypeOption();
        }

        /// <summary>
        /// 매물에 적용되는 옵션
        /// </summary>
        /// <returns></returns>
        public string SearchSaleETCOption()
        {
            return this.popupViewer.SearchSaleETCOption();
        }

        /// <summary>
        /// 방/토지 겹치는 옵션
        /// </summary>
        /// <returns></returns>
        public string SearchSaleETCRoomOption()
        {
            return this.popupViewer.SearchSaleETCRoomOption();
        }

        /// <summary>
        /// Forwards to the viewer's GetSubOptionData.
        /// </summary>
        public string GetSubOptionData1()
        {
            return this.popupViewer.GetSubOptionData();
        }

        public string GetSalePriceMin()
        {
            return this.popupViewer.GetSalePriceMin();
        }

        public string GetSalePriceMax()
        {
            return this.popupViewer.GetSalePriceMax();
        }

        public string GetAreaeMin()
        {
            return this.popupViewer.GetAreaeMin();
        }

        public string GetAreaeMin2()
        {
            return this.popupViewer.GetAreaeMin2();
        }

        public string GetAreaMax()
        {
            return this.popupViewer.GetAreaMax();
        }

        public string GetAreaMax2()
        {
            return this.popupViewer.GetAreaMax2();
        }

        public string GetManageMoneyMin()
        {
            return this.popupViewer.GetManageMoneyMin();
        }

        public string GetManageMoneyeMax()
        {
            return this.popupViewer.GetManageMoneyeMax();
        }

        public string GetMonthMin()
        {
            return this.popupViewer.GetMonthMin();
        }

        public string GetMonthMax()
        {
            return this.popupViewer.GetMonthMax();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The popup is not in the components container, so it is disposed here when disposing
            // is true.
            if (disposing) { popup?.Dispose(); }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDetailSeachOption = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnPopupShow = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            // 
            // txtDetailSeachOption
            // 
            this.txtDetailSeachOption.AlwaysActive = false;
            this.txtDetailSeachOption.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnPopupShow});
            this.txtDetailSeachOption.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDetailSeachOption.Location = new System.Drawing.Point(0, 0);
            this.txtDetailSeachOption.Margin = new System.Windows.Forms.Padding(0);
            this.txtDetailSeachOption.Name = "txtDetailSeachOption";
            this.txtDetailSeachOption.ReadOnly = true;
            this.txtDetailSeachOption.Size = new System.Drawing.Size(100, 29);
            this.txtDetailSeachOption.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.txtDetailSeachOption.StateActive.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.txtDetailSeachOption.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtDetailSeachOption.StateActive.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.txtDetailSeachOption.StateActive.Border.Rounding = 3;
            this.txtDetailSeachOption.StateActive.Border.Width = 1;
            this.txtDetailSeachOption.StateActive.Content.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.txtDetailSeachOption.StateActive.Content.Padding = new System.Windows.Forms.Padding(0);
            this.txtDetailSeachOption.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(213)))), ((int)(((byte)(227)))));
            this.txtDetailSeachOption.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(213)))), ((int)(((byte)(227)))));
            this.txtDetailSeachOption.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtDetailSeachOption.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.txtDetailSeachOption.StateCommon.Border.Rounding = 3;
            this.txtDetailSeachOption.StateCommon.Border.Width = 1;
            this.txtDetailSeachOption.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.txtDetailSeachOption.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.txtDetailSeachOption.TabIndex = 4;
            this.txtDetailSeachOption.Text = "상세옵션";
            this.txtDetailSeachOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDetailSeachOption.Enter += new System.EventHandler(this.btnPopupShow_Click);
            // 
            // btnPopupShow
            // 
            this.btnPopupShow.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Inherit;
            this.btnPopupShow.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.btnPopupShow.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this.btnPopupShow.UniqueName = "86DB9489DE104468C4985E29760462A1";
            this.btnPopupShow.Click += new System.EventHandler(this.btnPopupShow_Click);
            // 
            // PopupSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtDetailSeachOption);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PopupSearch";
            this.Size = new System.Drawing.Size(100, 30);
            this.Load += new System.EventHandler(this.PopupSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnPopupShow;
        /// <summary>
        /// Public, so a host can read or change the shown text directly.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDetailSeachOption;
        #endregion

    }
}
