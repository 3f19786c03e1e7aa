// Stand-in for the maker's Inspect_Model library, which is not in this repository: only the
// members that ProbeAngleOperate calls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inspect_Model
{
    public enum enumModuleName
    {
        DetectionModule
    }

    public enum enumToopTipKey
    {
        MsgAngleAddErr1,
        MsgAngleAddOK
    }

    /// <summary>
    /// Shared constants and text conversions.
    /// </summary>
    public class CPubData
    {
        public static double dZero = 1e-6;
        public static double dPI = System.Math.PI;
        /// <summary>
        /// Degrees to radians.
        /// </summary>
        public static double ANG = dPI / 180.0;
        /// <summary>
        /// Number format of the A/B angle readout.
        /// </summary>
        public static string ShowNumber = "0.###";
        public static bool bIsWriteXml = false;
        public static CLanguageInterface LanguageInterface = new CLanguageInterface();

        /// <summary>
        /// Text that is no number gives 0.
        /// </summary>
        public static double ToDouble(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0.0;
        }

        public static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// "True"/"False" as bool.ToString writes them; other text gives false.
        /// </summary>
        public static bool ToBool(string text)
        {
            bool value;
            return bool.TryParse(text, out value) && value;
        }
    }

    /// <summary>
    /// Interface texts. There is no language file, so the built-in texts of the forms stay and a
    /// tooltip text is the default it is given.
    /// </summary>
    public class CLanguageInterface
    {
        public void SetFormLanguage(string formName, Form form, ToolTip toolTip, bool isWriteXml, bool isSetChildren)
        {
        }

        public void SetControlLanguage(string controlName, List<Control> controls, ToolTip toolTip, bool isWriteXml)
        {
        }

        public string GetFormToolTip(string moduleName, string key, string defaultText)
        {
            return defaultText;
        }
    }
}
