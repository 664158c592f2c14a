using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using TorlaRel;
using Xunit;

namespace Tests
{
    /// <summary>The tab pages of issue 7, each hosted as MainForm hosts it.</summary>
    public class TabPageTests
    {
        public TabPageTests()
        {
            TestEnv.Ensure();
        }

        [Fact]
        public void AnAdWindowRequestAsksTheMainWindowForACoupangPage()
        {
            var asked = new List<string>();
            using (var form = new Form())
            {
                var viewer = new BaseWebViewer((type, url) => asked.Add(type + " " + url)) { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                viewer.ADBottomVisible();
                form.Show();

                // No page runs in the WebView2 stand-in: the request is raised as a page would.
                CoreWebView2 core = viewer.webViewAdBottom.CoreWebView2;
                var request = new CoreWebView2NewWindowRequestedEventArgs { Uri = "http://ads.example/item/7" };
                var handlers = (EventHandler<CoreWebView2NewWindowRequestedEventArgs>)typeof(CoreWebView2)
                    .GetField("NewWindowRequested", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(core);
                handlers(core, request);

                Assert.True(request.Handled);
                Assert.True(viewer.webViewAdBottom.Visible);
                Assert.Equal(new[] { "AdCoupangPage http://ads.example/item/7" }, asked);
            }
        }
    }
}
