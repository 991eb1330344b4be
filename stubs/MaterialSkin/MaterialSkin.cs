// Stand-in for the MaterialSkin control library, which NuGet does not serve here: the controls that
// ZilAyar's designer places, each the matching standard control with just the members the designer sets.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialRadioButton : RadioButton
    {
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }
        public bool Ripple { get; set; }
    }

    public class MaterialRaisedButton : Button
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }
    }
}
