// Stand-in for DotNetBar's PanelEx: a plain Panel that keeps the style values it is given.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }

    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart;
    }

    /// <summary>
    /// Each SchemeColor is created here, so designer code can set ColorSchemePart on it directly.
    /// </summary>
    public class PanelStyle
    {
        public StringAlignment Alignment;
        public SchemeColor BackColor1 = new SchemeColor();
        public SchemeColor BackColor2 = new SchemeColor();
        public SchemeColor BorderColor = new SchemeColor();
        public SchemeColor ForeColor = new SchemeColor();
        public eBorderType Border;
        public int GradientAngle;
    }

    /// <summary>
    /// A Panel whose added members are plain fields; the shown code only assigns them, as RegFee's
    /// designer code does, and nothing here reads them back to change how the panel draws.
    /// </summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor;
        public eDotNetBarStyle ColorSchemeStyle;
        public Color DisabledBackColor;
        public PanelStyle Style = new PanelStyle();
    }
}
