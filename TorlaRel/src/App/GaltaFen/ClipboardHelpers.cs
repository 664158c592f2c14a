using System.Text;
using System.Windows.Forms;

namespace App.GaltaFen
{
    public static class ClipboardHelpers
    {
        /// <summary>
        /// HTML 조각을 CF_HTML("HTML Format")로 클립보드에 넣는다. 클립보드는 STA(UI) 스레드에서만 쓸 수 있으니 UI 스레드에서 부른다.
        /// 헤더의 오프셋은 UTF-8 바이트 기준. 같은 조각을 유니코드 텍스트로도 함께 넣는다.
        /// </summary>
        public static void SetHtml(string fragment)
        {
            const string header = "Version:0.9\r\nStartHTML:{0:D10}\r\nEndHTML:{1:D10}\r\nStartFragment:{2:D10}\r\nEndFragment:{3:D10}\r\n";
            const string pre = "<html><body>\r\n<!--StartFragment-->";
            const string post = "<!--EndFragment-->\r\n</body></html>";

            int headerLen = string.Format(header, 0, 0, 0, 0).Length;
            int startFragment = headerLen + Encoding.UTF8.GetByteCount(pre);
            int endFragment = startFragment + Encoding.UTF8.GetByteCount(fragment ?? "");
            int endHtml = endFragment + Encoding.UTF8.GetByteCount(post);

            var data = new DataObject();
            data.SetData(DataFormats.Html, string.Format(header, headerLen, endHtml, startFragment, endFragment) + pre + fragment + post);
            data.SetData(DataFormats.UnicodeText, fragment ?? "");
            Clipboard.SetDataObject(data, true);
        }
    }
}
