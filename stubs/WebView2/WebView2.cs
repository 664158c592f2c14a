// Stand-in for the WebView2 browser control (Microsoft.Web.WebView2.WinForms.WebView2 and
// Microsoft.Web.WebView2.Core.CoreWebView2). No browser is built here: the control keeps the
// address it was sent to (Source) and the last HTML text it was given (NavigateToString) and shows
// both as plain text. Scripts do not run: ExecuteScriptAsync answers "null", the JSON of no value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Panel, ISupportInitialize
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private Uri source;
        private string html;

        public WebView2()
        {
            Controls.Add(view);
        }

        public Uri Source
        {
            get { return source; }
            set { source = value; Render(); }
        }

        public CoreWebView2 CoreWebView2 { get; private set; }
        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.FromResult(0);
        }

        public void NavigateToString(string html)
        {
            this.html = html;
            Render();
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            return Task.FromResult("null");
        }

        private void Render()
        {
            view.Text = (source?.AbsoluteUri ?? "") + Environment.NewLine + html;
        }

        /// <summary>Mono gives the text box back its one-line height when its handle is made: lay it out again.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    using Microsoft.Web.WebView2.WinForms;

    public class CoreWebView2Settings
    {
        public bool AreDefaultContextMenusEnabled { get; set; }
        public bool AreDevToolsEnabled { get; set; }
    }

    public class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        public string Uri { get; set; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2
    {
        private readonly WebView2 owner;

        internal CoreWebView2(WebView2 owner)
        {
            this.owner = owner;
        }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        /// <summary>A page asked for a new window. No page runs here, so it is never raised.</summary>
        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested;

        public void Navigate(string uri)
        {
            owner.Source = new Uri(uri);
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            return owner.ExecuteScriptAsync(script);
        }
    }
}
