/*
 * Maps file extensions and MIME types in both directions by reading the Classes Root registry: an
 * extension key's "Content Type" value, and the "Extension" value under MIME\Database\Content
 * Type.
 */
using Microsoft.Win32;

using System.IO;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
    public static class GbRegistryFunction
    {
        //Lettura registry "LOCAL_MACHINE/SOFTWARE/Classes"

        public static string GetMimeType(string fileName)
        {
            // Returned when the lower-cased extension has no key or no "Content Type" value.
            string mimeType = "application/unknown";
            string ext = Path.GetExtension(fileName).ToLower();
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);
            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();

            return mimeType;
        }

        public static string GetDefaultExtension(string mimeType)
        {
            string result;
            RegistryKey key;
            object value;

            // Opened read-only; an unknown MIME type or a missing "Extension" value gives an empty
            // string.
            key = Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + mimeType, false);
            value = key != null ? key.GetValue("Extension", null) : null;
            result = value != null ? value.ToString() : string.Empty;
            return result;
        }
    }
}
