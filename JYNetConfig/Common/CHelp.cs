/*
 * Holds product identity and update state as public static fields shared process-wide; none are
 * readonly, so any code may overwrite them.
 */
namespace JYNetConfig.Common
{
    public class CHelp
    {
        public CHelp() { }

        public static string UpdateURI = "http://update.example/Update/NetConfig/";
        public static string ProductName = "JYNetConfig";
        public static string ProductVer = "0107_20160519";

        /// <summary>
        /// These start empty or false and are not set here.
        /// </summary>
        public static string UpdateVer = "";
        public static string helphtml = "";
        public static bool UpdateFlag = false;
    }
}
