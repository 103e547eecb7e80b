// Stand-in for Ac.Gui.Forms: the licence server client and the exception dialog.
using System;

namespace Ac.Gui.Forms
{
    public static class Licenses
    {
        /// <summary>
        /// The licence server cannot be reached here: the caller's own check runs, and the licence
        /// is always refused.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing?.Invoke();
            return false;
        }
    }

    public static class ExceptionHandler
    {
        /// <summary>Reports the exception on the error stream instead of a dialog; never throws.</summary>
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine("Error: " + exception);
        }
    }
}
