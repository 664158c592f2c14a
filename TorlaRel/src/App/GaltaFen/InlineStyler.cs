/*
 * Rewrites preview HTML into a fragment where headings, quotes, rules, code, emphasis and
 * highlights carry inline style attributes chosen from a BlogTheme. InlineForNaver takes the inner
 * HTML of the body when there is one, passes it through a fixed chain of regex rewrites (each
 * taking the previous result), then removes script and style blocks. Matching is by regex, not an
 * HTML parser. Apart from blockquote, each tag pairs with the first matching closing tag after it.
 * Pre blocks are rewritten before the inline-code pass, so code tags that directly fill a pre are
 * already gone when that pass runs.
 */
using System.Text.RegularExpressions;

namespace App.GaltaFen
{
    /// <summary>
    /// BlogPreviewTemplate.Build()가 만든 미리보기용 HTML을
    /// 네이버 복사용 풀-인라인 fragment로 변환합니다.
    /// - 테마/하이라이트/부족한 태그의 인라인 스타일을 한 번에 보정
    /// - 비네이버 에디터에도 최대한 안전하게 동작하도록 단순 인라인
    /// </summary>
    public static class InlineStyler
    {
        /// <summary>
        /// previewHtml에서 body 내부만 취해 인라인 스타일로 보정한다.
        /// 네이버에 붙여넣을 땐 이 결과를 Fragment(“<!--StartFragment-->…<!--EndFragment-->”)로 감싸 쓰면 된다.
        /// </summary>
        public static string InlineForNaver(string previewHtml, BlogTheme theme)
        {
            // Null, empty or whitespace-only input returns an empty paragraph instead of running
            // the rewrites.
            if (string.IsNullOrWhiteSpace(previewHtml)) return "<p></p>";

            // body만 추출
            string body = ExtractBodyInnerHtml(previewHtml);
            // When there is no body element, ExtractBodyInnerHtml returns null and the whole input
            // is styled as is.
            string html = string.IsNullOrEmpty(body) ? previewHtml : body;

            // 필터 전체는 미리보기에서 이미 적용됐다고 가정 (링크/유튜브/한줄/취소선/주석/하이라이트/코드/표/hr 등)
            // 여기서는 “부족하던 것들 + 테마 톤”을 인라인 스타일로 내려보냄.

            // 1) 블럭: h/blockquote/hr
            html = InlineHeadings(html, theme);
            html = InlineBlockquotes(html, theme);
            html = InlineHorizontalRules(html, theme);

            // 2) 코드: pre, code
            html = InlineCodeBlocks(html, theme);
            // This pass must follow InlineCodeBlocks; otherwise code inside pre would first get
            // the light inline style and then be wrapped in the dark block.
            html = InlineInlineCode(html, theme);

            // 3) 강조/하이라이트: strong/b/em/i, mark
            html = InlineStrongEmphasis(html, theme);
            html = InlineMark(html, theme);

            // 4) 스크립트/스타일 제거(포함돼 있으면)
            html = RemoveScriptsAndStyles(html);

            // Leading and trailing whitespace, including whatever surrounded the body content, is
            // trimmed from the result.
            return html.Trim();
        }

        // ================= 내부 구현 =================

