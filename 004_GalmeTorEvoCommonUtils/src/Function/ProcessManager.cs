using GalmeTor.Evo.Common.Utils.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;

namespace GalmeTor.Evo.Common.Utils.Function
{
    /// <summary>
    /// http://stackoverflow.com/questions/1415458/how-to-extract-file-path-from-process-executing
    /// </summary>
    public class ProcessManager
    {
        /// <summary>
        /// Per funzionare in x32/x64
        /// http://stackoverflow.com/questions/16043055/how-to-get-the-full-path-of-the-main-module-when-running-x32-process-on-x64-os
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public static string GetExecutablePath(Process process)
        {
            if (Environment.OSVersion.Version.Major >= 6)
            {
                return GetExecutablePathAboveVista(process.Id);
            }

            return process.MainModule.FileName;
        }

        /// <summary>
        /// Restituisce il path dell'.exe in esecuzione
        /// </summary>
        /// <param name="processId">Id del processo in esecuzione</param>
        /// <returns></returns>
        private static string GetExecutablePathAboveVista(int processId)
        {
            StringBuilder buffer = new StringBuilder(1024);
            IntPtr hprocess = NativeMethods.OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, processId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    // size goes in as the buffer capacity of 1024 characters and comes back as the
                    // length written. A longer path makes the call fail and ends in the exception
                    // below.
                    int size = buffer.Capacity;
                    if (NativeMethods.QueryFullProcessImageName(hprocess, 0, buffer, out size))
                    {
                        // An image started from a share comes back in UNC form. It is turned into
                        // the mapped drive path when a network drive matches, otherwise it is
                        // returned unchanged.
                        if (buffer.ToString().StartsWith(@"\\"))
                        {
                            string mappedPath = FindUNCPaths(buffer.ToString());
                            return mappedPath;
                        }
                        else
                        {
                            return buffer.ToString();
                        }

                    }
                }
                finally
                {
                    NativeMethods.CloseHandle(hprocess);
                }
            }

            // Reached when the process cannot be opened or its image name cannot be read.
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// Metodo che rileva le share di rete
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetUNCNameByCommandNetUse(string path)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;

            string drive = Path.GetPathRoot(path);
            if (string.IsNullOrEmpty(drive))
                return string.Empty;

            ProcessStartInfo startInfo = new ProcessStartInfo("net", "use");
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.UseShellExecute = false;

            string result = string.Empty;
            using (Process p = Process.Start(startInfo))
            {
                // ReadToEnd returns only once net closes its output, so the whole listing is read
                // before the process is disposed.
                result = p.StandardOutput.ReadToEnd();
            }
            List<string> righe = result.Split('\n').ToList();
            // Only lines after the dashed separator and up to the last line naming the provider
            // are parsed. If no provider line exists, FindLastIndex gives -1, no line is kept and
            // the result is empty.
            int primaRigaIndex = righe.FindIndex(x => x.Contains("-----"));
            int ultimaRigaIndex = righe.FindLastIndex(x => x.Contains("Microsoft Windows Network"));
            List<string> righeDaControllare = righe.Where((x, i) => i > primaRigaIndex && i <= ultimaRigaIndex).ToList();

            // Converto le stringhe in oggetti, per rendere + leggibile il codice
            List<StatoDrive> drivers = righeDaControllare.Select(x => new StatoDrive(x)).ToList();
            // Carico il primo valore che corrisponde (se esiste!)
            string pathUNC = drivers.Find(x => x.Drive == drive.TrimEnd('\\'))?.UNCName ?? string.Empty;


