/*
 * Visual Studio options page with credential and server URL properties that DialogPage shows in
 * its grid and stores. Saving swaps in a protected password for the duration of the base save, and
 * loading unprotects it, so the property itself holds plain text.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Microsoft.VisualStudio.Shell;
using System.Runtime.InteropServices;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// DialogPage pages are exposed through COM automation, so the class is COM-visible with a dual
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [CLSCompliant(false), ComVisible(true)]
    public class OptionPageGrid : DialogPage
    {
        private string username;
        private string password;
        private string url;

        [Category("Credentials")]
        [Description("Username to log on to LorviBex server")]
        [DisplayName("Username")]

        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        [Category("Credentials")]
        [Description("Password to log on to LorviBex server")]
        [DisplayName("Password")]

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }


        [Category("Server")]
        [DisplayName("URL")]

        public string URL
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        /// <summary>
        /// The password goes to the settings store encrypted for the current Windows user (DPAPI);
        /// the Password property keeps the plain text for the grid and the DTE properties.
        /// </summary>
        public override void SaveSettingsToStorage()
        {
            // Only the backing field is swapped; the base save reads the Password property, which
            // returns the field, so it stores the protected value.
            var plain = password;
            password = AppSettings.Protect(plain);
            try
            {
                base.SaveSettingsToStorage();
            }
            finally
            {
                // Restoring in finally means the plain text comes back even if the base save
                // throws, so the grid never shows the protected form.
                password = plain;
            }
        }

        public override void LoadSettingsFromStorage()
        {
            base.LoadSettingsFromStorage();
            // Base loading fills the field with the stored protected text, which is then turned
            // back into plain text.
            password = AppSettings.Unprotect(password);
        }
    }
}
