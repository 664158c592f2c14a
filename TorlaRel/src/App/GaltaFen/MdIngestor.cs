using Markdig;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace App.GaltaFen
{
    /// <summary>
    /// Markdown(MD) -> 네이버 발행용 구조체(PostMaterial)로 변환.
    /// - HTML로 변환
    /// - 첫 번째 H1 -> 제목 추출
    /// - 네이버용 인라인 스타일 적용
    /// - <img> 태그를 기준으로 'text' 세그먼트와 이미지 URL 리스트로 분할
    /// </summary>
    public static class MdIngestor
    {
        public static PostMaterial Build(string markdown, BlogTheme theme)
        {
            // A null draft becomes empty, so the title falls back to the default and Segments
            // holds a single empty string.
            markdown = markdown ?? "";

            // 1) MD → HTML
            var mdToHtml = Markdown.ToHtml(markdown);

            // 2) H1 추출(제목), 본문에서는 제거
            //    - 원본 전체(FullFragment)는 타이틀 포함해서 "스타일 일관성"용으로 보관
            var title = ExtractFirstH1(mdToHtml) ?? "제목";
            // The title is taken from the unstyled HTML, and HtmlFullFragment is styled separately
            // from mdToHtml, so inline styling never changes the extracted title text.
            var bodyHtml = RemoveFirstH1(mdToHtml);

            // 3) 본문은 '네이버 인라인 스타일' 적용
            var styledHtml = InlineStyler.InlineForNaver(bodyHtml, theme);

            // 4) HTML 본문을 <img ...>를 기준으로 텍스트 세그먼트 + 이미지 URL 리스트로 분할
            var (segments, urls) = SplitByImgTags(styledHtml);

            // 5) 결과 패킹
            return new PostMaterial
            {
                Title = title,
                HtmlFullFragment = InlineStyler.InlineForNaver(
                    mdToHtml,
                    theme
                ),  // 캡션/타이틀까지 포함한 "완전체" (외부에서 추가 활용 가능)
                Segments = segments,                                        // length == urls.length + 1
                ImageUrls = urls    // length == segments.length - 1
            };
        }

        // "<h1 .../>" 또는 "<h1>...</h1>" 및 뒤의 공백/개행 한 번까지 제거
        private static string RemoveFirstH1(string html)
        {
            if (string.IsNullOrEmpty(html)) return html;
            // Removes the first H1 block only, together with trailing whitespace; the 200 ms
            // timeout throws RegexMatchTimeoutException instead of hanging on large input.
            return new Regex(
                @"<h1\b[^>]*>[\s\S]*?<\/h1>\s*",
                RegexOptions.IgnoreCase | RegexOptions.Singleline,
                TimeSpan.FromMilliseconds(200)).Replace(html, "", 1);
        }

        // "필수 H1" 정책이므로, 첫 H1을 제목으로 추출
        private static string ExtractFirstH1(string html)
        {
            if (string.IsNullOrEmpty(html)) return null;

            // 1) 일반적인 <h1>...</h1>
            var m = Regex.Match(
                html,
                @"<h1\b[^>]*>(.*?)</h1>",
                RegexOptions.IgnoreCase | RegexOptions.Singleline
            );

            // Returning null here lets Build substitute the default title when the draft has no
            // H1.
            if (!m.Success) return null;

            // 2) 그룹(1) = H1 내부 내용
            var inner = m.Groups[1].Value;

            // 3) 태그 제거 (<strong>, <em> 등)
            var noTags = System.Text.RegularExpressions.Regex.Replace(inner, @"<.*?>", "");

            // 4) 디코드(&lt; &gt; &amp; &#39; 등)
            var decoded = WebUtility.HtmlDecode(noTags);

            // 5) 앞뒤 공백 제거
            return decoded.Trim();
        }

        /// <summary>
        /// HTML 본문에서 <img ...> 태그를 기준으로
        ///  - segments: 이미지 태그가 제거된 텍스트 조각들
        ///  - urls    : 이미지 태그에서 src를 꺼낸 URL 목록
        /// 를 만들어 준다.
        ///
        /// segments.length == urls.length + 1
        /// (텍스트 + 이미지 + 텍스트 ... 구조)
        /// </summary>
        private static (List<string> segments, List<string> urls) SplitByImgTags(string html)
        {
            var imgRegex = new Regex(@"<img\b[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // src="...", src='...', src=... 모두 대응
            var srcRegex = new Regex(@"\bsrc\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);

            var segments = new List<string>();
            var urls = new List<string>();

            int lastIndex = 0;

            foreach (Match m in imgRegex.Matches(html))
            {
                // 1) 이미지 태그 이전의 텍스트 구간
                if (m.Index > lastIndex)
                {
                    // Text between two adjacent images is an empty span, which takes the else
                    // branch, so each image always pushes exactly one segment before it.
                    segments.Add(html.Substring(lastIndex, m.Index - lastIndex));
                }
                else
                {
                    // 이미지가 맨 앞에 있는 경우 = 그 앞에 빈 문자열도 하나 넣어줌
                    // (segments.length == urls.length + 1 유지용)
                    segments.Add(string.Empty);
                }

                // 2) 이미지 태그에서 src 추출
                var imgTag = m.Value;
                string src = null;

                var sm = srcRegex.Match(imgTag);
                if (sm.Success)
                {
                    // Groups are tried in order because only the alternative that matched
                    // succeeds; for src='a.png' group 2 holds "a.png".
                    if (sm.Groups[1].Success) src = sm.Groups[1].Value;        // "..."
                    else if (sm.Groups[2].Success) src = sm.Groups[2].Value;   // '...'
                    else if (sm.Groups[3].Success) src = sm.Groups[3].Value;   // 따옴표 없이 ...
                }

                // An img tag without a readable src still yields an empty URL, which keeps urls
                // aligned one-to-one with the image positions between segments.
                urls.Add(src ?? "");

                // 3) 다음 구간 시작 인덱스 갱신
                lastIndex = m.Index + m.Length;
            }

            // 4) 마지막 이미지 이후(또는 이미지가 하나도 없을 경우) 남은 텍스트 구간
            if (lastIndex < html.Length)
            {
                // With no images at all this adds the whole html, giving one segment and zero
                // URLs; an empty html takes the else branch and still yields [""].
                segments.Add(html.Substring(lastIndex));
            }
            else
            {
                // 끝이 이미지 태그로 끝난 경우에도 segments.length == urls.length + 1 되도록
                // 맨 끝에 빈 문자열 하나 더 추가
                segments.Add(string.Empty);
            }

            // 여기까지 오면:
            // - segments: ["조각1", "조각2", ..., "조각N"]
            // - urls    : [URL1, URL2, ..., URL(N-1)]
            //
            // 예:
            //   원본: "앞-<img ...>-중간-<img ...>-끝"
            //
            //   segments = ["앞-", "-중간-", "-끝"]
            //   urls     = [IMG1, IMG2]

            return (segments, urls);
        }
    }
}