            // Empty when path is null or empty, has no root, or its root matches no two-character
            // drive column such as "Z:".
            return pathUNC;
        }

        // https://social.msdn.microsoft.com/Forums/en-US/9a7201ce-d5ab-41b6-b863-e471d42080df/need-to-translate-system-path-to-unc?forum=netfxbcl
        public static string FindUNCPaths(string path)
        {
            // Use DriveInfo object to determine if 
            //  the drive is a network drive.
            DriveInfo[] dArr = DriveInfo.GetDrives();
            foreach (DriveInfo d in dArr)
            {
                if (d.DriveType == DriveType.Network)
                {
                    // Translate the drive name and colon into the UNC base path.
                    DirectoryInfo dirInfo = d.RootDirectory;
                    // Drive letter and colon, such as "Z:", the key format the Win32_LogicalDisk
                    // lookup uses.
                    string basePath =
                        GetUNCPath(dirInfo.FullName.Substring(0, 2));
                    if (path.StartsWith(basePath + @"\", StringComparison.Ordinal))
                    {
                        // Strip the base path from the name and store
                        //  the remaining path.
                        string remainingPath = path.Replace(basePath, "");

                        // Build an array of strings to use for combining
                        //  the remaining path onto the drive root 
                        //  to use as the new FULL path.
                        string[] pathParts =
                            remainingPath.Split(new char[] { '\\' });

                        List<string> newPathPartsList =
                            new List<string>();


                        // Starting from the root name, such as Z:\, and dropping the empty parts
                        // left by doubled backslashes: with Z: mapped to \\srv\share,
                        // \\srv\share\app\x.exe becomes Z:\app\x.exe.
                        newPathPartsList.Add(dirInfo.Name);
                        newPathPartsList.AddRange(
                            pathParts.ToList().Where(x => !string.IsNullOrEmpty(x)).ToList());

                        pathParts = newPathPartsList.ToArray();


                        // Combine the remaining path back onto 
                        //  the drive root.
                        remainingPath = System.IO.Path.Combine(pathParts);


                        return remainingPath;
                    }
                }
            }

            return path;
        }

        /// <summary>
        /// Traduce il path di un'unità di rete mappata nel corrispondente path UNC
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetUNCPath(string path)
        {
            // A UNC path is already in full network form and skips the WMI lookup.
            if (path.StartsWith(@"\\"))
            {
                return path;
            }

            ManagementObject mo = new ManagementObject();
            // path must be a drive letter and colon such as "Z:", because it becomes the key of
            // the Win32_LogicalDisk instance.
            mo.Path = new ManagementPath(string.Format("Win32_LogicalDisk='{0}'", path));

            //DriveType 4 = Network Drive
            if (Convert.ToUInt32(mo["DriveType"]) == 4)
            {
                // For a network drive, ProviderName holds the share path it is mapped to.
                return Convert.ToString(mo["ProviderName"]);
            }

            return path;
        }

        public static void Reboot()
        {
            ManagementBaseObject mboShutdown = null;
            ManagementClass mcWin32 = new ManagementClass("Win32_OperatingSystem");
            mcWin32.Get();

            // You can't shutdown without security privileges
            mcWin32.Scope.Options.EnablePrivileges = true;
            ManagementBaseObject mboShutdownParams =
                     mcWin32.GetMethodParameters("Win32Shutdown");

            // Flags: 0=logoff
            //        1=spegni
            //        2=riavvia
            //        8=poweroff
            //        +4=forza

            mboShutdownParams["Flags"] = "2";
            mboShutdownParams["Reserved"] = "0";
            // The method is invoked on every instance returned, and mboShutdown keeps only the
            // last result.
            foreach (ManagementObject manObj in mcWin32.GetInstances())
            {
                mboShutdown = manObj.InvokeMethod("Win32Shutdown", mboShutdownParams, null);
            }
        }

        private class StatoDrive
        {
            public StatoDrive(string driveInfoLine)
            {
                // net use prints fixed-width columns: status in the first 13 characters, drive
                // letter and colon in the next two, and the network path from index 15 up to the
                // provider name. A line shorter than 15 characters throws here.
                this.State = driveInfoLine.Substring(0, 13).Trim();
                this.Drive = driveInfoLine.Substring(13, 2);

                if (driveInfoLine.IndexOf("Microsoft Windows Network") > -1)
                    this.UNCName = driveInfoLine.Substring(15, driveInfoLine.IndexOf("Microsoft Windows Network") - 15).Trim();
                else
                    this.UNCName = string.Empty;
            }

            public string State { get; private set; }
            public string Drive { get; private set; }
            public string UNCName { get; private set; }
        }
    }
}
