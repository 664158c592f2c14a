using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.GaltaFen;
using Xunit;

namespace Tests
{
    public class BlogComposerTests
    {
        public BlogComposerTests()
        {
            TestEnv.Ensure();
        }

        [Theory]
        [InlineData(BlogTheme.Plain, "#111827", "#94a3b8")]
        [InlineData(BlogTheme.Accent, "#0ea5e9", "#38bdf8")]
        public void MarkdownBecomesTitleImageSplitSegmentsStyledPerTheme(BlogTheme theme, string h1Color, string quoteBorder)
        {
            var md = "# 첫 제목\n\n**굵게** *기울임* `코드`\n\n![a](http://127.0.0.1:8781/a.png)\n\n> 인용\n\n---\n\n"
                   + "![b](http://127.0.0.1:8781/b.png)\n\n# 둘째 제목\n\n```\nint x;\n```\n";
            var m = MdIngestor.Build(md, theme);

            Assert.Equal("첫 제목", m.Title);
            Assert.Equal(new[] { "http://127.0.0.1:8781/a.png", "http://127.0.0.1:8781/b.png" }, m.ImageUrls);
            Assert.Equal(3, m.Segments.Count);
            var body = string.Join("", m.Segments);
            Assert.DoesNotContain("첫 제목", body);
            Assert.Contains($"color:{h1Color};line-height:1.35;'>둘째 제목</p>", m.Segments[2]);
            Assert.Contains($"<div data-bq='1' style=\"margin:14px 0;padding:12px 14px;border-left:4px solid {quoteBorder};", m.Segments[1]);
            Assert.Contains("<div data-hr='1' style=", m.Segments[1]);
            Assert.Matches("<div data-pre='1' style=\"[^\"]+\">int x;", m.Segments[2]);
            Assert.Matches("<span style=\"font-weight:800;[^\"]+\">굵게</span> <span style=\"font-style:italic;[^\"]+\">기울임</span> <code style=\"[^\"]+\">코드</code>", m.Segments[0]);
            Assert.DoesNotMatch("<(h1|blockquote|hr|pre|strong|em)\\b", body);
            Assert.Contains($"color:{h1Color};line-height:1.35;'>첫 제목</p>", m.HtmlFullFragment);
        }

        [Fact]
        public async Task AutoComposeKeepsEveryQuoteInOrderAndAnEarlyClickDoesNothing()
        {
            var md = "# 제목\n\n앞\n\n> 첫 인용\n\n중간\n\n> 둘째 인용\n\n```\ncode\n```\n\n뒤\n";
            using (var f = new BlogContentsForm(md))
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // Before Form_Load has made the preview core, a click returns without an exception.
                await (Task)typeof(BlogContentsForm).GetMethod("AutoComposeIntoNaverAsync", flags).Invoke(f, new object[] { false, true, true, null });

                var material = MdIngestor.Build(md, BlogTheme.Plain);
                var plan = (IEnumerable)typeof(BlogContentsForm).GetMethod("BuildPlan", flags).Invoke(f, new object[] { material, true, true, null });
                string Field(object step, string name) => step.GetType().GetField(name).GetValue(step).ToString();
                var steps = plan.Cast<object>().Select(s => (Field(s, "AsQuote") == "True" ? "Q:" : "H:") + Regex.Replace(Regex.Replace(Field(s, "Html"), "<[^>]+>", " "), "\\s+", " ").Trim());
                Assert.Equal(new[] { "H:앞", "Q:첫 인용", "H:중간", "Q:둘째 인용", "H:code 뒤" }, steps);
            }
        }

        [Fact]
        public void ImageHelperResizesToTheWidthAndCopiesThePngWithTheCornerBanner()
        {
            using (var f = new ImageClipboardForm())
            {
                T Field<T>(string name) => (T)typeof(ImageClipboardForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var made = new Bitmap(1200, 900);
                using (var g = Graphics.FromImage(made)) g.Clear(Color.White);
                typeof(ImageClipboardForm).GetField("_loaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, made);
                Field<CheckBox>("chkResize").Checked = true;
                Field<CheckBox>("chkBanner").Checked = true;
                Field<TextBox>("txtBanner").Text = "SALE";

                // The copy ends in a message box (완료, or 오류 on a failure): a timer closes it.
                var closer = new Timer { Interval = 300 };
                closer.Tick += (s, e) => { foreach (var open in Application.OpenForms.Cast<Form>().ToArray()) if (open.Text == "완료" || open.Text == "오류") open.Close(); };
                closer.Start();
                typeof(ImageClipboardForm).GetMethod("CopyToClipboardAsync", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                closer.Stop();

                // The preview shows a copy of what went on the clipboard (Mono can't read that back once
                // the form has disposed the bitmap it holds).
                Assert.Equal("상태: 클립보드 복사 완료 (PNG)", Field<Label>("lblInfo").Text);
                var copied = (Bitmap)Field<PictureBox>("pic").Image;
                Assert.Equal(new Size(800, 600), copied.Size);
                Assert.Equal(Color.RoyalBlue.ToArgb(), copied.GetPixel(795, 595).ToArgb());
                Assert.Equal(Color.White.ToArgb(), copied.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.White.ToArgb(), copied.GetPixel(795, 5).ToArgb());
            }
        }
    }
}
