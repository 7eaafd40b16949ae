// Common helpers of the Utils part that its files call by CommonFunction.X.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;

namespace GalmeTor.Evo.Common.Utils.Function
{
    public static class CommonFunction
    {
        /// <summary>
        /// Deletes the file when it exists.
        /// </summary>
        public static void EliminaFile(string pathFile)
        {
            if (File.Exists(pathFile))
                File.Delete(pathFile);
        }

        /// <summary>
        /// Deletes the folder and everything in it when it exists.
        /// </summary>
        public static void EliminaCartella(string pathCartella)
        {
            if (Directory.Exists(pathCartella))
                Directory.Delete(pathCartella, true);
        }

        public static bool IsOdd(int value)
        {
            return value % 2 != 0;
        }

        /// <summary>
        /// True while a debugger is attached to the program.
        /// </summary>
        public static bool IsDebug => Debugger.IsAttached;

        /// <summary>
        /// The program is on the cloud when the marker file C:\Gb\GbCloud.gb exists.
        /// </summary>
        public static bool IsGbSuCloud()
        {
            return File.Exists(@"C:\Gb\GbCloud.gb");
        }

        /// <summary>
        /// The program folder under pathGb (Prog), with its closing backslash.
        /// </summary>
        public static string GetProgrDirectoryCheckG(string pathGb)
        {
            return pathGb.GetPathConBarraFinale() + @"Prog\";
        }

        /// <summary>
        /// True when another process holds the file open; a missing file is not in use.
        /// </summary>
        public static bool IsFileInUse(string pathFile)
        {
            if (!File.Exists(pathFile)) return false;
            try
            {
                using (new FileStream(pathFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Takes the lock file nomeLock in cartella, waiting up to secondiAttesa seconds for it;
        /// true when it can't be had. The lock is never released by the callers: it lapses by
        /// itself secondiValidita seconds after it was taken.
        /// </summary>
        public static bool IsLockAttivo(string cartella, string nomeLock, int secondiAttesa, int secondiValidita)
        {
            string pathLock = Path.Combine(cartella, nomeLock + ".lock");
            var attesa = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    if (File.Exists(pathLock) && (DateTime.Now - File.GetLastWriteTime(pathLock)).TotalSeconds > secondiValidita)
                        File.Delete(pathLock);
                    using (var sw = new StreamWriter(new FileStream(pathLock, FileMode.CreateNew, FileAccess.Write, FileShare.None)))
                    {
                        sw.Write($"{Environment.MachineName} {Process.GetCurrentProcess().Id}");
                    }
                    return false;
                }
                catch (IOException)
                {
                    if (attesa.Elapsed.TotalSeconds >= secondiAttesa) return true;
                    Thread.Sleep(250);
                }
            }
        }

        /// <summary>
        /// Starts the company-database check program (Prog\CtrlDataBase.exe under pathGb) for the
        /// databases listed in db ("GB_CONTDITTA;"...) and, when tabelle is not empty, only those
        /// tables; waits for it to end and throws when it ends with an error code.
        /// </summary>
        public static void LanciaControlloDataBase(string pathGb, string accessSql, string codDitta, string db, string tabelle, string userName, string licenza)
        {
            using (var process = new Process())
            {
                process.StartInfo.FileName = GetProgrDirectoryCheckG(pathGb) + "CtrlDataBase.exe";
                process.StartInfo.Arguments = string.Format("\"PathGb={0},AccessSql={1},CodDitta={2},Database={3},Tabelle={4},Username={5},Licenza={6}\"", pathGb, accessSql, codDitta, db, tabelle, userName, licenza);
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(string.Format("Controllo database terminato con codice {0}", process.ExitCode));
            }
        }

        /// <summary>
        /// Google Chrome is installed when Windows lists chrome.exe under App Paths.
        /// </summary>
        public static bool IsGoogleChromeInstalled => IsAppPathRegistered("chrome.exe");

        /// <summary>
        /// Microsoft Edge is installed when Windows lists msedge.exe under App Paths.
        /// </summary>
        public static bool IsMicrosoftEdgeInstalled => IsAppPathRegistered("msedge.exe");

        private static bool IsAppPathRegistered(string exeName)
        {
            try
            {
                using (RegistryKey subkey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + exeName))
                {
                    return subkey != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ordinal string comparison where null equals the empty string.
        /// </summary>
        public static bool StringEquals(string a, string b)
        {
            return string.Equals(a ?? string.Empty, b ?? string.Empty, StringComparison.Ordinal);
        }

        /// <summary>
        /// True for the numeric primitive types and decimal, nullable ones too.
        /// </summary>
        public static bool IsNumericType(Type type)
        {
            if (type == null) return false;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return false;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The property named by a lambda such as x =&gt; x.Nome; a value type property comes wrapped in a Convert node.
        /// </summary>
        public static PropertyInfo GetMemberPropertyInfo<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;

            if (body is MemberExpression member && member.Member is PropertyInfo propertyInfo)
                return propertyInfo;

            throw new ArgumentException("L'espressione deve indicare una proprietà.", nameof(expression));
        }
    }
}
