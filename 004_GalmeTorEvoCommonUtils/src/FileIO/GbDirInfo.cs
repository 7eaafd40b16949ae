/*
 * Lists the subdirectories of a folder by running cmd's dir command in a hidden window and parsing
 * its text output into name and modification time. Only lines containing "<DIR>" are kept, and "."
 * and ".." are dropped, so parsing depends on the date and time layout the console prints for the
 * current culture.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace GalmeTor.Evo.Common.Utils.FileIO {
    public class GbDirectoryInfo {
        public List<DirInfo> GetDirectories(string path) {
            List<DirInfo> dirInfo = new List<DirInfo>();
            string pathTranslateDir;
            // A path without "dir " is quoted and wrapped into a dir command; a value already
            // containing "dir " is handed to cmd as the whole command.
            if (!path.Contains("dir ")) {
                path = $"\"{path}\"";
                pathTranslateDir = $"dir {path}";
            } else {
                pathTranslateDir = $"{path}";
            }
            var psi = new ProcessStartInfo("cmd", $"/c {pathTranslateDir}") {
                WindowStyle = ProcessWindowStyle.Hidden,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            var cmdOutput = new List<string>();
            using (var process = Process.Start(psi))
            {
                // The output is read to the end before the process is disposed, and lines are
                // split on CRLF only.
                if (process != null)
                    using (var output = process.StandardOutput)
                        foreach (var line in output.ReadToEnd().Split(new[] { "\r\n" }, 
                                                                      StringSplitOptions.None))
                        {
                            if (line.Contains("<DIR>")) 
                                cmdOutput.Add(line);
                        }
            }

            foreach (string s in cmdOutput) {
                List<string> remoItems =
                    s.Split(' ').ToList();
                remoItems.RemoveAll(x => x == string.Empty || 
                                         x.Contains("<DIR>"));

                // The first two tokens form the date and time, for example "01/02/2020 10:30", plus a
                // following AM/PM marker when the console prints one. The
                // rest joined with single spaces is the name, so runs of spaces inside names
                // collapse.
                string dataTmp =
                    $"{remoItems[0]} {remoItems[1]}";
                int inizioNome = 2;
                // Count > 3 makes sure a name token remains after the marker: tokens "01/02/2020",
                // "10:30", "PM", "Docs" give date "01/02/2020 10:30 PM" and a name starting at
                // index 3.
                if (remoItems.Count > 3 &&
                    (string.Equals(remoItems[2], CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator, StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(remoItems[2], CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator, StringComparison.OrdinalIgnoreCase))) {
                    dataTmp = $"{dataTmp} {remoItems[2]}";
                    inizioNome = 3;
                }
                string nomeTmp = string.Empty;
                for (int i = inizioNome; i < remoItems.Count; i++) {
                    nomeTmp =
                        $"{nomeTmp} {remoItems[i]}";
                }

                DirInfo dir = new DirInfo {
                    DataModifica =
                        Utils.ExtensionMethod.Utils.ToDateTime(dataTmp),
                    Nome = nomeTmp.TrimStart()
                };
                // The dot entries are dropped only after parsing, so their dates still go through
                // ToDateTime.
                if (dir.Nome != "." && dir.Nome != "..") dirInfo.Add(dir);
            }

            return dirInfo;
        }
    }
}
