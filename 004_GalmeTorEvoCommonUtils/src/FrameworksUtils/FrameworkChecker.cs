/*
 * Detects which .NET Framework version is installed and installs 4.5 when asked. FrameworkChecker
 * reads the machine registry: for 4.5 and later it compares the numeric Release value under the v4
 * Full key against fixed thresholds, some chosen by the Windows version reported through WMI, and
 * for older versions it matches the names of the NDP subkeys. FrameworkInstallerStrategy picks an
 * installer, and FrameworkInstallerv45 downloads the setup if needed, runs it and waits. The
 * result is kept as an exit-code string that InstallationResult turns into success, reboot and
 * fault answers.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Management;
using Microsoft.Win32;

namespace GalmeTor.Evo.Common.Utils.FrameworksUtils
{
	public class FrameworkChecker
	{
		public static Frameworks GetLatestFramework()
		{
			// Reads the 32-bit registry view, so the same key is found whether the process runs as
			// 32-bit or 64-bit.
			using(RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
			{
				var releaseKey = Convert.ToInt32(rk.GetValue("Release"));
				// A Release value below every threshold gives none, and control falls through to
				// the older subkey scan.
				var retVal = Get45orMoreVersion(releaseKey);
				if(retVal != Frameworks.none) return retVal;
			}

			using(RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
			{
				var versionNames = ndpKey.GetSubKeyNames();
				// Treats the last subkey name returned as the latest and drops its first
				// character, e.g. "v4.0.30319" becomes "4.0.30319".
				var lastVersion = versionNames[versionNames.Length - 1].Remove(0, 1);

				if(lastVersion.Length > 3)
				{
					// Keeps "major.minor" only, e.g. "4.0.30319" becomes "4.0", which is the form
					// GetframeworkEnumFromString matches.
					lastVersion = lastVersion.Substring(0, 3);
				}

				return GetframeworkEnumFromString(lastVersion);
			}
		}

		/// <summary>
		/// Covers only the pre-4.5 values checked by name; any other value gives null, so
		/// FrameworkInstalled then matches no subkey and returns false.
		/// </summary>
		private static string GetframeworkVersionFromEnum(Frameworks frm)
		{
			switch(frm)
			{
				case Frameworks.v4:
					return "4.0";
				case Frameworks.v35:
					return "3.5";
				case Frameworks.v3:
					return "3.0";
				case Frameworks.v2:
					return "2.0";
				case Frameworks.v11:
					return "1.1";
				case Frameworks.v1:
					return "1.0";
			}

			return null;
		}

		/// <summary>
		/// Any string not listed, including a truncated name such as "4.6", maps to none.
		/// </summary>
		private static Frameworks GetframeworkEnumFromString(string frm)
		{
			switch(frm)
			{
				case "4.5":
					return Frameworks.v45;
				case "4.0":
					return Frameworks.v4;
				case "3.5":
					return Frameworks.v35;
				case "3.0":
					return Frameworks.v3;
				case "2.0":
					return Frameworks.v2;
				case "1.1":
					return Frameworks.v11;
				case "1.0":
					return Frameworks.v1;
			}

			return Frameworks.none;
		}

		/// <summary>
		/// Thresholds are tested from highest to lowest, so the first match wins; e.g. 394000 fails
		/// 394271 but passes 393297 and gives v46.
		/// </summary>
		private static Frameworks Get45orMoreVersion(int releaseKey)
		{
			if(releaseKey >= 461808) {
				return Frameworks.v472;
			} else if(releaseKey >= 461308) {
				return Frameworks.v471;
			} else if(releaseKey >= 460798) {
				return Frameworks.v47;
			} else if(releaseKey >= 394802) {
				return Frameworks.v462;
			} else if(releaseKey >= 394271) {
				return Frameworks.v461;
			} else if(releaseKey >= 393297) {
				return Frameworks.v46;
			} else if(releaseKey >= 379893) {
				return Frameworks.v452;
			} else if(releaseKey >= 378675) {
				return Frameworks.v451;
			} else if(releaseKey >= 378389) {
				return Frameworks.v45;
			} else return Frameworks.none;
		}


		/// <summary>
		/// Returns the Caption of the first Win32_OperatingSystem instance, or "Unknown" if there
		/// is none or it has no caption.
		/// </summary>
		private static string GetOsVersion()
		{
			foreach(var x in new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>())
			{
				var version = x.GetPropertyValue("Caption");
				return version != null ? version.ToString() : "Unknown";
			}
			return "Unknown";
		}

		/// <summary>
		/// Matches on the WMI Version string prefix "6.3"; IsWindows10 below does the same with
		/// "10.".
		/// </summary>
		private static bool IsWindows81()
		{
			return new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem").Get().Cast<ManagementObject>()
				.Any(x => x.GetPropertyValue("Version").ToString().StartsWith("6.3"));
		}

		private static bool IsWindows10()
		{
			return new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem").Get().Cast<ManagementObject>()
				.Any(x => x.GetPropertyValue("Version").ToString().StartsWith("10."));
		}

		/// <summary>
		/// Gives the lowest Release value taken to mean the version is present, the reverse of
		/// Get45orMoreVersion; for v461 and v46 it is lower on Windows 10, and for v451 it differs
		/// on Windows 8.1. E.g. v461 gives 394254 on Windows 10 and 394271 elsewhere.
		/// </summary>
		private static int GetReleaseKey(Frameworks frameworks)
		{
			if(frameworks == Frameworks.v461)
			{
				if(IsWindows10())
					return 394254;
				return 394271;
			} else if(frameworks == Frameworks.v46)
			{
				if(IsWindows10())
					return 393295;
				return 393297;
			} else if(frameworks == Frameworks.v452)
			{
				return 379893;
			} else if(frameworks == Frameworks.v451)
			{
				if(IsWindows81())
				{
					return 378675;
				}
				return 378758;
			} else if(frameworks == Frameworks.v45)
			{
				return 378389;
			} else if(frameworks > Frameworks.v461)
			{
				// Any value comparing greater than v461 lands here: v472, v471 and v47 get their
				// own values and any other gets 394802.
				return frameworks == Frameworks.v472 ? 461808 : frameworks == Frameworks.v471 ? 461308 : frameworks == Frameworks.v47 ? 460798 : 394802;
			} else return 0;
		}

		/// <summary>
		/// Versions above v4 are decided by the Release value, and the rest by subkey names.
		/// </summary>
		public static bool FrameworkInstalled(Frameworks framework)
		{
			if(framework > Frameworks.v4)
			{
				using(RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
				{
					var releaseKey = Convert.ToInt32(rk.GetValue("Release"));
					var releaseKeyToCheck = GetReleaseKey(framework);
					// Installed means the machine's Release is at least the required one, e.g.
					// 394802 meets the v461 need of 394271.
					return releaseKeyToCheck <= releaseKey;
				}
			}
			var strFromEnum = GetframeworkVersionFromEnum(framework);

			using(RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
			{
				var versionNames = ndpKey.GetSubKeyNames();

				for(int i = 0; i < versionNames.Length; i++)
				{
					// Drops the leading character and truncates to three characters, exactly as
					// GetLatestFramework does, so "v3.5" compares as "3.5".
					var strVersionName = versionNames[i].Remove(0, 1);

					if(strVersionName.Length > 3)
					{
						strVersionName = strVersionName.Substring(0, 3);
					}

					if(strVersionName == strFromEnum) return true;
				}
			}
			return false;
		}
	}

    public static class FrameworkInstallerStrategy
    {
        /// <summary>
        /// The installer is held in a static field shared by all calls; each Install call replaces
        /// it before using it.
        /// </summary>
        private static FrameworkInstaller frameworkInstaller;

        public static InstallationResult Install(Frameworks framework)
        {
            // Only v45 has an installer; any other value throws NotSupportedException with an
            // Italian message.
            if (framework == Frameworks.v45)
            {
                frameworkInstaller = new FrameworkInstallerv45();
            }
            else throw new NotSupportedException(string.Format("Installazione del framework {0} non disponibile.", framework));

            return frameworkInstaller.Install();
        }
    }

    public class InstallationResult
    {
        public enum FaultReasons { CouldntDownloadFile, UserAborted, FatalError, NotSupportedByMachine, None }
        /// <summary>
        /// The raw code is kept as a string so that codes made up here, "404" and "1602", sit
        /// beside real process exit codes.
        /// </summary>
        private readonly string _exitCode;

        public InstallationResult(string exitCode)
        {
            _exitCode = exitCode;
        }

        /// <summary>
        /// 1641 and 3010 count as success that needs a restart, so Success also accepts them.
        /// </summary>
        public bool RebootNeeded { get { return _exitCode == "1641" || _exitCode == "3010"; } }
        public bool Success
        {
            get
            {
                if (_exitCode == "0" || _exitCode == "1641" || _exitCode == "3010")
                    return true;
                return false;
            }
        }

        public string FaultReasonDescription
        {
            get
            {
                // None, which covers success and any unmapped code, has no description and yields
                // null.
                switch (FaultReason)
                {
                    case FaultReasons.UserAborted:
                        return "Installazione annullata dall'utente.";
                    case FaultReasons.FatalError:
                        return "Errore irreversibile durante l'installazione.";
                    case FaultReasons.NotSupportedByMachine:
                        return "il computer non soddisfa i requisiti di sistema.";
                    case FaultReasons.CouldntDownloadFile:
                        return "Download del file di installazione fallito.";
                }
                return null;
            }
        }

        public FaultReasons FaultReason
        {
            get
            {
                // "404" comes from a failed download and "1602" from a failed process start, both
                // set by FrameworkInstallerv45, as well as from the setup itself.
                switch (_exitCode)
                {
                    case "1602":
                        return FaultReasons.UserAborted;
                    case "1603":
                        return FaultReasons.FatalError;
                    case "5100":
                        return FaultReasons.NotSupportedByMachine;
                    case "404":
                        return FaultReasons.CouldntDownloadFile;
                    default:
                        return FaultReasons.None;
                }
            }
        }

        public override string ToString()
        {
            // The parts are joined without separators or line breaks.
            string ret = string.Format("Exit code = {0}", _exitCode);
            ret += string.Format("RebootNeeded = {0}", RebootNeeded);
            ret += string.Format("Success = {0}", Success);
            ret += string.Format("FaultReasonDescription = {0}", FaultReasonDescription);
            ret += string.Format("FaultReason = {0}", FaultReason);

            return ret;
        }
    }

	class FrameworkInstallerv45 : FrameworkInstaller
	{
	    public InstallationResult Install()
	    {
			using(System.Net.WebClient wc = new System.Net.WebClient())
	        {
	            try
	            {
	                // An existing setup file is reused, so the download happens only on the first
	                // run or after the file is removed.
	                if (!System.IO.File.Exists("C:\\Gb\\Servizio\\dotNetFx45_Full_setup.exe"))
	                {
	                    if (!System.IO.Directory.Exists("C:\\Gb\\Servizio"))
	                    {
	                        System.IO.Directory.CreateDirectory("C:\\Gb\\Servizio");
	                    }
	                    // Over HTTPS, into a side file that takes the installer's name only once complete,
	                    // so an interrupted download is never run.
	                    wc.DownloadFile("https://downloads.example/servizio/Framework/dotNetFx45_Full_setup.exe",
						                "C:\\Gb\\Servizio\\dotNetFx45_Full_setup.exe.part");
	                    System.IO.File.Move("C:\\Gb\\Servizio\\dotNetFx45_Full_setup.exe.part", "C:\\Gb\\Servizio\\dotNetFx45_Full_setup.exe");
	                }
	            }
	            catch (System.Net.WebException)
	            {
	                // Only WebException is caught; it becomes the "404" code that maps to
	                // CouldntDownloadFile.
	                return new InstallationResult("404");
	            }
	        }

	        // Runs the setup with its own progress window and error report, and lets it ask before
	        // a restart.
	        var procInfo = new ProcessStartInfo("C:\\Gb\\Servizio\\dotNetFx45_Full_setup.exe", "/passive /showfinalerror /promptrestart");
	        procInfo.UseShellExecute = true;

	        var exitCode = "";

	        try
	        {
	            using (var proc = System.Diagnostics.Process.Start(procInfo))
	            {
	                // Blocks until setup ends, so Install returns only after the installation
	                // finishes.
	                proc.WaitForExit();
	                exitCode = proc.ExitCode.ToString(CultureInfo.InvariantCulture);
	            }
	        }
	        catch (Exception)
	        {
	            // Any failure to start or wait on the process is reported as a user abort,
	            // whatever its cause.
	            return new InstallationResult("1602"); //Installazione annullata dall'utente.
	        }

	        return new InstallationResult(exitCode);
	    }
	}
}
