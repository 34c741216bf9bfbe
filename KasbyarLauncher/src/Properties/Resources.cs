using System.Drawing;
namespace KasbyarLauncher.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The tray icon, embedded from AppIcon.ico beside this file (a blank placeholder: the art is missing).
        /// </summary>
        internal static Icon AppIcon
        {
            get
            {
                return new Icon(typeof(Resources), "AppIcon.ico");
            }
        }
    }
}
