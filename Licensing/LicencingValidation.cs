/*
 * Starts the protected action only after the licence check passes, and sends exceptions from
 * either step to ExceptionHandler instead of rethrowing.
 */
using Ac.Gui.Forms;
using System;

namespace RalbeMex.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // An invalid licence returns quietly without starting, and the check callback is
                // passed to Licenses as given.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
