/*
 * Maps a file name to the small shell icon for its extension. The shell is asked once per
 * extension, and the frozen WPF image, or null, is kept for every later call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Shell icons of file types, taken once per extension.
    /// </summary>
    static class ImageSourcesCache
    {
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;
        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;

        /// <summary>
        /// Keys ignore case, so ".TXT" and ".txt" share one entry.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> smallImageSources = new Dictionary<string, ImageSource>(StringComparer.OrdinalIgnoreCase);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The small icon the shell shows for the file's type; the file need not exist. Null when
        /// the shell has none.
        /// </summary>
        public static ImageSource GetSmallImageSource(string fileName)
        {
            // A null name counts as empty, so it has no extension and shares one entry with other
            // names that lack one.
            var extension = Path.GetExtension(fileName ?? string.Empty);

            ImageSource imageSource;
            if (!smallImageSources.TryGetValue(extension, out imageSource))
            {
                var info = new SHFILEINFO();
                // With SHGFI_USEFILEATTRIBUTES the shell answers from the name and attribute
                // alone. The made-up name "file.txt" for ".txt" therefore needs no file on disk.
                SHGetFileInfo("file" + extension, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), SHGFI_USEFILEATTRIBUTES | SHGFI_ICON | SHGFI_SMALLICON);
                if (info.hIcon != IntPtr.Zero)
                {
                    imageSource = Imaging.CreateBitmapSourceFromHIcon(info.hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    // Freezing makes the image read-only and usable from any thread that reads the
                    // cache.
                    imageSource.Freeze();
                    // The bitmap holds its own copy of the pixels, so the native icon handle is
                    // released here.
                    DestroyIcon(info.hIcon);
                }
                // A null result is stored too, so an extension the shell has no icon for is not
                // asked again.
                smallImageSources[extension] = imageSource;
            }

            return imageSource;
        }
    }
}
