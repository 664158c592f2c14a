// Stand-in for Krypton's navigator pages, workspace and docking (ComponentFactory.Krypton.Navigator,
// .Workspace, .Docking). A KryptonPage is a panel of its own controls; the workspace is a
// TabControl showing each page as a tab; a docking manager's dockspace is a panel docked on an edge
// of the managed control, shown by ShowAllPages() and hidden by HideAllPages(). Pages are not
// dragged, floated, closed or slid away by the user.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Workspace;

namespace ComponentFactory.Krypton.Navigator
{
    [Flags]
    public enum KryptonPageFlags
    {
        AllowPageReorder = 1, AllowConfigSave = 2, DockingAllowDocked = 4, DockingAllowWorkspace = 8,
        DockingAllowNavigator = 16, DockingAllowClose = 32, DockingAllowDropDown = 64,
    }

    public class KryptonPage : Panel
    {
        private KryptonPageFlags flags = (KryptonPageFlags)127;

        public string TextTitle { get; set; }
        public string TextDescription { get; set; }
        public Size AutoHiddenSlideSize { get; set; }
        public void ClearFlags(KryptonPageFlags flags) { this.flags &= ~flags; }
    }
}

namespace ComponentFactory.Krypton.Workspace
{
    [Flags] public enum CompactFlags { RemoveEmptyCells = 1, RemoveEmptySequences = 2, PromoteLeafs = 4 }

    /// <summary>The pages of a cell, each shown as a tab named by the page's Text.</summary>
    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly TabControl tabs;
        internal KryptonPageCollection(TabControl tabs) { this.tabs = tabs; }

        protected override void InsertItem(int index, KryptonPage page)
        {
            base.InsertItem(index, page);
            TabPage tab = new TabPage(page.Text);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            page.TextChanged += (s, e) => tab.Text = page.Text;
            tabs.TabPages.Insert(index, tab);
        }

        protected override void RemoveItem(int index)
        {
            tabs.TabPages.Remove((TabPage)this[index].Parent);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            tabs.TabPages.Clear();
            base.ClearItems();
        }
    }

    public class KryptonWorkspaceCell : TabControl
    {
        public KryptonWorkspaceCell()
        {
            Dock = DockStyle.Fill;
            Pages = new KryptonPageCollection(this);
        }

        public KryptonPageCollection Pages { get; }

        public KryptonPage SelectedPage
        {
            get { return SelectedTab?.Controls[0] as KryptonPage; }
            set { SelectedTab = (TabPage)value.Parent; }
        }
    }

    public class KryptonWorkspaceSequence
    {
        public string UniqueName { get; set; }
        public Control WorkspaceControl { get; set; }
    }

    /// <summary>One cell of pages filling the control.</summary>
    public class KryptonWorkspace : Control, ISupportInitialize
    {
        public KryptonWorkspace()
        {
            Controls.Add(ActiveCell);
        }

        public KryptonWorkspaceCell ActiveCell { get; } = new KryptonWorkspaceCell();
        public int PageCount => ActiveCell.Pages.Count;
        public KryptonPage[] AllPages() => ActiveCell.Pages.ToArray();
        public void ClearAllPages() => ActiveCell.Pages.Clear();

        public KryptonWorkspaceSequence Root { get; } = new KryptonWorkspaceSequence();
        public CompactFlags CompactFlags { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public int SplitterWidth { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace ComponentFactory.Krypton.Docking
{
    public enum DockingEdge { Left = (int)DockStyle.Left }

    public class CancelUniqueNameEventArgs : CancelEventArgs
    {
    }

    public class KryptonDockableWorkspace : KryptonWorkspace
    {
        public bool AutoHiddenHost { get; set; }
    }

    public class KryptonDockingWorkspace
    {
    }

    public class KryptonDockingAutoHiddenGroup
    {
    }

    /// <summary>Pages docked on an edge of the managed control, in a panel of their own.</summary>
    public class KryptonDockingDockspace
    {
        internal KryptonDockingDockspace(KryptonDockingManager manager, Control panel)
        {
            DockingManager = manager;
            DockspaceControl = panel;
        }

        public KryptonDockingManager DockingManager { get; }
        public Control DockspaceControl { get; }

        /// <summary>The stand-in keeps no separate auto-hidden edge: the dockspace is it.</summary>
        public KryptonDockingDockspace FindDockingEdgeAutoHidden(string uniqueName) => this;
    }

    public class KryptonDockingManager : Component
    {
        private readonly Dictionary<string, KryptonDockingDockspace> dockspaces = new Dictionary<string, KryptonDockingDockspace>();
        private KryptonWorkspace workspace;
        private Control managed;

        /// <summary>Raised when the user asks to auto-hide a page; the stand-in has no such button.</summary>
        public event EventHandler<CancelUniqueNameEventArgs> PageAutoHiddenRequest;

        public KryptonDockingDockspace this[string name] => dockspaces[name];

        public KryptonDockingWorkspace ManageWorkspace(KryptonDockableWorkspace workspace)
        {
            this.workspace = workspace;
            return new KryptonDockingWorkspace();
        }

        public void ManageControl(Control control, KryptonDockingWorkspace workspace)
        {
            managed = control;
        }

        public void ManageFloating(Form form)
        {
        }

        public KryptonDockingDockspace AddDockspace(string name, DockingEdge edge, KryptonPage[] pages)
        {
            Panel panel = new Panel { Dock = (DockStyle)edge };
            foreach (KryptonPage page in pages)
            {
                page.Dock = DockStyle.Fill;
                panel.Controls.Add(page);
            }
            managed.Controls.Add(panel);
            return dockspaces[name] = new KryptonDockingDockspace(this, panel);
        }

        public void AddToWorkspace(string name, KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages) workspace.ActiveCell.Pages.Add(page);
        }

        public void ShowAllPages()
        {
            foreach (KryptonDockingDockspace dockspace in dockspaces.Values) dockspace.DockspaceControl.Visible = true;
        }

        public void HideAllPages()
        {
            foreach (KryptonDockingDockspace dockspace in dockspaces.Values) dockspace.DockspaceControl.Visible = false;
        }

        /// <summary>Shows the dockspace holding the page and puts the focus in it.</summary>
        public void FocusAutoHiddenGroupControl(string name, DockingEdge edge, KryptonPage page)
        {
            dockspaces[name].DockspaceControl.Visible = true;
            page.SelectNextControl(null, true, true, true, false);
        }
    }
}
