// Stand-in for the commercial skin engine Sunisoft.IrisSkin.SkinEngine, which no registry serves:
// it holds the properties that the form sets and draws nothing, so the window keeps its own look.
using System.ComponentModel;
using System.Drawing;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public bool __DrawButtonFocusRectangle { get; set; }
        public Color DisabledButtonTextColor { get; set; }
        public Color DisabledMenuFontColor { get; set; }
        public Color InactiveCaptionColor { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
    }
}
