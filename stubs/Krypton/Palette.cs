// Stand-in for the Krypton toolkit's palette and state styling (ComponentFactory.Krypton.Toolkit:
// KryptonPalette, the State*/Override* property trees and their enums). The values are kept so the
// designer code can set them; the stand-in controls draw as plain WinForms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2010Blue, Custom }
    /// <summary>
    /// Bit 0 has no name in this stub, whereas Krypton's PaletteDrawBorders names it None.
    /// </summary>
    [System.Flags] public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    /// <summary>
    /// Krypton's PaletteRelativeAlign also has Near, Far and Inherit, but this stub holds Center
    /// alone, as the other one-member enums here hold a single value.
    /// </summary>
    public enum PaletteRelativeAlign { Center }
    public enum PaletteImageStyle { Inherit }
    public enum PaletteGraphicsHint { Inherit, None, AntiAlias }
    public enum PaletteTextTrim { Inherit }
    public enum PaletteColorStyle { Sigma }
    public enum PaletteButtonStyle { Inherit }
    public enum PaletteButtonOrientation { Inherit }
    public enum PaletteButtonSpecStyle { Close, ArrowDown }
    public enum ButtonStyle { ListItem }
    public enum LabelStyle { ToolTip }
    public enum HeaderStyle { Primary }
    public enum InheritBool { True }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public float ColorAngle { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteBorder : PaletteBack
    {
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    public class PaletteContentText
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Font Font { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public PaletteTextTrim Trim { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteContent
    {
        public Padding Padding { get; set; }
        public Font Font { get; set; }
        public PaletteContentText ShortText { get; } = new PaletteContentText();
        public PaletteContentText LongText { get; } = new PaletteContentText();
    }

    public class PaletteTriple
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>One state of a control (StateCommon, StateActive, OverrideDefault...).</summary>
    public class PaletteState : PaletteTriple
    {
        public PaletteTriple Header { get; } = new PaletteTriple();
        public PaletteTriple ComboBox { get; } = new PaletteTriple();
        public PaletteTriple Item { get; } = new PaletteTriple();
        public InheritBool OverlayHeaders { get; set; }
        public int ButtonEdgeInset { get; set; }
    }

    public class PaletteStates
    {
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public PaletteState StatePressed { get; } = new PaletteState();
        public PaletteState StateTracking { get; } = new PaletteState();
    }

    public class PaletteButtonSpec
    {
        public Image Image { get; set; }
        public PaletteButtonSpecImages ImageStates { get; } = new PaletteButtonSpecImages();
        public PaletteButtonOrientation Orientation { get; set; }
        public PaletteButtonStyle Style { get; set; }
    }

    public class PaletteButtonSpecImages
    {
        public Image ImagePressed { get; set; }
        public Image ImageTracking { get; set; }
    }

    public class PaletteButtonSpecs
    {
        public PaletteButtonSpec FormClose { get; } = new PaletteButtonSpec();
        public PaletteButtonSpec FormMax { get; } = new PaletteButtonSpec();
        public PaletteButtonSpec FormMin { get; } = new PaletteButtonSpec();
        public PaletteButtonSpec FormRestore { get; } = new PaletteButtonSpec();
    }

    public class PaletteButtonStyles
    {
        public PaletteStates ButtonForm { get; } = new PaletteStates();
        public PaletteStates ButtonFormClose { get; } = new PaletteStates();
    }

    public class PaletteFormStyles
    {
        public PaletteStates FormMain { get; } = new PaletteStates();
    }

    public class PaletteHeaderStyles
    {
        public PaletteStates HeaderForm { get; } = new PaletteStates();
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette() { }
        public KryptonPalette(IContainer container) { container.Add(this); }

        public PaletteMode BasePaletteMode { get; set; }
        public PaletteButtonSpecs ButtonSpecs { get; } = new PaletteButtonSpecs();
        public PaletteButtonStyles ButtonStyles { get; } = new PaletteButtonStyles();
        public PaletteFormStyles FormStyles { get; } = new PaletteFormStyles();
        public PaletteHeaderStyles HeaderStyles { get; } = new PaletteHeaderStyles();
    }
}
