// Stand-in for the MaterialSkin control library, which no registry reached here serves.
// Plain Windows Forms Button and Label subclasses holding only the members and enum values
// that LogForm's designer code sets; they draw as ordinary controls.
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
    public class MaterialButton : Button
    {
        public enum CharacterCasingEnum
        {
            Normal
        }

        public enum MaterialButtonDensity
        {
            Default
        }

        public enum MaterialButtonType
        {
            Contained
        }

        public CharacterCasingEnum CharacterCasing { get; set; }
        public MaterialButtonDensity Density { get; set; }
        public int Depth { get; set; }
        public bool HighEmphasis { get; set; }
        public Image Icon { get; set; }
        public MouseState MouseState { get; set; }
        public Color NoAccentTextColor { get; set; }
        public MaterialButtonType Type { get; set; }
        public bool UseAccentColor { get; set; }
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }
}
