/*
 * Builds a complete preview page around a blog body. The page has a fixed plain-theme style, a
 * root div marked data-preview-root, and a script that lets a host read the root's theme class.
 */
namespace App.GaltaFen
{
    /// <summary>
    /// 미리보기용 HTML 페이지: 본문을 data-preview-root + theme-* 클래스로 감싸고,
    /// window.__getTheme()이 현재 theme-* 클래스를 돌려준다.
    /// </summary>
    public static class BlogPreviewTemplate
    {
        public static string Build(string bodyHtml)
        {
            // A null body becomes empty. The body is inserted verbatim, so it must already be
            // HTML. __getTheme returns the first theme-[a-z]+ class on the root, or 'theme-plain'
            // when there is no root or no match.
            return @"<!DOCTYPE html>
<html>
<head>
<meta charset=""utf-8"">
<style>
  body { margin:0; background:#fff; }
  .theme-plain { max-width:760px; margin:0 auto; padding:24px; font-family:'맑은 고딕','Malgun Gothic',sans-serif; color:#1f2937; line-height:1.75; }
  .theme-plain img { max-width:100%; }
</style>
<script>
  window.__getTheme = function () {
    var root = document.querySelector('[data-preview-root]');
    var m = root && /\btheme-[a-z]+\b/.exec(root.className);
    return m ? m[0] : 'theme-plain';
  };
</script>
</head>
<body>
<div data-preview-root=""1"" class=""theme-plain"">
" + (bodyHtml ?? "") + @"
</div>
</body>
</html>";
        }
    }
}
