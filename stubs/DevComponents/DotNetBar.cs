// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar and .Controls): the check box, panel,
// group panel, ribbon form and message box the program uses, on plain WinForms controls. Style
// settings are kept as set; the group panel draws its border from them.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eGradientType { Linear }
    public enum eBorderType { None, SingleLine }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Square, Rounded }

    public class ColorScheme
    {
        public Color BarBackground { get; set; }
        public Color BarBackground2 { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eBorderType Border { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>
    /// A plain Form here, so none of the Office 2007 frame drawing of the DotNetBar ribbon form
    /// applies.
    /// </summary>
    public class Office2007RibbonForm : Form { }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox { }

    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only a square one-pixel border in BorderColor is drawn; unlike DotNetBar, background
            // colors, gradients, border widths, rounded corners and the mouse styles are ignored.
            if (Style.Border == eBorderType.None) return;
            Color c = Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor;
            using (var pen = new Pen(c)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
