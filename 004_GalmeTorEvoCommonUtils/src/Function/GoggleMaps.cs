/*
 * Turns an address into a Google Maps search link and opens it. It returns false, opening nothing,
 * when street, city and province are all null or empty.
 */
namespace GalmeTor.Evo.Common.Utils.Function
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;

    public static class GoggleMaps
    {
        public static bool LocalizzaToGmaps(string via, string citta, string prov)
        {
            var sb = new StringBuilder();
            string url = "";
            if (!string.IsNullOrEmpty(via) || !string.IsNullOrEmpty(citta) || !string.IsNullOrEmpty(prov))
            {
                sb.Append("https://maps.google.com/maps?q=");
                // Each part is trimmed, spaces become + and commas are dropped, then ,+ is
                // appended. Street Via Roma 1 and city Milano give a link ending
                // q=Via+Roma+1,+Milano once the trailing ,+ is cut below.
                if (!string.IsNullOrEmpty(via)) sb.Append(via.Trim().Replace(" ", "+").Replace(",", "") + ",+");
                if (!string.IsNullOrEmpty(citta)) sb.Append(citta.Trim().Replace(" ", "+").Replace(",", "") + ",+");
                if (!string.IsNullOrEmpty(prov)) sb.Append(prov.Trim().Replace(" ", "+").Replace(",", "") + ",+");
                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    url = sb.ToString();
                    if (url.Substring(url.Length - 2) == ",+") url = url.Substring(0, url.Length - 2);
                }
            }
            else
            {
                return false;
            }

            // When the marker file C:\Gb\GbCloud.gb exists, the link goes to
            // CloudFunctions.LanciaLink. Otherwise the URL is passed straight to Process.Start.
            if (File.Exists(@"C:\Gb\GbCloud.gb"))
            {
                CloudFunctions.LanciaLink(url);
            }
            else
            {
                System.Diagnostics.Process.Start(url);
            }
            return true;
        }
    }
}
