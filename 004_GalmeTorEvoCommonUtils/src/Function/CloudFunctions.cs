using System.IO;

namespace GalmeTor.Evo.Common.Utils.Function
{
    /// <summary>
    /// Hands work from the cloud (Remote Desktop) session to the user's own computer through the
    /// message folder on the client's redirected C: drive, which the client side watches.
    /// </summary>
    public static class CloudFunctions
    {
        private const string PathFileCloudMessaggiLink = @"\\tsclient\c\gbcloud\messaggi\APRILINK.msg";

        /// <summary>
        /// Asks the client to open the link: the link is written into APRILINK.msg.
        /// </summary>
        public static void LanciaLink(string link)
        {
            File.WriteAllText(PathFileCloudMessaggiLink, link);
        }
    }
}
