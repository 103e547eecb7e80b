/*
 * Declares a public class whose only member is an empty public constructor.
 */
namespace RalbeMex.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
