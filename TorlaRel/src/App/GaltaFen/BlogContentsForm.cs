using Markdig;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App.GaltaFen
{
    /// <summary>
    /// Two-pane window: the left pane is the local preview and the right pane is a live Naver
    /// session. It owns an HttpClient that it disposes when the form closes.
    /// </summary>
    public class BlogContentsForm : KryptonForm
    {
        /// <summary>
        /// Markdown source. The constructor turns null into an empty string. It is read by the
        /// preview, the ingestor and the place-query extractor.
        /// </summary>
        private readonly string mdStr;
        /// <summary>
        /// Full preview page. It is assigned only in Load, and the Ctrl+E export inlines its
        /// styles.
        /// </summary>
        private string _previewHtml;
        private const string NAVER_HOME = "https://www.naver.com/";
        private const string NAVER_LOGIN = "https://nid.naver.com/nidlogin.login";
        /// <summary>
        /// EnsureWritePageReadyAsync navigates here whenever the current address does not contain
        /// "Write".
        /// </summary>
        private const string NAVER_WRITE = "https://blog.naver.com/GoBlogWrite.naver";
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNaverHome;
        private System.Windows.Forms.ToolStripButton btnNaverLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAutoCompose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewPreview;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewNaver;
        /// <summary>
        /// Single permit. PasteHtmlToNaverAsync and PasteImageFromUrlAsync each hold it from
        /// setting the clipboard through Ctrl+V, so two pastes cannot interleave on the shared
        /// clipboard. The gate is not reentrant, and neither helper calls the other while holding
        /// it.
        /// </summary>
        private readonly SemaphoreSlim _pasteGate = new SemaphoreSlim(1, 1);
        /// <summary>
        /// One client for all image downloads; OnFormClosed disposes it.
        /// </summary>
        private readonly HttpClient _http = new HttpClient();

        public BlogContentsForm(string mdStr)
        {
            InitializeComponent();
            this.mdStr = mdStr ?? "";

            // 단축키
            KeyPreview = true;
            this.KeyDown += BlogContentsForm_KeyDown;
            // Startup waits for Load because the WebView2 cores are created asynchronously and
            // need a handle.
            this.Load += BlogContentsForm_Load;
        }

        /// <summary>
        /// This is async void, so exceptions inside the try are shown in the preview pane as
        /// HTML-encoded text instead of escaping the handler.
        /// </summary>
        private async void BlogContentsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Both cores must exist before NavigateToString runs and before any CoreWebView2
                // setting is touched.
                await webViewPreview.EnsureCoreWebView2Async();
                await webViewNaver.EnsureCoreWebView2Async();

                // MD → HTML
                var body = Markdown.ToHtml(mdStr);

                // 미리보기용 (웹 테마 스타일 유지)
                _previewHtml = BlogPreviewTemplate.Build(body);
                // The page is loaded from a string, not a URL. The window.__getTheme function that
                // the export and compose paths query later lives in this page.
                webViewPreview.NavigateToString(_previewHtml);

                // 네이버 웹뷰(보이는 창)는 팝업 허용 + 새창 열기 시 현재 창에서 이동
                webViewNaver.CoreWebView2.Settings.AreDefaultContextMenusEnabled = true;
                webViewNaver.CoreWebView2.Settings.AreDevToolsEnabled = true;
                // Marking the request handled stops a separate popup window from opening. The
                // target loads in the same pane, so login and editor pages stay inside the one
                // view the scripts target.
                webViewNaver.CoreWebView2.NewWindowRequested += (s, args) =>
                {
                    args.Handled = true;
                    webViewNaver.CoreWebView2.Navigate(args.Uri);
                };
                webViewNaver.CoreWebView2.Navigate(NAVER_HOME);
            }
            catch (Exception ex)
            {
                // Error page for any failure in the try, including core creation or Markdown
                // conversion.
                webViewPreview.NavigateToString("<html><body><pre>" + System.Net.WebUtility.HtmlEncode(ex.ToString()) + "</pre></body></html>");
            }

            this.BringToFront();
        }

        // === 단축키 ===
        private async void BlogContentsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set before the await because the event returns to its caller at the first
            // await. Setting it later would be too late to stop the key.
            if (e.Control && e.KeyCode == Keys.E) { e.Handled = true; await ExportHtmlToClipboardAsync(); return; }
            if (e.Control && e.KeyCode == Keys.I) { e.Handled = true; ShowImageClipboard(); return; }
        }

        // === 버튼 핸들러들 ===
        private async void btnNaverHome_Click(object sender, EventArgs e)
        {
            // Creates the core lazily if the button is clicked before Load has finished.
            if (webViewNaver.CoreWebView2 == null) await webViewNaver.EnsureCoreWebView2Async();
            webViewNaver.CoreWebView2.Navigate(NAVER_HOME);
        }
        private async void btnNaverLogin_Click(object sender, EventArgs e)
        {
            if (webViewNaver.CoreWebView2 == null) await webViewNaver.EnsureCoreWebView2Async();
            webViewNaver.CoreWebView2.Navigate(NAVER_LOGIN);
        }

        private async void btnAutoCompose_Click(object sender, EventArgs e)
        {
            // The notice box is off; quotes and dividers are on; the place query comes from an
            // address line in the Markdown, if there is one.
            await AutoComposeIntoNaverAsync(insertNotice: false, tryMakeQuotes: true, tryInsertDividers: true, placeQuery: TryExtractPlaceQueryFromMarkdown(mdStr));
        }

        // === 보조 함수들 ===
        private async Task ExportHtmlToClipboardAsync()
        {
            // Does nothing silently when the preview core is missing.
            if (webViewPreview.CoreWebView2 == null) return;
            // ExecuteScriptAsync returns JSON, so a string comes back quoted, e.g. "theme-serif"
            // with quotes, which TrimJson turns into theme-serif. If __getTheme is absent the
            // result is false, which matches no name and leaves Plain; unknown names also stay
            // Plain.
            var theme = await webViewPreview.CoreWebView2.ExecuteScriptAsync("window.__getTheme && window.__getTheme();");
            theme = TrimJson(theme);
            var t = BlogTheme.Plain;
            if (theme == "theme-serif") t = BlogTheme.Serif;
            else if (theme == "theme-accent") t = BlogTheme.Accent;
            else if (theme == "theme-pastel") t = BlogTheme.Pastel;
            else if (theme == "theme-plain") t = BlogTheme.Plain;

            // The inline-styled fragment goes on the clipboard both as CF_HTML and as plain
            // Unicode text, in one data object: a later Clipboard.SetText would replace the HTML.
            var fragment = InlineStyler.InlineForNaver(_previewHtml, t);
            // The fragment is built from _previewHtml with the chosen theme's styles inlined.
            ClipboardHelpers.SetHtml(fragment);

            KryptonMessageBox.Show(this,
                "HTML이 클립보드(CF_HTML)로 복사되었습니다.\n네이버 에디터에 붙여넣으세요 (Ctrl+V).",
                "Export",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Trims whitespace, then removes at most one leading and one trailing double quote; inner
        /// JSON escapes are left as they are. Null or empty gives an empty string.
        /// </summary>
        private static string TrimJson(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            s = s.Trim();
            if (s.StartsWith("\"")) s = s.Substring(1);
            if (s.EndsWith("\"")) s = s.Substring(0, s.Length - 1);
            return s;
        }

        /// <summary>
        /// Modal dialog owned by this form and disposed when it closes.
        /// </summary>
        private void ShowImageClipboard()
        {
            using (var f = new ImageClipboardForm())
            {
                f.ShowDialog(this);
            }
        }

        // ===== 핵심: 글쓰기 페이지 준비 → 자동작성 =====
        private async Task AutoComposeIntoNaverAsync(bool insertNotice, bool tryMakeQuotes, bool tryInsertDividers, string placeQuery)
        {
            // This repeats the theme lookup in ExportHtmlToClipboardAsync; keep the two mappings
            // in step. Like it, it does nothing while the preview core is missing, before Form_Load
            // has finished or when it failed.
            if (webViewPreview.CoreWebView2 == null) return;
            var theme = await webViewPreview.CoreWebView2.ExecuteScriptAsync("window.__getTheme && window.__getTheme();");
            theme = TrimJson(theme);
            var t = BlogTheme.Plain;
            if (theme == "theme-serif") t = BlogTheme.Serif;
            else if (theme == "theme-accent") t = BlogTheme.Accent;
            else if (theme == "theme-pastel") t = BlogTheme.Pastel;
            else if (theme == "theme-plain") t = BlogTheme.Plain;

            // The material supplies Title, Segments and ImageUrls, which the title paste and
            // BuildPlan consume.
            PostMaterial material = MdIngestor.Build(mdStr, t);

            // Order matters: the write page must be ready, with any draft-recovery dialog
            // dismissed, before the title can be focused. Either failure shows a notice and stops
            // before anything is pasted.
            if (!await EnsureWritePageReadyAsync())
            {
                MessageBox.Show(this, "네이버 글쓰기 편집기를 찾지 못했습니다. 로그인/페이지 상태 확인 후 다시 시도해주세요.", "안내",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!await FocusNaverTitleAsync())
            {
                MessageBox.Show(this, "제목 입력란을 찾지 못했습니다. 새로고침 후 다시 시도해주세요.", "안내",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The pause lets the simulated title click settle before the clipboard changes. The
            // title paste, like quote pastes, runs outside _pasteGate.
            await Task.Delay(150);
            await SetClipboardTextSafeAsync(material.Title ?? "제목");
            SendCtrlVOnce();                       // 제목은 한 번만 붙여넣기
            // Waits for the title paste to land before DOWN moves the caret into the body.
            await Task.Delay(400);
            System.Windows.Forms.SendKeys.SendWait("{DOWN}");           // 다운 키 눌려서 본문으로 이동
            await Task.Delay(300);

            if (insertNotice)
            {
                // Only on this path is the notice box pasted, followed by a blank paragraph.
                await PasteHtmlToNaverAsync(BuildNoticeHtml());
                await InsertParagraphBreakAsync();
            }

            // Steps are executed strictly in list order, and each waits for its own pastes and
            // delays.
            var plan = BuildPlan(material, tryMakeQuotes, tryInsertDividers, placeQuery);

            foreach (var step in plan)
            {
                switch (step.Type)
                {
                    case Step.Kind.Html:
                        // A quote is pasted as plain text and then turned into a quotation through
                        // the format menu. The format call's result is ignored, so if no button is
                        // found the text stays an ordinary paragraph.
                        if (step.AsQuote)
                        {
                            // 1) 인용문은 '순수 텍스트'만 넣고 → 서식 버튼으로 '인용' 부여
                            string plain = StripHtmlToPlain(step.Html);
                            await SetClipboardTextSafeAsync(plain);
                            SendCtrlVOnce();
                            await Task.Delay(120);
                            await ApplyTextFormatAsync("quotation"); // Core: quotation (기본)
                        }
                        else
                        {
                            await PasteHtmlToNaverAsync(step.Html);
                        }
                        // 인용문도 한 줄 더
                        await InsertParagraphBreakAsync();
                        break;

                    case Step.Kind.Image:
                        {
                            // Waits up to 12000 ms for the image to appear; the result is not
                            // checked.
                            await PasteImageFromUrlAsync(step.ImageUrl, 12000);
                            await InsertParagraphBreakAsync(); // 이미지 후 다음 줄
                            break;
                        }

                    case Step.Kind.Divider:
                        {
                            // If no divider toolbar button is clicked, an hr element is pasted
                            // instead.
                            if (!await InsertDividerAsync())
                                await PasteHtmlToNaverAsync("<hr />");  // 폴백
                            await InsertParagraphBreakAsync();
                            break;
                        }

                    case Step.Kind.Place:
                        {
                            // Success means the editor's count of place blocks grew.
                            bool ok = await InsertPlaceAsync(step.PlaceQuery);
                            if (!ok)
                            {
                                // 최소 폴백: 라벨 텍스트만
                                string fallback = $"<div style='margin:12px 0;padding:10px 12px;border:1px dashed #cbd5e1;border-radius:8px;color:#475569;'><strong style='font-weight:800;'>장소</strong>: {WebUtility.HtmlEncode(step.PlaceQuery)}</div>";
                                // The query is HTML-encoded, so markup-like characters appear
                                // literally in the fallback box.
                                await PasteHtmlToNaverAsync(fallback);
                            }
                            await InsertParagraphBreakAsync();
                            break;
                        }
                }
            }
        }

        // MD → 스텝 계획
        private List<Step> BuildPlan(PostMaterial material, bool tryMakeQuotes, bool tryInsertDividers, string placeQuery)
        {
            // Interleaves by index: segment i's pieces, then image i. Example: 3 segments and 2
            // images give S0, I0, S1, I1, S2, then Place last. Blank segments or URLs are skipped,
            // but they still use up their index.
            var plan = new List<Step>();
            int segCount = material.Segments.Count;
            int imgCount = material.ImageUrls.Count;

            // Runs to the longer of the two lists, so extra segments or extra images are still
            // added.
            int maxLen = Math.Max(segCount, imgCount);
            for (int i = 0; i < maxLen; i++)
            {
                // 1) Segment 넣기 (+ 내부의 <hr data-hr=1> / <blockquote data-bq=1> 태그 감지)
                if (i < segCount && !string.IsNullOrWhiteSpace(material.Segments[i]))
                {
                    string raw = material.Segments[i];

                    // (중요) Title 세그먼트 안에 있는 H1을 본문에 다시 넣지 않도록 제거
                    if (i == 0)
                    {
                        // Only the first segment is changed here. Every h1 block in it is removed
                        // because the title is pasted separately into the title field.
                        raw = Regex.Replace(raw, @"<h1\b[^>]*>.*?</h1>\s*", "",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    }
                    bool hasDividerMarker = false;

                    // 구분선 마커
                    if (tryInsertDividers && (Regex.IsMatch(raw, @"<hr\b", RegexOptions.IgnoreCase)
                                              || Regex.IsMatch(raw, @"data-hr\s*=\s*['""]?1", RegexOptions.IgnoreCase)))
                    {
                        // hr를 먼저 제거하고, 별도 Step으로 삽입
                        raw = Regex.Replace(raw, @"<hr\b[^>]*>\s*", "", RegexOptions.IgnoreCase);
                        // Also removes empty marker divs. The single divider step is added after
                        // all of this segment's content, not at the hr's original position.
                        raw = Regex.Replace(raw, @"<div\b[^>]*data-hr\s*=\s*['""]?1['""]?[^>]*>\s*</div>\s*", "", RegexOptions.IgnoreCase);
                        hasDividerMarker = true;
                    }

                    // 인용구 마커
                    if (tryMakeQuotes && (Regex.IsMatch(raw, @"<blockquote\b", RegexOptions.IgnoreCase)
                                          || Regex.IsMatch(raw, @"data-bq\s*=\s*['""]?1", RegexOptions.IgnoreCase)))
                    {
                        // blockquote/마커 div 블록마다 따로 추출 (마커 없는 div는 주변 내용)
                        int last = 0;
                        // The backreference \1 requires the closing tag to match the opener's
                        // name. The lazy .*? with Singleline ends each block at the first matching
                        // close tag. Example: "<p>a</p><blockquote><p>q</p></blockquote><p>b</p>"
                        // yields Html "<p>a</p>" and Quote "<p>q</p>", and "<p>b</p>" is left over
                        // for the plain step below.
                        foreach (Match m in Regex.Matches(raw, @"<(blockquote|div(?=[^>]*data-bq\s*=\s*['""]?1))\b[^>]*>(.*?)</\1>",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline))
                        {
                            // 블록 앞의 주변 내용은 그대로 HTML로, 순서대로 넣음
                            string outer = raw.Substring(last, m.Index - last).Trim();
                            if (!string.IsNullOrWhiteSpace(outer))
                                plan.Add(new Step { Type = Step.Kind.Html, Html = outer, AsQuote = false });

                            // 인용문은 별도 Step으로 (내부 HTML을 문단단위 HTML로)
                            string innerHtml = m.Groups[2].Value;
                            plan.Add(new Step { Type = Step.Kind.Html, Html = innerHtml, AsQuote = true });
                            last = m.Index + m.Length;
                        }
                        // Keeps only the text after the last quote block, so content already added
                        // is not pasted twice.
                        raw = raw.Substring(last);
                    }

                    // 일반 텍스트(인용 마커 없음, 또는 마지막 인용 뒤)
                    if (!string.IsNullOrWhiteSpace(raw))
                    {
                        // Whatever HTML remains is pasted as one step.
                        plan.Add(new Step { Type = Step.Kind.Html, Html = raw, AsQuote = false });
                    }

                    // 구분선 삽입
                    if (hasDividerMarker)
                    {
                        // Divider steps carry no data.
                        plan.Add(new Step { Type = Step.Kind.Divider });
                    }
                }

                // 2) 이미지
                if (i < imgCount && !string.IsNullOrWhiteSpace(material.ImageUrls[i]))
                {
                    // One image step per non-blank URL at this index.
                    plan.Add(new Step { Type = Step.Kind.Image, ImageUrl = material.ImageUrls[i] });
                }

            }

            // 장소 (제일 마지막)
            if (!string.IsNullOrWhiteSpace(placeQuery))
            {
                // At most one place step, always at the end of the plan.
                plan.Add(new Step { Type = Step.Kind.Place, PlaceQuery = placeQuery });
            }

            return plan;
        }

        /// <summary>
        /// Tags become spaces so that adjacent words stay apart. Entities are decoded after tag
        /// removal, so an encoded &amp;lt; becomes &lt; without being stripped, and whitespace is
        /// collapsed. Example: "&lt;p&gt;A&amp;amp;B&lt;/p&gt;\n&lt;p&gt;C&lt;/p&gt;" becomes
        /// "A&amp;B C".
        /// </summary>
        private static string StripHtmlToPlain(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            // 아주 단순한 태그 제거 + 엔티티 디코드
            string s = Regex.Replace(html, @"<.*?>", " ");
            s = System.Net.WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, @"\s+", " ").Trim();
            return s;
        }

        // 마크다운(또는 HTML 원문)에서 "주소:" 또는 "**주소:**" 줄을 찾아 한 줄 쿼리 반환
        private string TryExtractPlaceQueryFromMarkdown(string md)
        {
            // Splits on CRLF or LF and returns the value from the first line that matches; returns
            // null when no line matches.
            foreach (var line in (md ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                string t = line.Trim();

                // (1) 일반 마크다운 라인: "**주소:** 서울시 ..." 또는 "주소: ..."
                var m = Regex.Match(t, @"^(?:\*\*\s*)?(?:주소|Address)\s*(?:\*\*)?\s*:\s*(?:\*\*)?\s*(.+)$", RegexOptions.IgnoreCase);
                // Accepts optional ** bold markers around the label, the Korean label or Address
                // in any case, and a colon. Example: "**Address:** X Street" gives "X Street".
                if (m.Success) return m.Groups[1].Value.Trim();
            }
            return null;
        }

        // === 글쓰기 페이지 준비: 편집 복구 모달 처리 → 제목 입력란 나타날 때까지 대기 ===
        private async Task<bool> EnsureWritePageReadyAsync()
        {
            // Creates the core if Load has not done so yet.
            if (webViewNaver.CoreWebView2 == null) await webViewNaver.EnsureCoreWebView2Async();
            // 현재 Source가 글쓰기 주소가 아니면 이동
            string uri = webViewNaver.Source?.AbsoluteUri ?? "";
            // Navigate returns before the page loads; the polling loop below covers the wait.
            if (uri.IndexOf("Write", StringComparison.OrdinalIgnoreCase) < 0)
                webViewNaver.CoreWebView2.Navigate(NAVER_WRITE);

            // 7초 정도 폴링
            for (int i = 0; i < 18; i++)
            {
                // 18 rounds of 400 ms give about 7.2 s plus script time. Each round first tries to
                // dismiss a draft-recovery dialog that would otherwise cover the title.
                await Task.Delay(400);
                await DismissRecoverDraftIfPresentAsync();
                if (await HasTitleEditableAsync())
                    return true;
            }
            return false;
        }

        // 제목 입력 요소가 보이는지 (iframe/문서 재귀)
        private async Task<bool> HasTitleEditableAsync()
        {
            // Looks in the top window and its direct frames only. A frame that throws on access,
            // such as a cross-origin one, is skipped. The check succeeds on a placeholder span or
            // a title component.
            string script = @"
(function(){
  try{
    function hasIn(win){
      try{
        const doc=win.document; if(!doc) return false;
        if(doc.querySelector('span.se-placeholder, span.__se_placeholder')) return true;
        if(doc.querySelector('div.se-documentTitle, div.se-component.se-documentTitle, [data-a11y-title=""제목""]')) return true;
      }catch(e){}
      return false;
    }
    if(hasIn(window)) return true;
    for(let i=0;i<window.frames.length;i++){ try{ if(hasIn(window.frames[i])) return true; }catch(e){} }
    return false;
  }catch(e){ return false; }
})();";
            // The script returns a JSON boolean, which IsTrue reads.
            var r = await webViewNaver.ExecuteScriptAsync(script);
            return IsTrue(r);
        }

        // 메인 문서 + iframe까지 재귀 탐색하여 '제목' placeholder의 부모 paragraph에 마우스 이벤트 주입
        public async Task<bool> FocusNaverTitleAsync()
        {
            // 폼을 앞으로 & 웹뷰 포커스
            this.Activate();
            webViewNaver.Focus();

            // Prefers a placeholder span whose text is exactly the title label and targets its
            // paragraph; otherwise it uses the title component's editable child. It focuses the
            // editable root, scrolls the target to the centre, and dispatches mousedown, mouseup
            // and click at its middle, at least 4 px inside the target. It searches the top window
            // and its direct frames.
            const string script = @"
(function(){
  function tryIn(win){
    try{
      const doc = win.document; if(!doc) return false;

      let target = null;
      const spans = doc.querySelectorAll('span.se-placeholder, span.__se_placeholder');
      for(const s of spans){
        const txt=(s.textContent||'').trim();
        if(txt==='제목'){
          target = s.closest('p.se-text-paragraph') || s.closest('p') || s;
          break;
        }
      }
      if(!target){
        const maybe = doc.querySelector('div.se-component.se-documentTitle, div.se-documentTitle, [data-a11y-title=""제목""]');
        if(maybe){
          target = maybe.querySelector('[contenteditable=""true""]') || maybe.querySelector('p') || maybe;
        }
      }
      if(!target) return false;

      const root = target.closest('[contenteditable=""true""]') || target;
      try{ root.focus(); }catch(e){}
      try{ target.scrollIntoView({block:'center',inline:'nearest'}); }catch(e){}
      const r = target.getBoundingClientRect();
      const ev={bubbles:true,cancelable:true,view:win,clientX:r.left+Math.max(4,r.width*0.5),clientY:r.top+Math.max(4,r.height*0.5)};
      target.dispatchEvent(new MouseEvent('mousedown',ev));
      target.dispatchEvent(new MouseEvent('mouseup',ev));
      target.dispatchEvent(new MouseEvent('click',ev));
      return true;
    }catch(e){ return false; }
  }
  if(tryIn(window)) return true;
  for(let i=0;i<window.frames.length;i++){ try{ if(tryIn(window.frames[i])) return true; }catch(e){} }
  return false;
})();";

            // 약간의 재시도(에디터가 늦게 올라올 수 있음)
            for (int attempt = 0; attempt < 8; attempt++)
            {
                // Up to 8 attempts with 250 ms between them. Each retry re-activates the form and
                // the view, because the Ctrl+V sent later goes to the foreground window.
                var res = await webViewNaver.ExecuteScriptAsync(script);
                if (IsTrue(res)) return true;

                // 다른 창으로 포커스가 튈 수 있으니 다시 포커스
                await Task.Delay(250);
                this.Activate();
                webViewNaver.Focus();
            }
            return false;
        }

        /// <summary>
        /// Searches the top document only and takes the first element in document order that
        /// matches any of the selectors, then focuses and clicks it.
        /// </summary>
        private async Task<bool> FocusNaverEditorAsync()
        {
            if (webViewNaver.CoreWebView2 == null) return false;

            // 창/웹뷰 포커스
            this.Activate();
            webViewNaver.Focus();

            string script = @"
(function(){
  try{
    const area=document.querySelector('div.se-component.se-legacyContent, div.se_componentarea, [contenteditable=""true""]');
    if(area){ area.focus(); area.click(); return true; }
    return false;
  }catch(e){ return false; }
})();";
            // Returns false when no editor area was found or the script threw.
            var r = await webViewNaver.ExecuteScriptAsync(script);
            return IsTrue(r);
        }

        // 서식 버튼: 재귀 탐색 + Core 값(quotation) 우선, 없으면 텍스트 매칭
        // value: "quotation" | "heading" | "text" ...
        private async Task<bool> ApplyTextFormatAsync(string value)
        {
            // Core 공식: button[data-name="text-format"] + 옵션 button[data-value="quotation"]
            string js = @"
(async function(){
  try{
    const sleep=(ms)=>new Promise(r=>setTimeout(r,ms));
    function findAny(doc, selArr){ for(const sel of selArr){ const el=doc.querySelector(sel); if(el) return el; } return null; }
    function findRec(win, finder){
      try{
        const doc=win.document; if(!doc) return null;
        const el=finder(doc); if(el) return {el,win,doc};
        for(let i=0;i<win.frames.length;i++){ try{ const r=findRec(win.frames[i],finder); if(r) return r; }catch(e){} }
      }catch(e){}
      return null;
    }

    const openHit = findRec(window, (doc)=> findAny(doc, [
      'button[data-name=""text-format""]',
      'button[aria-label*=""서식""]',
      'li.se-toolbar-item-text-format button'
    ]));
    if(!openHit) return false;
    openHit.el.click(); await sleep(150);

    const optHit = findRec(window, (doc)=> doc.querySelector('button[data-value=""__VAL__""]'));
    if(optHit){ optHit.el.click(); await sleep(80); return true; }

    const labelHit = findRec(window, (doc)=>{
      const c=[...doc.querySelectorAll('button,[role=""button""]')];
      return c.find(b => /인용|quotation/i.test((b.textContent||'').trim()));
    });
    if(labelHit){ labelHit.el.click(); await sleep(80); return true; }

    return false;
  }catch(e){ return false; }
})();".Replace("__VAL__", (value ?? "text"));

            // The script opens the format menu, waits 150 ms, and clicks the option whose
            // data-value equals value (null becomes "text"). If there is none, it clicks any
            // button whose text matches the quotation label, whatever value was. The script is an
            // async function that returns a promise, so it has to go through
            // ExecuteAsyncScriptAsync.
            var r = await ExecuteAsyncScriptAsync(js);
            return IsTrue(r);
        }

        // 구분선: 재귀 탐색 + 버튼 텍스트 폴백
        private async Task<bool> InsertDividerAsync()
        {
            // Tries the listed selectors in order, then any button whose text matches. It returns
            // true once a click has happened and does not check that a divider appeared. findRec
            // here descends through nested frames at every depth.
            string js = @"
(async function(){
  try{
    const sleep=(ms)=>new Promise(r=>setTimeout(r,ms));
    function findAny(doc, selArr){ for(const sel of selArr){ const el=doc.querySelector(sel); if(el) return el; } return null; }
    function findRec(win, finder){
      try{
        const doc=win.document; if(!doc) return null;
        const el=finder(doc); if(el) return {el,win,doc};
        for(let i=0;i<win.frames.length;i++){ try{ const r=findRec(win.frames[i],finder); if(r) return r; }catch(e){} }
      }catch(e){}
      return null;
    }
    const btnHit = findRec(window, (doc)=> findAny(doc, [
      'li.se-toolbar-item-divider button',
      'button[data-name=""divider""]',
      'button[aria-label*=""구분선""]',
      'button[title*=""구분선""]',
      'button[data-name=""line""]'
    ]));
    if(!btnHit){
      const alt = findRec(window, (doc)=>{
        const c=[...doc.querySelectorAll('button,[role=""button""]')];
        return c.find(b => /구분선|divider|line/i.test((b.textContent||'').trim()));
      });
      if(!alt) return false;
      alt.el.click(); await sleep(80); return true;
    }
    btnHit.el.click(); await sleep(80); return true;
  }catch(e){ return false; }
})();";
            // A script error or a timeout both read as not true.
            var r = await ExecuteAsyncScriptAsync(js);
            return IsTrue(r);
        }

        // 장소: 문서 전체 탐색 + 검색 결과 첫 항목 선택 + '장소 수 증가'로 성공 판정
        private async Task<bool> InsertPlaceAsync(string query)
        {
            // A blank query never opens the place panel.
            if (string.IsNullOrWhiteSpace(query)) return false;

            // The count is -1 when the editor root is missing; that value makes the success test
            // below fail.
            int before = await GetEditorPlaceCountAsync();

            // Opens the place panel, fills the search input and fires input and change events. It
            // then polls 6 times, 300 ms apart, for the first visible li or div whose text
            // contains one of the listed words, clicks it, and clicks a confirm-style button. The
            // query is placed inside a single-quoted JS literal after EscapeJsString.
            var js = @"
(async function(){
  try{
    const sleep=(ms)=>new Promise(r=>setTimeout(r,ms));
    function findAny(doc, selArr){ for(const sel of selArr){ const el=doc.querySelector(sel); if(el) return el; } return null; }
    function findRec(win, finder){
      try{
        const doc=win.document; if(!doc) return null;
        const el=finder(doc); if(el) return {el,win,doc};
        for(let i=0;i<win.frames.length;i++){ try{ const r=findRec(win.frames[i],finder); if(r) return r; }catch(e){} }
      }catch(e){}
      return null;
    }

    const placeBtn = findRec(window, (doc)=> findAny(doc, [
      'li.se-toolbar-item-place button',
      'li.se-toolbar-item-map button',
      'button[data-name=""place""]',
      'button[aria-label*=""장소""]',
      'button[title*=""장소""]'
    ])) || findRec(window, (doc)=>{
      const c=[...doc.querySelectorAll('button,[role=""button""]')];
      const el=c.find(b => /장소|지도|place/i.test((b.textContent||'').trim()));
      return el? {el,win:window,doc:doc}:null;
    });
    if(!placeBtn) return 'NO_BUTTON';
    placeBtn.el.click(); await sleep(500);

    const inputHit = findRec(window, (doc)=>{
      const sel=[
        'input[type=""text""][placeholder*=""장소""]',
        'input[type=""text""][placeholder*=""검색""]',
        'input[type=""search""]'
      ];
      return findAny(doc, sel);
    });
    if(!inputHit) return 'NO_INPUT';

    const input=inputHit.el;
    input.focus();
    input.value='__QUERY__';
    input.dispatchEvent(new Event('input',{bubbles:true}));
    input.dispatchEvent(new Event('change',{bubbles:true}));
    await sleep(800);

    // 검색 결과 대기 / 선택
    let picked = false;
    for(let t=0;t<6;t++){
      const resultHit = findRec(window, (doc)=>{
        const items=[...doc.querySelectorAll('li,div')].filter(x=>{
          const t=(x.textContent||'').trim();
          return x.offsetWidth>0 && x.offsetHeight>0 && /주소|도로명|길|로|동|구|시/.test(t);
        });
        return items.length? items[0] : null;
      });
      if(resultHit && resultHit.el){ resultHit.el.click(); picked = true; break; }
      await sleep(300);
    }
    if(!picked) return 'NO_RESULT';

    // 적용/삽입
    const applyHit = findRec(window, (doc)=>{
      const c=[...doc.querySelectorAll('button,[role=""button""]')];
      return c.find(b => /(적용|삽입|확인)/.test((b.textContent||'').trim()));
    });
    if(applyHit && applyHit.el){ applyHit.el.click(); await sleep(300); } else { return 'NO_APPLY'; }

    return 'OK';
  }catch(e){ return 'ERROR'; }
})();".Replace("__QUERY__", EscapeJsString(query));

            var r = await ExecuteAsyncScriptAsync(js);
            // Removes the JSON quotes from the status, e.g. a quoted OK becomes OK; success is
            // decided by the place count below.
            var code = (r ?? "").Trim('"');

            // ✅ '성공 판정'은 본문에 장소 요소가 늘었는지 확인
            int after = await GetEditorPlaceCountAsync();
            // Both counts must be readable. Example: before 0 and after 1 gives true; before -1
            // gives false whatever the after value is.
            bool ok = after >= 0 && before >= 0 && after > before;

            // 실패 시 패널이 열려 있을 수 있으니 ESC 후 닫기 버튼 클릭
            if (!ok)
            {
                // The key goes to the foreground window and any exception is swallowed. The
                // close-button script that follows searches the top document only.
                try { SendKeys.SendWait("{ESC}"); } catch { }
                // 추가로 UI 닫기 버튼 클릭(있으면)
                string closeJs = @"
(function(){
  try{
    const doc=document;
    const btn=[...doc.querySelectorAll('button,[role=""button""]')]
      .find(b=>/(닫기|취소|닫습니다)/.test((b.textContent||'').trim()));
    if(btn) btn.click();
  }catch(e){}
})();";
                try { await webViewNaver.ExecuteScriptAsync(closeJs); } catch { }
            }

            return ok;
        }

        /// <summary>
        /// Backslashes are escaped first so the escapes added afterwards are not doubled. Example:
        /// a'b becomes a\'b.
        /// </summary>
        private static string EscapeJsString(string s) =>
            (s ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");

        // ==== 네이버 편집 복구(새 글/임시/이전 글 모달) 해제 ====
        private async Task<bool> DismissRecoverDraftIfPresentAsync()
        {
            // Without a core there is nothing to dismiss.
            if (webViewNaver.CoreWebView2 == null) return false;

            // "이전에 작성하던 글이 있습니다..." 류 모달 처리
            string js = @"
(async function(){
  try{
    const sleep=(ms)=>new Promise(r=>setTimeout(r,ms));
    function findRec(win, pred){
      try{
        const doc = win.document; if(!doc) return null;
        const r = pred(doc); if(r) return {el:r, win, doc};
        for(let i=0;i<win.frames.length;i++){ try{ const sub=findRec(win.frames[i], pred); if(sub) return sub; }catch(e){} }
      }catch(e){}
      return null;
    }
    function visible(el){
      const r=el.getBoundingClientRect(); return r.width>0 && r.height>0;
    }

    // 1) 모달/다이얼로그 컨테이너 탐색
    const dialogHit = findRec(window, (doc)=>{
      const c = [...doc.querySelectorAll('[role=""dialog""], .layer, .dialog, .ly_pop, .modal')];
      return c.find(x=>visible(x) && /이전|이전에|작성|이어|불러오|임시|복구/.test((x.textContent||'').replace(/\s+/g,' ')));
    });
    if(!dialogHit) return false;

    // 2) '취소/새로 작성/아니오/닫기' 류 버튼 클릭
    const btn = (()=> {
      const cand = [...dialogHit.doc.querySelectorAll('button,[role=""button""]')]
       .filter(visible)
       .filter(b=>/(취소|새로|새 글|새로 작성|아니오|닫기)/.test((b.textContent||'').trim()));
      return cand[0] || null;
    })();
    if(btn){ btn.click(); await sleep(200); }

    // 3) 후속 확인 모달(예/아니오) 있으면 '아니오/취소' 우선 클릭
    const confirmHit = findRec(window, (doc)=>{
      const c=[...doc.querySelectorAll('[role=""dialog""], .layer, .dialog, .modal')];
      return c.find(x=>visible(x) && /(불러오|복구|임시)/.test((x.textContent||'').replace(/\s+/g,' ')));
    });
    if(confirmHit){
      const noBtn = [...confirmHit.doc.querySelectorAll('button,[role=""button""]')]
        .filter(visible).find(b=>/(아니오|취소|닫기)/.test((b.textContent||'').trim()));
      if(noBtn){ noBtn.click(); await sleep(180); }
    }

    return true;
  }catch(e){ return false; }
})();";

            // The script finds a visible dialog whose text matches restore-related words and
            // clicks the first visible cancel-style or new-post-style button. It then answers any
            // follow-up confirmation with a no-style button. It returns true whenever the first
            // dialog is found, even if no button matched; EnsureWritePageReadyAsync ignores the
            // result.
            var r = await webViewNaver.ExecuteScriptAsync(js);
            return IsTrue(r);
        }

        // PasteHtmlToNaverAsync (붙여넣기 전 에디터 클릭 포함)
        private async Task PasteHtmlToNaverAsync(string htmlFragment)
        {
            // Holds the gate for the whole sequence: set HTML, focus the form, view and editor
            // area, then Ctrl+V.
            await _pasteGate.WaitAsync();
            try
            {
                ClipboardHelpers.SetHtml(htmlFragment);
                this.Activate();
                webViewNaver.Focus();

                // ★ 커서를 본문으로 보장(텍스트/이미지 공통)
                await FocusNaverEditorAsync();

                await Task.Delay(70);
                // The 70 ms before and 150 ms after give the clipboard and the editor time between
                // steps.
                SendCtrlVOnce();
                await Task.Delay(150);
            }
            finally { _pasteGate.Release(); }
        }

        // 줄바꿈(빈 문단) 삽입: 안전한 빈 p 붙여넣기
        private async Task InsertParagraphBreakAsync()
        {
            // An empty paragraph holding a br, so the editor keeps a visible blank line between
            // steps.
            await PasteHtmlToNaverAsync("<p><br></p>");
            await Task.Delay(50);
        }

        // 이미지 붙여넣기 + 단일 삽입 보장(증가 감지 + Clipboard.SetDataObject 사용)
        private async Task<bool> PasteImageFromUrlAsync(string imageUrl, int timeoutMs = 12000)
        {
            // The gate is held through the download too, so a slow download blocks every other
            // paste.
            await _pasteGate.WaitAsync();
            string tmp = null;
            try
            {
                if (webViewNaver.CoreWebView2 == null) await webViewNaver.EnsureCoreWebView2Async();

                // 임시 PNG 저장
                tmp = Path.Combine(Path.GetTempPath(), "naver_paste_" + Guid.NewGuid().ToString("N") + ".png");
                // Any failure here, while decoding, or in the clipboard calls lands in the catch
                // and returns false. The finally block then releases the gate and deletes the temp
                // file.
                var bytes = await _http.GetByteArrayAsync(imageUrl);
                File.WriteAllBytes(tmp, bytes);

                // 본문으로 포커스 고정
                await FocusNaverEditorAsync();

                // 붙여넣기 전 이미지 개수
                int before = await GetEditorImageCountAsync();

                // 이미지 전용 클립보드 (PNG + Bitmap)
                SetClipboardImageFromFile(tmp);

                await Task.Delay(40);

                // ★ 단 한 번만 Ctrl+V (이중 주입 X)
                SendCtrlVOnce();

                // 이미지 개수 증가 대기
                var sw = System.Diagnostics.Stopwatch.StartNew();
                // Polls every 250 ms until the editor's img count rises above its earlier value or
                // timeoutMs passes. Either way the method returns true.
                while (sw.ElapsedMilliseconds < timeoutMs)
                {
                    await Task.Delay(250);
                    int now = await GetEditorImageCountAsync();
                    if (now >= 0 && now > before)
                    {
                        break;
                    }
                }
                // Clears the clipboard so a later stray Ctrl+V cannot paste the image again.
                try { Clipboard.Clear(); } catch { /* no-op */ }
                return true;
            }
            catch { return false; }
            finally
            {
                _pasteGate.Release();
                // Deletion runs after the gate is released; a failed delete is ignored.
                try { if (tmp != null && File.Exists(tmp)) File.Delete(tmp); } catch { }
            }
        }

        private void SetClipboardImageFromFile(string path)
        {
            // Image.FromFile locks the file until it is disposed. The using block releases it
            // before the temp file is deleted.
            using (var bmp = (Bitmap)Image.FromFile(path))
            {
                // PNG 바이트
                var stream = new MemoryStream();
                bmp.Save(stream, ImageFormat.Png);
                // The stream is rewound so that readers of the PNG format start at the first byte.
                stream.Position = 0;

                var data = new DataObject();
                // Custom "PNG" format with autoConvert off; the Bitmap format below is the one
                // other apps can convert from.
                data.SetData("PNG", false, stream);                              // PNG 우선
                // Plain bitmap copy for targets that do not read the PNG format.
                data.SetData(DataFormats.Bitmap, true, bmp);                      // 폴백

                // ★ SetDataObject + 재시도
                Clipboard.SetDataObject(data, true, retryTimes: 3, retryDelay: 120);
            }
        }

        /// <summary>
        /// Counts img elements under the first editor root found in the top document; returns -1 if
        /// the root is missing or the script throws.
        /// </summary>
        private async Task<int> GetEditorImageCountAsync()
        {
            string js = @"
(function(){
  try{
    var root=document.querySelector('div.se-component.se-legacyContent, div.se_componentarea, [contenteditable=""true""]');
    if(!root) return -1;
    return root.querySelectorAll('img').length;
  }catch(e){ return -1; }
})();";
            var r = await webViewNaver.ExecuteScriptAsync(js);
            // The JSON number is parsed; anything that is not an integer gives -1.
            int n; if (int.TryParse((r ?? "").Trim('"'), out n)) return n;
            return -1;
        }

        // Ctrl+V 한 번 전송
        private static void SendCtrlVOnce()
        {
            // SendWait blocks until the keystroke is processed. The keystroke goes to the
            // foreground window, which is why callers activate the form and focus the view first.
            SendKeys.SendWait("^v");
        }

        /// <summary>
        /// Up to 5 outer tries, 50 ms apart, each with SetDataObject's own 3 retries at 100 ms. It
        /// returns false only after all of them fail, and callers ignore the result.
        /// </summary>
        private async Task<bool> SetClipboardTextSafeAsync(string text)
        {
            const int retries = 5;
            for (int i = 0; i < retries; i++)
            {
                try
                {
                    Clipboard.SetDataObject(text ?? string.Empty, true, retryTimes: 3, retryDelay: 100);
                    return true;
                }
                catch
                {
                    await Task.Delay(50);
                }
            }
            return false; // 실패해도 붙여넣기 시도는 계속 가능
        }

        // === 본문에 들어간 장소(섹션) 개수 카운트 ===
        private async Task<int> GetEditorPlaceCountAsync()
        {
            // Counts place-like blocks by data attribute, class fragment or map iframe under the
            // first editor root; returns -1 when the root is missing.
            string js = @"
(function(){
  try{
    var root = document.querySelector('div.se-component.se-legacyContent, div.se_componentarea, [contenteditable=""true""]');
    if(!root) return -1;
    // 네이버 편집기의 장소 블록을 폭넓게 포착 (클래스/데이터 속성/지도 iframe 등)
    return root.querySelectorAll(
      'div[data-module*=""place""], div[data-name*=""place""], div[class*=""se_place""], div[class*=""place""], iframe[src*=""map.naver""]'
    ).length;
  }catch(e){ return -1; }
})();";
            var r = await webViewNaver.ExecuteScriptAsync(js);
            int n;
            if (int.TryParse((r ?? "").Trim('"'), out n)) return n;
            return -1;
        }

        /// <summary>
        /// Case-insensitive substring test: JSON true and a quoted "true" both pass, false and null
        /// do not.
        /// </summary>
        private static bool IsTrue(string r) => !string.IsNullOrEmpty(r) && r.IndexOf("true", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// ExecuteScriptAsync does not wait for a script that returns a promise: it answers "{}"
        /// at once. The promise's value is kept in a page variable and read back every 100 ms
        /// until it is set, for at most timeoutMs; "null" then stands for no answer.
        /// </summary>
        private async Task<string> ExecuteAsyncScriptAsync(string js, int timeoutMs = 10000)
        {
            // Resets the page variable, then runs the script expression and stores its resolved
            // value. The trailing ';' is trimmed so "(async function(){...})();" becomes "((async
            // function(){...})()).then(...)". A rejected promise never sets the variable, so the
            // loop runs until the timeout.
            await webViewNaver.ExecuteScriptAsync("window.__asyncResult=undefined;(" + js.Trim().TrimEnd(';') + ").then(v=>{window.__asyncResult=v;});");
            var sw = System.Diagnostics.Stopwatch.StartNew();
            string r = "null";
            // ExecuteScriptAsync returns "null" for an undefined variable, so the loop keeps
            // polling every 100 ms until a value arrives or timeoutMs passes.
            while (r == "null" && sw.ElapsedMilliseconds < timeoutMs)
            {
                await Task.Delay(100);
                r = await webViewNaver.ExecuteScriptAsync("window.__asyncResult");
            }
            return r;
        }

        /// <summary>
        /// Fixed centred notice box; it is pasted only when insertNotice is true.
        /// </summary>
        private string BuildNoticeHtml()
        {
            // "공지" 박스
            return @"
<div style='margin:16px 0 20px; text-align:center;'>
  <p style='display:inline-block; padding:10px 14px;
            font-size:14px; color:#4b5563; line-height:1.6;
            background:#f8fafc; border:1px solid #e5e7eb; border-radius:12px;'>
    이 포스팅은 일부 제휴 링크를 포함할 수 있습니다.
  </p>
</div>";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Runs after the base close handling; any exception from Dispose is swallowed.
            try { _http.Dispose(); } catch { }
        }

        /// <summary>
        /// Plan entry whose used fields depend on Type: Html and AsQuote for Html, ImageUrl for
        /// Image, PlaceQuery for Place, and none for Divider.
        /// </summary>
        private sealed class Step
        {
            public Kind Type;
            public string Html;
            public bool AsQuote;
            public string ImageUrl;
            public string PlaceQuery;

            /// <summary>
            /// AutoComposeIntoNaverAsync switches on these values; a value with no case is skipped.
            /// </summary>
            public enum Kind
            {
                Html = 0,
                Image = 1,
                Divider = 2,
                Place = 3,
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btnNaverHome = new ToolStripButton();
            this.btnNaverLogin = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnAutoCompose = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.webViewPreview = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.webViewNaver = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewNaver)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNaverHome, this.btnNaverLogin, this.toolStripSeparator1, this.btnAutoCompose });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(4, 2, 4, 2);
            this.toolStrip1.Size = new Size(1200, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNaverHome
            // 
            this.btnNaverHome.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNaverHome.Name = "btnNaverHome";
            this.btnNaverHome.Size = new Size(62, 20);
            this.btnNaverHome.Text = "네이버 홈";
            this.btnNaverHome.Click += new EventHandler(this.btnNaverHome_Click);
            // 
            // btnNaverLogin
            // 
            this.btnNaverLogin.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNaverLogin.Name = "btnNaverLogin";
            this.btnNaverLogin.Size = new Size(86, 20);
            this.btnNaverLogin.Text = "네이버 로그인";
            this.btnNaverLogin.Click += new EventHandler(this.btnNaverLogin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(6, 0, 6, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // btnAutoCompose
            // 
            this.btnAutoCompose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnAutoCompose.Name = "btnAutoCompose";
            this.btnAutoCompose.Size = new Size(62, 20);
            this.btnAutoCompose.Text = "자동 작성";
            this.btnAutoCompose.Click += new EventHandler(this.btnAutoCompose_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webViewPreview);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webViewNaver);
            this.splitContainer1.Size = new Size(1200, 773);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.TabIndex = 1;
            // 
            // webViewPreview
            // 
            this.webViewPreview.AllowExternalDrop = true;
            this.webViewPreview.CreationProperties = null;
            this.webViewPreview.DefaultBackgroundColor = Color.White;
            this.webViewPreview.Dock = DockStyle.Fill;
            this.webViewPreview.Location = new Point(0, 0);
            this.webViewPreview.Name = "webViewPreview";
            this.webViewPreview.Size = new Size(600, 773);
            this.webViewPreview.TabIndex = 0;
            this.webViewPreview.ZoomFactor = 1D;
            // 
            // webViewNaver
            // 
            this.webViewNaver.AllowExternalDrop = true;
            this.webViewNaver.CreationProperties = null;
            this.webViewNaver.DefaultBackgroundColor = Color.White;
            this.webViewNaver.Dock = DockStyle.Fill;
            this.webViewNaver.Location = new Point(0, 0);
            this.webViewNaver.Name = "webViewNaver";
            this.webViewNaver.Size = new Size(596, 773);
            this.webViewNaver.TabIndex = 0;
            this.webViewNaver.ZoomFactor = 1D;
            // 
            // BlogContentsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1200, 800);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("맑은 고딕", 9F);
            this.Name = "BlogContentsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Blog Contents";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webViewPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewNaver)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container if one exists, then the base form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
