using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Contact pictures. The server serves none, so every contact shows the one blank placeholder
    /// shipped with the package.
    /// </summary>
    static class ContactImage
    {
        private static ImageSource image48;

        public static ImageSource GetImage48(int contactID)
        {
            return image48 ?? (image48 = new BitmapImage(new Uri("pack://application:,,,/LorviBex.VSPackage;component/Images/Contact48.png")));
        }
    }
}
