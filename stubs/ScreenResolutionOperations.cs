// Stand-in for the display-mode enumeration that Windows' display driver gives: it lists the sizes
// of the screens that WinForms reports instead of every mode that the driver offers.
using System.Collections.Generic;
using System.Windows.Forms;

namespace screenres
{
    public static class ScreenResolutionOperations
    {
        /// <summary>
        /// The screens' sizes as "WxH", within the bounds and at that depth or more, each once.
        /// </summary>
        public static List<string> getScreenResolutions(int minWidth, int minHeight, int bitsPerPixel, int maxWidth, int maxHeight)
        {
            List<string> resolutions = new List<string>();
            foreach (Screen screen in Screen.AllScreens)
            {
                int width = screen.Bounds.Width, height = screen.Bounds.Height;
                string resolution = string.Format("{0}x{1}", width, height);
                if (screen.BitsPerPixel >= bitsPerPixel && width >= minWidth && height >= minHeight &&
                    width <= maxWidth && height <= maxHeight && !resolutions.Contains(resolution))
                {
                    resolutions.Add(resolution);
                }
            }
            return resolutions;
        }
    }
}
