using App.GaltaFen;
using Microsoft.Web.WebView2.Core;
using System;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 웹 페이지 뷰어: 본문 WebView 와 하단 광고 webViewAdBottom(ADBottomVisible 로 표시).
    /// 광고가 새 창을 열려고 하면 창 대신 callRequst("AdCoupangPage", url) 로 메인 화면에 탭을 요청한다.
    /// </summary>
    public partial class BaseWebViewer : UserControl
    {
        private PageCallRequst callRequst { get; set; }

        public BaseWebViewer()
        {
            InitializeComponent();
        }

        public BaseWebViewer(PageCallRequst pageCallRequst) : this()
        {
            callRequst = pageCallRequst;
        }

        /// <summary>
        /// 하단 광고 영역 표시
        /// </summary>
        public void ADBottomVisible()
        {
            webViewAdBottom.Visible = true;
        }

        private async void BaseWebViewer_Load(object sender, EventArgs e)
        {
            await webViewAdBottom.EnsureCoreWebView2Async();
            webViewAdBottom.CoreWebView2.NewWindowRequested += webViewAdBottom_NewWindowRequested;
        }

        private void webViewAdBottom_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            e.Handled = true;
            callRequst?.Invoke("AdCoupangPage", e.Uri);
        }
    }
}
