//Заглушка: картинок меню нет, на месте каждой - пустая картинка 16x16
namespace equations.Properties
{
    /// <summary>
    /// Each field is its own blank 16 by 16 bitmap, created once on first use of the class and then
    /// shared by every reader; being readonly, the fields cannot be reassigned.
    /// </summary>
    internal static class Resources
    {
        internal static readonly System.Drawing.Bitmap open_Image = new System.Drawing.Bitmap(16, 16);
        internal static readonly System.Drawing.Bitmap Calculator = new System.Drawing.Bitmap(16, 16);
        internal static readonly System.Drawing.Bitmap Shutdown = new System.Drawing.Bitmap(16, 16);
        internal static readonly System.Drawing.Bitmap help = new System.Drawing.Bitmap(16, 16);
        internal static readonly System.Drawing.Bitmap information = new System.Drawing.Bitmap(16, 16);
    }
}
