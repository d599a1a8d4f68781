using System;
using System.Reflection;
using LicenceServer;

namespace QuareTor.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the caller's check, then asks the licence server whether it accepts this product's licence.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing?.Invoke();
            return LicenceServerClient.IsLicenceAccepted(Assembly.GetExecutingAssembly().GetName().Name);
        }
    }
}
