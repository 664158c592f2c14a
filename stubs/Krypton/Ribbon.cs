// Stand-in for the Krypton ribbon (ComponentFactory.Krypton.Ribbon): a TabControl docked at the
// top of the form; each ribbon tab is a tab page holding its groups in a row, each group its
// triples, each triple its big buttons (image above text). A button raises Click with the ribbon
// button as sender. Separators are thin lines. Styling values are kept, not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    /// <summary>
    /// Krypton's QATLocation also has Above and Below, but this stub has only Hidden, and no quick
    /// access toolbar is drawn whatever the value.
    /// </summary>
    public enum QATLocation { Hidden }

    /// <summary>A part of the ribbon shown by a control of its own.</summary>
    public abstract class KryptonRibbonPart : Component
    {
        internal abstract Control View { get; }

        internal static FlowLayoutPanel Row()
        {
            return new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0, 0, 6, 0) };
        }
    }

    /// <summary>Parts in order; adding (at the end) or removing one adds or removes its control on the host.</summary>
    public class KryptonRibbonPartCollection<T> : KryptonCollection<T> where T : KryptonRibbonPart
    {
        internal KryptonRibbonPartCollection(Control host) { Host = host; }

        internal Control Host { get; }

        protected override void InsertItem(int index, T part)
        {
            base.InsertItem(index, part);
            Host.Controls.Add(part.View);
        }

        protected override void RemoveItem(int index)
        {
            Host.Controls.Remove(this[index].View);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (T part in this) Host.Controls.Remove(part.View);
            base.ClearItems();
        }
    }

    public class KryptonRibbon : TabControl, ISupportInitialize
    {
        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            RibbonTabs = new KryptonRibbonPartCollection<KryptonRibbonTab>(this);
        }

        public KryptonRibbonPartCollection<KryptonRibbonTab> RibbonTabs { get; }

        public new KryptonRibbonTab SelectedTab
        {
            get { foreach (KryptonRibbonTab tab in RibbonTabs) if (tab.View == base.SelectedTab) return tab; return null; }
            set { base.SelectedTab = (TabPage)value.View; }
        }

        public string SelectedContext { get; set; }
        public Size HideRibbonSize { get; set; }
        public bool InDesignHelperMode { get; set; }
        public QATLocation QATLocation { get; set; }
        public bool QATUserChange { get; set; }
        public bool ShowMinimizeButton { get; set; }
        public RibbonOverride OverrideFocus { get; } = new RibbonOverride();
        /// <summary>
        /// No application button is drawn here, whatever AppButtonVisible or the base colours hold,
        /// whereas Krypton shows the ribbon's application button when AppButtonVisible is true.
        /// </summary>
        public RibbonAppButton RibbonAppButton { get; } = new RibbonAppButton();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonOverride
    {
        public RibbonTabColors RibbonTab { get; } = new RibbonTabColors();
    }

    public class RibbonTabColors
    {
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
    }

    public class RibbonAppButton
    {
        public Color AppButtonBaseColorDark { get; set; }
        public Color AppButtonBaseColorLight { get; set; }
        public bool AppButtonShowRecentDocs { get; set; }
        public bool AppButtonVisible { get; set; }
    }

    public class KryptonRibbonTab : KryptonRibbonPart
    {
        private readonly TabPage page = new TabPage();

        public KryptonRibbonTab()
        {
            FlowLayoutPanel row = Row();
            row.Dock = DockStyle.Fill;
            row.AutoSize = false;
            page.Controls.Add(row);
            Groups = new KryptonRibbonPartCollection<KryptonRibbonGroup>(row);
        }

        internal override Control View => page;
        public string Text { get { return page.Text; } set { page.Text = value; } }
        public KryptonRibbonPartCollection<KryptonRibbonGroup> Groups { get; }
    }

    public class KryptonRibbonGroup : KryptonRibbonPart
    {
        internal override Control View => Items.Host;
        public KryptonRibbonPartCollection<KryptonRibbonGroupContainer> Items { get; } = new KryptonRibbonPartCollection<KryptonRibbonGroupContainer>(Row());
        /// <summary>
        /// TextLine1 and DialogBoxLauncher are only stored in this stub, whereas Krypton draws
        /// TextLine1 as the group's caption under its items and puts a small launcher button in
        /// that caption.
        /// </summary>
        public string TextLine1 { get; set; }
        public bool AllowCollapsed { get; set; }
        public bool DialogBoxLauncher { get; set; }
    }

    public abstract class KryptonRibbonGroupContainer : KryptonRibbonPart
    {
    }

    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        internal override Control View => Items.Host;
        public KryptonRibbonPartCollection<KryptonRibbonGroupItem> Items { get; } = new KryptonRibbonPartCollection<KryptonRibbonGroupItem>(Row());
    }

    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
        private readonly Label line = new Label { Width = 2, Height = 80, BorderStyle = BorderStyle.Fixed3D };
        internal override Control View => line;
    }

    public abstract class KryptonRibbonGroupItem : KryptonRibbonPart
    {
    }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        private readonly Button button = new Button { Size = new Size(90, 80), TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat, ForeColor = SystemColors.ControlText };

        public KryptonRibbonGroupButton()
        {
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => Click?.Invoke(this, e);
        }

        internal override Control View => button;
        public Image ImageLarge { get { return button.Image; } set { button.Image = value; } }
        public string TextLine1 { get { return button.Text; } set { button.Text = value; } }
        public object Tag { get; set; }
        public bool Visible { get { return button.Visible; } set { button.Visible = value; } }
        public event EventHandler Click;
    }
}
