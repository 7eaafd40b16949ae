/*
 * Writes a one-line batch file that runs net use to connect a network share, runs it with no
 * window and redirected output, and waits up to five seconds. It then deletes the file and returns
 * true; false comes back only when the file is missing after writing.
 */
using System.Diagnostics;
using System.IO;
using GalmeTor.Evo.Common.Utils.Function;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
	public static class ConfigureNetUse
	{
		public static bool GbTerminal08(string pathGb, string username)
		{
			bool bRet = false;
			// Example: pathGb C:\Gb, user u1 and machine PC_01 give
			// C:\Gb\Servizio\Conn_u1_PC-01.bat.
			var path = string.Format(@"{0}\Servizio\Conn_{1}_{2}.bat", pathGb, username, System.Environment.MachineName.Replace("_", "-"));

			using(StreamWriter sw = File.CreateText(path))
			{
				sw.WriteLine("net use \\\\fileserver.example\\Entratel /user:entratel-user PASSWORD_PLACEHOLDER");
			}

			if(File.Exists(path))
			{
				var timer = 5000;

				var proc = new Process();
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardError = true;
				proc.StartInfo.RedirectStandardOutput = true;
				proc.StartInfo.RedirectStandardOutput = true;
				proc.StartInfo.FileName = path;
				proc.Start();
				proc.BeginOutputReadLine();
				proc.BeginErrorReadLine();
				proc.WaitForExit(timer);

				CommonFunction.EliminaFile(path);
				bRet = true;
			}

			return bRet;
		}
	}
}
