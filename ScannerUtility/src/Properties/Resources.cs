using System.Drawing;

namespace ScannerUtility.Properties
{
    internal static class Resources
    {
        // Blank placeholder for the paper picture behind the border preview.
        internal static Bitmap ScannerUtilAdvancedPaperIcon_07A
        {
            get { return new Bitmap(160, 220); }
        }
    }
}
