/*
 * Picks one of two resource names by comparing a name's hash with a fixed value.
 */
namespace Core
{
    public class ResourceNames
    {
        public static byte[] ResourceData;
        public static byte[] KeyBytes;
        public static byte[] IvBytes;
        public static byte[] SaltBytes;
        public static byte[] TagBytes;

        public static string GetResourceName(string name)
        {
            // Module.b calls string.GetHashCode on the name, so a null name throws here.
            int hash = Module.b(name);
            // Any name whose hash differs returns the first name.
            if ((hash != 904706032))
            {
                return "Jiren X.g";
            }
            else
            {
                return "JirenXUI.Properties.Resources";
            }
        }
    }
}
