// Stand-in for the Krypton toolkit's controls (ComponentFactory.Krypton.Toolkit): each is the
// WinForms control it looks like (KryptonForm a Form, KryptonButton a Button, KryptonComboBox a
// ComboBox, KryptonTextBox a TextBox whose ButtonSpecs are small buttons inside it, the context
// menu a ContextMenuStrip, KryptonMessageBox the WinForms MessageBox). Palette and State* styling
// (Palette.cs) is kept, not drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
        public PaletteState StateInactive { get; } = new PaletteState();
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            // Krypton draws with its palette, not the form's ForeColor.
            ForeColor = SystemColors.ControlText;
        }

        /// <summary>Text and Image shown on the button.</summary>
        public ButtonValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StatePressed { get; } = new PaletteState();
        public PaletteState StateTracking { get; } = new PaletteState();
        public PaletteState OverrideDefault { get; } = new PaletteState();
    }

    public class ButtonValues
    {
        private readonly ButtonBase owner;
        internal ButtonValues(ButtonBase owner) { this.owner = owner; }

        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public bool AlwaysActive { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public PaletteState StateTracking { get; } = new PaletteState();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            ButtonSpecs = new ButtonSpecCollection(this);
        }

        /// <summary>Small buttons shown at the right end of the box.</summary>
        public ButtonSpecCollection ButtonSpecs { get; }
        public bool AlwaysActive { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
    }

    /// <summary>A list the designer code fills with AddRange.</summary>
    public class KryptonCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class ButtonSpecCollection : KryptonCollection<ButtonSpecAny>
    {
        private readonly Control owner;
        internal ButtonSpecCollection(Control owner) { this.owner = owner; }

        /// <summary>
        /// Only insertion reaches the text box in this stub, so removing or clearing a spec leaves
        /// its label showing, whereas Krypton stops drawing a spec once it leaves the collection.
        /// </summary>
        protected override void InsertItem(int index, ButtonSpecAny spec)
        {
            base.InsertItem(index, spec);
            owner.Controls.Add(spec.View);
        }
    }

    /// <summary>A small button (a clickable glyph of its Type) at the right end of a text box.</summary>
    public class ButtonSpecAny : Component
    {
        private PaletteButtonSpecStyle type;

        public ButtonSpecAny()
        {
            View.Click += (s, e) => Click?.Invoke(this, e);
        }

        internal Label View { get; } = new Label { Dock = DockStyle.Right, Width = 20, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
        public string UniqueName { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public event EventHandler Click;

        public PaletteButtonSpecStyle Type
        {
            get { return type; }
            // Only Close gets a glyph of its own in this stub, and every other type shows ▼,
            // whereas Krypton draws the image its palette gives each PaletteButtonSpecStyle.
            set { type = value; View.Text = value == PaletteButtonSpecStyle.Close ? "×" : "▼"; }
        }
    }

    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A bordered box; its controls go on Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public PaletteState StateCommon { get; } = new PaletteState();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        public object Tag { get; set; }
        internal abstract void AddTo(ToolStripItemCollection strip);
    }

    /// <summary>A right-click menu, shown as a ContextMenuStrip at the mouse.</summary>
    public class KryptonContextMenu : Component
    {
        public KryptonCollection<KryptonContextMenuItemBase> Items { get; } = new KryptonCollection<KryptonContextMenuItemBase>();

        public void Show(object caller)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (KryptonContextMenuItemBase item in Items) item.AddTo(strip.Items);
            strip.Closed += (s, e) => strip.BeginInvoke(new Action(strip.Dispose));
            strip.Show(Cursor.Position);
        }
    }

    /// <summary>A group of menu items, shown in place.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonCollection<KryptonContextMenuItemBase> Items { get; } = new KryptonCollection<KryptonContextMenuItemBase>();

        internal override void AddTo(ToolStripItemCollection strip)
        {
            foreach (KryptonContextMenuItemBase item in Items) item.AddTo(strip);
        }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public event EventHandler Click;

        internal override void AddTo(ToolStripItemCollection strip)
        {
            if (Visible) strip.Add(Text, null, (s, e) => Click?.Invoke(this, e));
        }
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void AddTo(ToolStripItemCollection strip)
        {
            strip.Add(new ToolStripSeparator());
        }
    }

    public static class KryptonMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
