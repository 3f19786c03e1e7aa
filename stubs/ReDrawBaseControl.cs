// Stand-in for the maker's ReDrawBaseControl library, which is not in this repository: the text
// box with the input rules that ProbeAngleOperate sets, drawn as a plain TextBox.
using System.Drawing;
using System.Windows.Forms;

namespace ReDrawBaseControl.model
{
    public enum enumTBType
    {
        /// <summary>
        /// Only the characters of a number.
        /// </summary>
        Num,
        /// <summary>
        /// Letters upper-cased.
        /// </summary>
        CharBig
    }
}

namespace ReDrawBaseControl
{
    public class TTextBoxBorderRenderStyle
    {
        public Color LineColor;
        public float LineWidth;
    }

    public class CustomTextBox : TextBox
    {
        /// <summary>
        /// False: the Enter key adds no line break.
        /// </summary>
        public bool AllowReturn { get; set; }
        public model.enumTBType CheckType { get; set; }
        public Padding TextMargin { get; set; }
        public TTextBoxBorderRenderStyle BorderRenderStyle { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && !AllowReturn)
            {
                e.Handled = true;
            }
            else if (CheckType == model.enumTBType.Num && !char.IsControl(e.KeyChar) && "0123456789.-+".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            else if (CheckType == model.enumTBType.CharBig)
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            base.OnKeyPress(e);
        }
    }
}
