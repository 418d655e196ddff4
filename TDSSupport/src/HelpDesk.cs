/*
 * Captures one monitor for a helpdesk ticket: monitor k of Screen.AllScreens is copied from the
 * screen over its Bounds and returned as base64 PNG bytes, or "" when there is no monitor k.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TDSSupport
{
    public static class HelpDesk
    {
        public static string getScreenshotEncoded(int k)
        {
            Screen[] lScreens = Screen.AllScreens;
            if (k >= lScreens.Length)
                return "";

            Rectangle lBounds = lScreens[k].Bounds;
            using (Bitmap lBitmap = new Bitmap(lBounds.Width, lBounds.Height))
            using (Graphics lGraphics = Graphics.FromImage(lBitmap))
            using (MemoryStream ms = new MemoryStream())
            {
                lGraphics.CopyFromScreen(lBounds.Location, Point.Empty, lBounds.Size);
                lBitmap.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
