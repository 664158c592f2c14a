using ComponentFactory.Krypton.Toolkit;
using System;

namespace TorlaRel
{
    /// <summary>
    /// 웹페이지 탭: 광고 링크, 바로가기(즐겨찾기) 주소, 발급받은 PDF 파일을 한 화면에 보여준다.
    /// </summary>
    public partial class CoupangPage : KryptonForm
    {
        public CoupangPage(string url)
        {
            InitializeComponent();
            PageUrl(url);
        }

        /// <summary>
        /// 주소 또는 파일 경로로 이동 (파일 경로는 file:// 주소가 된다)
        /// </summary>
        public void PageUrl(string url)
        {
            webView.Source = new Uri(url);
        }
    }
}