        private static string ExtractBodyInnerHtml(string html)
        {
            // The lazy match stops at the first closing body tag, and group 1 is its inner HTML.
            // Null signals that no body element was found.
            var m = Regex.Match(html ?? "", @"<body[^>]*>([\s\S]*?)</body>", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// Returns the inner HTML of the first div with a data-preview-root attribute, or else of
        /// the first div with a theme- class. The match ends at the first closing div after the
        /// opening tag, and html is returned unchanged when neither kind of div is found.
        /// </summary>
        private static string StripThemeWrappers(string html)
        {
            // BlogPreviewTemplate.Build에서 data-preview-root 또는 theme-* 클래스로 감쌀 수 있으니 벗겨냄.
            var m = Regex.Match(html, @"<div[^>]+data-preview-root[^>]*>([\s\S]*?)</div>", RegexOptions.IgnoreCase);
            if (m.Success) return m.Groups[1].Value;

            m = Regex.Match(html, @"<div[^>]+class\s*=\s*""[^""]*theme-[^""]*""[^>]*>([\s\S]*?)</div>", RegexOptions.IgnoreCase);
            if (m.Success) return m.Groups[1].Value;

            return html;
        }

        /// <summary>
        /// Headings become paragraphs with inline styles, and the heading's own attributes are
        /// dropped. Serif appends a font family, while Accent and Pastel swap only the colour. For
        /// example, an Accent h1 has #111827 replaced by #0ea5e9. Other themes keep the base
        /// styles.
        /// </summary>
        private static string InlineHeadings(string html, BlogTheme theme)
        {
            // 공통 기본
            string h1Style = "margin:22px 0 14px 0;font-size:28px;font-weight:800;color:#111827;line-height:1.35;";
            string h2Style = "margin:18px 0 12px 0;font-size:24px;font-weight:800;color:#1f2937;line-height:1.35;";
            string h3Style = "margin:16px 0 10px 0;font-size:20px;font-weight:700;color:#374151;line-height:1.35;";

            // 테마 덧칠
            if (theme == BlogTheme.Serif)
            {
                h1Style += "font-family:Georgia,'Times New Roman',serif;";
                h2Style += "font-family:Georgia,'Times New Roman',serif;";
                h3Style += "font-family:Georgia,'Times New Roman',serif;";
            }
            else if (theme == BlogTheme.Accent)
            {
                h1Style = h1Style.Replace("#111827", "#0ea5e9");
                h2Style = h2Style.Replace("#1f2937", "#0284c7");
                h3Style = h3Style.Replace("#374151", "#0ea5e9");
            }
            else if (theme == BlogTheme.Pastel)
            {
                h1Style = h1Style.Replace("#111827", "#be185d");
                h2Style = h2Style.Replace("#1f2937", "#db2777");
                h3Style = h3Style.Replace("#374151", "#be185d");
            }

            // H1
            html = Regex.Replace(html, @"<h1\b[^>]*>([\s\S]*?)</h1>", m =>
                $"<p style='{h1Style}'>{m.Groups[1].Value}</p>", RegexOptions.IgnoreCase);
            // H2
            html = Regex.Replace(html, @"<h2\b[^>]*>([\s\S]*?)</h2>", m =>
                $"<p style='{h2Style}'>{m.Groups[1].Value}</p>", RegexOptions.IgnoreCase);
            // H3
            html = Regex.Replace(html, @"<h3\b[^>]*>([\s\S]*?)</h3>", m =>
                $"<p style='{h3Style}'>{m.Groups[1].Value}</p>", RegexOptions.IgnoreCase);

            return html;
        }

        private static string InlineBlockquotes(string html, BlogTheme theme)
        {
            // Accent and Pastel replace the whole quote style; every other theme uses the grey
            // default.
            string box = "margin:14px 0;padding:12px 14px;border-left:4px solid #94a3b8;background:#f8fafc;border-radius:8px;color:#334155;line-height:1.75;";
            if (theme == BlogTheme.Accent) box = "margin:14px 0;padding:12px 14px;border-left:4px solid #38bdf8;background:#f0f9ff;border-radius:8px;color:#1f2937;line-height:1.75;";
            if (theme == BlogTheme.Pastel) box = "margin:14px 0;padding:12px 14px;border-left:4px solid #f472b6;background:#fdf2f8;border-radius:8px;color:#9f1239;line-height:1.75;";

            // The data-bq marker lets later steps find converted quotes, since the output is a
            // plain div. Innermost quotes go first, so a nested quote closes at its own tag.
            string prev;
            // Each pass converts only quotes whose content holds no opening blockquote. The loop
            // stops when a pass changes nothing. For example, two nested quotes need two
            // converting passes plus one pass that finds nothing.
            do
            {
                prev = html;
                html = Regex.Replace(html, @"<blockquote\b[^>]*>((?:(?!<blockquote\b)[\s\S])*?)</blockquote>", m =>
                    $"<div data-bq='1' style=\"{box}\">{m.Groups[1].Value}</div>",
                    RegexOptions.IgnoreCase);
            } while (html != prev);
            return html;
        }

        private static string InlineHorizontalRules(string html, BlogTheme theme)
        {
            string hr = "margin:16px 0;border-top:1px solid #e5e7eb;height:0;";
            // Slate is the only theme that darkens the rule colour.
            if (theme == BlogTheme.Slate) hr = hr.Replace("#e5e7eb", "#cbd5e1");

            // hr is a void tag, so only the opening tag is matched. A self-closing hr/ is also
            // matched because [^>]* takes the slash.
            html = Regex.Replace(html, @"<hr\b[^>]*>", $"<div data-hr='1' style=\"{hr}\"></div>",
                RegexOptions.IgnoreCase);
            return html;
        }

        private static string InlineCodeBlocks(string html, BlogTheme theme)
        {
            // 여기서는 다크톤 박스로 정리(가독성 고정).
            string preStyle = "margin:14px 0;padding:12px 14px;border-radius:8px;background:#0b1220;color:#e5e7eb;line-height:1.6;overflow:auto;white-space:pre; font-family:Consolas,Menlo,Monaco,'Courier New',monospace;";
            // The dark background changes by theme; Card and Slate share #0f172a.
            if (theme == BlogTheme.Serif) preStyle = preStyle.Replace("#0b1220", "#111827");
            if (theme == BlogTheme.Card) preStyle = preStyle.Replace("#0b1220", "#0f172a");
            if (theme == BlogTheme.Slate) preStyle = preStyle.Replace("#0b1220", "#0f172a");

            // pre>code 또는 pre/code를 모두 커버
            html = Regex.Replace(html, @"<pre\b[^>]*>\s*<code\b[^>]*>([\s\S]*?)</code>\s*</pre>", m =>
                $"<div data-pre='1' style=\"{preStyle}\">{m.Groups[1].Value}</div>",
                RegexOptions.IgnoreCase);

            // This second pass catches pre blocks without a directly wrapping code element. Any
            // code tags inside them survive and are styled by InlineInlineCode.
            html = Regex.Replace(html, @"<pre\b[^>]*>([\s\S]*?)</pre>", m =>
                $"<div data-pre='1' style=\"{preStyle}\">{m.Groups[1].Value}</div>",
                RegexOptions.IgnoreCase);

            return html;
        }

        private static string InlineInlineCode(string html, BlogTheme theme)
        {
            string codeStyle = "font-family:Consolas,Menlo,Monaco,'Courier New',monospace;background:#f1f5f9;border:1px solid #e2e8f0;border-radius:4px;padding:0 4px;";
            if (theme == BlogTheme.Slate) codeStyle = codeStyle.Replace("#f1f5f9", "#e2e8f0");

            // Every remaining code tag loses its attributes and gets the single theme style. Slate
            // uses a darker background.
            html = Regex.Replace(html, @"<code\b[^>]*>([\s\S]*?)</code>", m =>
                $"<code style=\"{codeStyle}\">{m.Groups[1].Value}</code>",
                RegexOptions.IgnoreCase);

            return html;
        }

        /// <summary>
        /// strong and b share one style, and em and i share another. Serif adds a font family,
        /// while Accent and Pastel replace the colours outright.
        /// </summary>
        private static string InlineStrongEmphasis(string html, BlogTheme theme)
        {
            string strongStyle = "font-weight:800;color:#0f172a;";
            string emStyle = "font-style:italic;color:#334155;";

            if (theme == BlogTheme.Serif)
            {
                strongStyle += "font-family:Georgia,'Times New Roman',serif;";
                emStyle += "font-family:Georgia,'Times New Roman',serif;";
            }
            else if (theme == BlogTheme.Accent)
            {
                strongStyle = "font-weight:800;color:#0369a1;";
                emStyle = "font-style:italic;color:#0ea5e9;";
            }
            else if (theme == BlogTheme.Pastel)
            {
                strongStyle = "font-weight:800;color:#9d174d;";
                emStyle = "font-style:italic;color:#db2777;";
            }

            html = Regex.Replace(html, @"<strong\b[^>]*>([\s\S]*?)</strong>", m =>
                $"<span style=\"{strongStyle}\">{m.Groups[1].Value}</span>",
                RegexOptions.IgnoreCase);
            // The \b after b keeps this from matching br or blockquote tags, since another letter
            // follows the b there.
            html = Regex.Replace(html, @"<b\b[^>]*>([\s\S]*?)</b>", m =>
                $"<span style=\"{strongStyle}\">{m.Groups[1].Value}</span>",
                RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<em\b[^>]*>([\s\S]*?)</em>", m =>
                $"<span style=\"{emStyle}\">{m.Groups[1].Value}</span>",
                RegexOptions.IgnoreCase);
            // The \b after i keeps img and iframe tags from being caught by this pattern.
            html = Regex.Replace(html, @"<i\b[^>]*>([\s\S]*?)</i>", m =>
                $"<span style=\"{emStyle}\">{m.Groups[1].Value}</span>",
                RegexOptions.IgnoreCase);

            return html;
        }

        private static string InlineMark(string html, BlogTheme theme)
        {
            // Accent and Pastel get their own background colours; every other theme gets the
            // yellow default.
            string markStyle = theme == BlogTheme.Accent ? "background:#cffafe;border-radius:4px;padding:0 3px;"
                                : theme == BlogTheme.Pastel ? "background:#ffe4e6;border-radius:4px;padding:0 3px;"
                                : "background:#fde68a;border-radius:4px;padding:0 3px;";

            html = Regex.Replace(html, @"<mark\b[^>]*>([\s\S]*?)</mark>", m =>
                $"<span style=\"{markStyle}\">{m.Groups[1].Value}</span>",
                RegexOptions.IgnoreCase);

            return html;
        }

        private static string RemoveScriptsAndStyles(string html)
        {
            // Whole script and style elements, including their content, are removed, not just
            // their tags.
            html = Regex.Replace(html, @"<script\b[^>]*>[\s\S]*?</script>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<style\b[^>]*>[\s\S]*?</style>", "", RegexOptions.IgnoreCase);
            return html;
        }
    }
}
