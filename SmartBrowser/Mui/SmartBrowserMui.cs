using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;

namespace RalbeMex.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Get a string from the 'SmartBrowser' MUI dll based on the specified key and current culture.
        /// </summary>
        /// <param name="mlCode">The XAML x:Key or ML code to look up.</param>
        /// <param name="defaultValue">Optional default value if not found.</param>
        /// <returns>The localized string.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // NoInlining keeps this call in its own frame, so GetExecutingAssembly reports this
            // assembly's resources rather than the caller's.
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }
         
        /// <summary>
        /// Convenience: Load the texts of the Controls. Must be called explicitly.
        /// </summary>
        /// <param name="container">Control (Container) containing Controls to be translated</param>
        public static void SetControlsText(Control container)
        {
            // Captions are only translated when a caller passes the container here; nothing runs
            // it automatically.
            Ac.Mui.Localization.SetControlsText(container);
        }
    }
}
