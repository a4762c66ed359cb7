using System.Drawing;

namespace 家庭用コントローラー変換器.My.Resources
{
    /// <summary>
    /// The program's embedded resources. needle is a blank placeholder for the missing art: a
    /// transparent 270x270 image.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap needle => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("needle.png"));
    }
}
