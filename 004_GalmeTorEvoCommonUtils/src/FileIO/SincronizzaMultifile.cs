/*
 * On cloud installations only, starts the Sincronizzatore executable to synchronize the
 * Entratel-Multifile data of one company and year. A marker file AggiornamentoInCorso.txt in that
 * folder blocks a new run while it is younger than ten minutes. The result is false only when such
 * a fresh marker exists; every other path returns true, including non-cloud installs, an unusable
 * folder, a failed GbTerminal08 call and a launched process.
 */
using System.IO;
using GalmeTor.Evo.Common.Utils.Function;
using System.Diagnostics;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
    public static class SincronizzaMultifile
    {
        public static bool SincronizzaEntratelMultifileCloud(string pathGb, string username, string codDitta, int anno, string licenza)
        {
            var ok = true;

            if (!CommonFunction.IsGbSuCloud())
            {
                return ok;
            }

            string percorsoMultifileLocale = pathGb + @"\Entratel-Multifile";
            Directory.CreateDirectory(percorsoMultifileLocale);
            if (!Directory.Exists(percorsoMultifileLocale))
            {
                return ok;
            }

            var fileAggiornamentoInCorso = pathGb + @"\Entratel-Multifile\AggiornamentoInCorso.txt";
            if (File.Exists(fileAggiornamentoInCorso))
            {
                // A marker last written more than ten minutes ago is deleted, so a run left behind
                // does not block synchronization for ever.
                if ((System.DateTime.Now - System.IO.File.GetLastWriteTime(fileAggiornamentoInCorso)).TotalMinutes > 10)
                {
                    CommonFunction.EliminaFile(fileAggiornamentoInCorso);
                }
            }

            if (!File.Exists(fileAggiornamentoInCorso))
            {
                if (!ConfigureNetUse.GbTerminal08(pathGb, username))
                {
                    return ok;
                }

                var exeImportazioneApplicazione = new Process();
                // All parameters travel as one quoted, comma-separated Key=Value argument.
                exeImportazioneApplicazione.StartInfo.Arguments = string.Format("\"CodDitta={0},TipoGestione=SINCRONIZZAENTRATEL,Anno={1},PathGb={2},Username={3},Parameters=SOLOMULTI,Licenza={4}\"", codDitta, anno, pathGb, username, licenza);
                exeImportazioneApplicazione.StartInfo.FileName = CommonFunction.GetProgrDirectoryCheckG(pathGb) + "GalmeTor.Evo.Gestioni.Sincronizzatore.exe";
                exeImportazioneApplicazione.Start();
                // Waits at most ten seconds; if the process is still running it keeps running, and
                // the method returns true anyway.
                exeImportazioneApplicazione.WaitForExit(10000);
            }
            else
            {
                ok = false;
            }

            return ok;
        }
    }
}
