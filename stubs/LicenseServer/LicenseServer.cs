// Stand-in for the licence server that activates export connectors. The real server cannot be had
// here, and no key is made for it: this stand-in refuses every activation.
namespace Licensing
{
    public static class LicenseServer
    {
        /// <summary>Asks the server to activate the product; returns false with the server's reason.</summary>
        public static bool Activate(string product, string serialNumber, string activationCode, out string reason)
        {
            reason = "The licence server refused the activation code.";
            return false;
        }
    }
}
