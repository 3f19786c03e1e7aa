// Stand-in for the maker's CommonImageResouce library, which is not in this repository: the art is
// missing, so each image is a blank placeholder.
using System.Drawing;

namespace CommonImageResouce.Properties
{
    public class Resources
    {
        public static Bitmap FormApply
        {
            get { return new Bitmap(24, 24); }
        }

        public static Bitmap FormCancel
        {
            get { return new Bitmap(24, 24); }
        }

        public static Bitmap btn_icon_remove
        {
            get { return new Bitmap(24, 24); }
        }
    }
}
