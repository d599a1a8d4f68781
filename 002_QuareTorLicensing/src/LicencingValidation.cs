/*
 * Gates a protected start action behind a licence check, and routes exceptions from either step to
 * a GUI handler.
 */
using Ac.Gui.Forms;
using System;

namespace QuareTor.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // When the check returns false, startup is skipped and nothing is reported here.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Show(e);
            }
        }
    }
}
