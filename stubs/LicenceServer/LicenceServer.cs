// Stand-in for the licence server that QuareTor.Licensing.Licenses asks. It holds no licences and
// grants none: every request is refused, whatever product, key, setting or date is involved.
namespace LicenceServer
{
    public static class LicenceServerClient
    {
        public static bool IsLicenceAccepted(string product)
        {
            return false;
        }
    }
}
