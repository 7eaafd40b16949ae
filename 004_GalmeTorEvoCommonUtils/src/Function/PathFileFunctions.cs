/*
 * Builds the folder and file paths of the application's data tree under a root folder pathGb. It
 * also offers helpers that normalize paths, map drive letters to UNC shares and split file names.
 * Most builders are pure string work. CreaFileEvoAgg is the only one that creates folders and
 * writes a file, while GetUncPath, GetExecutingDirectoryName, PathIsFile and RicavaPathFile query
 * the system. Some builders use Path.Combine, which inserts separators itself, and others use
 * interpolation, which writes them literally, so some expect pathGb with a trailing backslash and
 * some without. Print and temp names embed the current date and time, to the second or, in the V1
 * variants, to the millisecond.
 */
namespace GalmeTor.Evo.Common.Utils.Function
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Parte relativa alle funzioni sui path e file richiesti per salvataggio
    /// </summary>
    public static class PathFileFunctions
    {
        /// <summary>
        /// Folder-name segments reused by the builders below. Changing one moves every path that
        /// combines it.
        /// </summary>
        public static readonly string APP = "App";

        public static readonly string CONSOLE_TELEMATICA = "ConsoleTelematica";

        public static readonly string DITTE = "Ditte";

        public static readonly string IMMAGINI = "Immagini";

        public static readonly string SERVIZIO = "Servizio";

        public static readonly string STAMPE = "Stampe";

        public static readonly string TMP = "Tmp";

        /// <summary>
        /// Two backslashes: the pattern the normalizers collapse and the UNC prefix
        /// NormalizzaPathServer puts back.
        /// </summary>
        private const string _barraBarra = @"\\";

        /// <summary>
        /// Win32 call that returns the remote share a local drive name such as Z: is mapped to.
        /// length is the buffer size in characters on input and the needed size on output. A return
        /// value of 0 means success.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int WNetGetConnection(
            [MarshalAs(UnmanagedType.LPTStr)] string localName,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName,
            ref int length);

        /// <summary>
        /// With pathGb C:\Gb and codDitta 01 this gives C:\Gb\App\Ditte\01\Immagini. Path.Combine
        /// throws on a null segment, and a rooted codDitta would discard everything before it.
        /// </summary>
        public static string CartellaImmaginiLogoDitta(string pathGb, string codDitta)
        {
            string path = Path.Combine(pathGb, APP, DITTE, codDitta, IMMAGINI);
            return path;
        }

        public static string CartellaPathDitta(string pathGb, string codDitta)
        {
            string path = Path.Combine(pathGb, APP, DITTE, codDitta);
            return path;
        }

        public static string CartellaStampeTmpPath(string pathGb)
        {
            string path = Path.Combine(pathGb, APP, STAMPE, TMP);
            return path;
        }

        /// <summary>
        /// Unlike CartellaStampeTmpPath, the company code sits between Stampe and Tmp:
        /// pathGb\App\Stampe\codDitta\Tmp.
        /// </summary>
        public static string CartellaStampeTmpPathDitta(string pathGb, string codDitta)
        {
            string path = Path.Combine(pathGb, APP, STAMPE, codDitta, TMP);
            return path;
        }

        public static string CartellaTmpUtenteDataOra(string pathGb, string cartellaUlteriore, string username)
        {
            // The last segment joins the extra folder, the user name and a time-plus-random
            // suffix. Export and user1 give App\Tmp\Export_user1_<date>_<time>_<n>, and an empty
            // extra folder leaves a leading underscore.
            string path = Path.Combine(pathGb, APP, TMP, $"{cartellaUlteriore}_{username}_{DataOraRandomStringPerFile()}");
            return path;
        }

        public static void CreaFileEvoAgg(string pathGb, int anno, string descBreveApp, string codDitta, string nomeFileEvoAgg)
        {
            // '****************************************
            // ' Procedura che crea il file per evoagg per forzare il cambio di versione o per azzerare il middleware
            // '****************************************
            try
            {
                // Built by interpolation, so pathGb needs no trailing backslash, or the path gets
                // a double one. An existing file is left untouched, so the content is written only
                // when the file is missing.
                string pathFullFile = $"{pathGb}\\App\\Mods\\{anno}\\{descBreveApp}\\{codDitta}\\{nomeFileEvoAgg}";
                if (!File.Exists(pathFullFile))
                {
                    string pathFolder = Path.GetDirectoryName(pathFullFile);
                    if (!Directory.Exists(pathFolder))
                    {
                        // Se non esiste il folder lo creo
                        Directory.CreateDirectory(pathFolder);
                    }

                    // The using block flushes and closes the writer, so the text is on disk when
                    // the method returns.
                    using (var wri = new StreamWriter(pathFullFile))
                    {
                        wri.Write("AGGIORNA");
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing keeps the same exception object and stack trace, so I/O errors reach
                // the caller unchanged.
                throw;
            }
        }

        public static string DataOraRandomStringPerFile()
        {
            // The upper bound of Random.Next is exclusive, so the suffix runs from 1 to 9998.
            int rand = new Random().Next(1, 9999);
            // Date and time follow the current culture's short date and long time patterns, and
            // only / and : are removed. With dd/MM/yyyy and HH:mm:ss the stamp reads
            // ddMMyyyy_HHmmss_n, while separators such as . or - would remain.
            string nomeFile = $"{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}_{rand}";
            return nomeFile;
        }

        /// <summary>
        /// Same folder as DatiExtPath and CartellaPathDitta, plus the file name Gb_DatiExt.Mdb.
        /// </summary>
        public static string DatiExtFullFilePath(string pathGb, string codDitta)
        {
            string path = Path.Combine(pathGb, APP, DITTE, codDitta, "Gb_DatiExt.Mdb");
            return path;
        }

        public static string DatiExtPath(string pathGb, string codDitta)
        {
            string path = Path.Combine(pathGb, APP, DITTE, codDitta);
            return path;
        }

        public static string GetExecutingDirectoryName()
        {
            // CodeBase is a file URI; LocalPath gives the path with all escaped characters
            // turned back.
            var uri = new Uri(System.Reflection.Assembly.GetEntryAssembly().GetName().CodeBase);
            var dir = new FileInfo(uri.LocalPath).Directory.FullName;
            return dir.Replace("%20", " "); // Fondamentale mettere il replace del Uri in quanto restituisce il path del programma in UrlEncode
        }

        public static string GetPathConBarraFinale(this string path)
        {
            // Null, empty or whitespace-only input gives an empty string, not a lone backslash.
            // Otherwise the trimmed path gets a backslash only if it lacks one, so " C:\Gb "
            // becomes "C:\Gb\". A path ending in / still gets a backslash.
            if (path == null || path.Trim().Length == 0) return string.Empty;
            else
            {
                string pathTmp = path.Trim();
                if (pathTmp[pathTmp.Length - 1] != '\\') pathTmp += "\\";
                return pathTmp;
            }
        }

        public static string GetPathXmlAnteprimaFatturaImportataPaHtml(string codDitta, string pathGb, string anno)
        {
            // pathGb is written directly before App, so it must already end with a backslash, for
            // instance through GetPathConBarraFinale. The same holds for the other builders here
            // that write {pathGb}App or {pathGb}ConsoleTelematica. This result ends with a
            // backslash.
            string pathDocumentoDefault = $@"{pathGb}App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}\Importate\Anteprima\";
            return pathDocumentoDefault;
        }

        public static string GetPathXmlAnteprimaFatturaPaHtml(string codDitta, string pathGb, string anno)
        {
            string pathDocumentoDefault = $@"{pathGb}App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}\Anteprima\";
            return pathDocumentoDefault;
        }

        public static string GetPathXmlFinaleDatiFattureAutentica(string pathGb, string anno, string ditta, string periodo)
        {
            // Same trailing-backslash rule for pathGb. The result has no final backslash.
            string path = $@"{pathGb}ConsoleTelematica\DatiFatture\{anno}\{ditta}\{periodo}\Autentica";
            return path;
        }

        public static string GetPathXmlFinaleFatturaPa(string codDitta, string nomeFile, string pathGb, string anno)
        {
            // nomeFile becomes the last segment under the year folder, with no separator added
            // after it.
            string pathDocumentoDefault = $@"{pathGb}App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}\{nomeFile}";

            return pathDocumentoDefault;
        }

        public static string GetPathXmlFinaleLiquidazioneIvaAutentica(string pathGb, string anno, string ditta)
        {
            string path = $@"{pathGb}ConsoleTelematica\LP_IVA\{anno}\{ditta}\Autentica";
            return path;
        }

        public static string GetPercorsoBaseConsoleTelematicaAnno(string descBreveApp, string codDitta, int anno, int periodo = 0)
        {
            // A relative path with no root. A periodo of 0 omits the last segment: descBreveApp X,
            // ditta 01 and periodo 3 give ConsoleTelematica\X\<anno>\01\3, while periodo 0 ends at
            // \01.
            string path = periodo == 0 ? $"{CONSOLE_TELEMATICA}\\{descBreveApp}\\{anno}\\{codDitta}" : $"{CONSOLE_TELEMATICA}\\{descBreveApp}\\{anno}\\{codDitta}\\{periodo}";

            return path;
        }

        public static string GetPercorsoDbDati(string pathGb, string anno, string descBreve, string codDitta)
        {
            // Here a backslash is added after pathGb, the opposite rule from the preview paths. A
            // pathGb that already ends in one yields a double backslash, which
            // NormalizzaPathCompleta can collapse.
            string dbPath = $@"{pathGb}\App\Dati\{anno}\{descBreve}\{codDitta}\Dati.Mdb";
            return dbPath;
        }

        /// <summary>
        /// This and the next three builders return paths relative to pathGb, starting at App with
        /// no leading backslash.
        /// </summary>
        public static string GetPercorsoFatturaDeleghe(string codDitta, string anno)
        {
            string path = $@"App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}\Deleghe";
            return path;
        }

        public static string GetPercorsoFatturaXmlPa(string codDitta, string anno)
        {
            string path = $@"App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}";
            return path;
        }

        public static string GetPercorsoFattureXmlImportate(string codDitta, int anno)
        {
            string path = $@"App\Ditte\{codDitta}\Doc\FatturaElettronica\{anno}\Importate";
            return path;
        }

        public static string GetPercorsoCorrispettiviXmlImportati(string codDitta, int anno)
        {
            string path = $@"App\Ditte\{codDitta}\Doc\CorrispettiviTelematici\{anno}\Importati";
            return path;
        }

        public static string GetPathXmlAnteprimaCorrispettiviImportatiHtml(string codDitta, string pathGb, string anno)
        {
            string pathDocumentoDefault = $@"{pathGb}App\Ditte\{codDitta}\Doc\CorrispettiviTelematici\{anno}\Importati\Anteprima\";
            return pathDocumentoDefault;
        }

        public static string GetPercorsoFileDaFolderApp(string percorsoCompleto, string pathGb)
        {
            // Replaces every occurrence of pathGb, case-sensitively, with a single backslash:
            // C:\Gb\App\x.pdf with pathGb C:\Gb\ becomes \App\x.pdf. If pathGb is absent, the
            // input comes back unchanged. An empty pathGb makes Replace throw.
            string percorsoApp = percorsoCompleto.Replace(pathGb, @"\");
            return percorsoApp;
        }

        public static string GetPercorsoServizio(string pathGb)
        {
            // Ends with a backslash. pathGb should have none, or the result contains a double one.
            string pathServizio = $"{pathGb}\\{SERVIZIO}\\";
            return pathServizio;
        }

        public static string GetUncPath(string originalPath)
        {
            var sb = new StringBuilder(512);
            int size = sb.Capacity;
            // Only drive-letter paths longer than two characters, such as Z:\x, are looked up. UNC
            // paths, relative paths and a bare Z: come back unchanged.
            if (originalPath.Length > 2 && originalPath[1] == ':')
            {
                char c = originalPath[0];
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    // Only the drive part, such as Z:, is queried. Any non-zero result, for
                    // instance a drive not mapped to a share or a buffer that is too small, falls
                    // through to returning the input.
                    int error = WNetGetConnection(originalPath.Substring(0, 2), sb, ref size);
                    if (error == 0)
                    {
                        var dir = new DirectoryInfo(originalPath);
                        // Strips the root from the full path and joins the rest to the share.
                        // Z:\Dati\a.txt with Z: mapped to \\srv\share becomes
                        // \\srv\share\Dati\a.txt.
                        string path = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                        return Path.Combine(sb.ToString().TrimEnd(), path);
                    }
                }
            }
            return originalPath;
        }

        [Obsolete("Usare la firma NomeFileCompletoMergerV1 in quanto nel nome del file vengono riportati anche i ms")]
        public static string NomeFileCompletoMerger(string pathGb, string codDitta, string descBreve, int anno)
        {
            // Every Tmp anywhere in the string becomes TmpMerger, including any inside pathGb,
            // codDitta or descBreve. Each double underscore is then collapsed, such as the one an
            // empty descBreve leaves.
            string path = $"{CartellaStampeTmpPathDitta(pathGb, codDitta)}\\{NomeFileStampaPdfDitta(codDitta, descBreve, anno)}".Replace("Tmp", "TmpMerger").Replace("__", "_");
            return path;
        }

        public static string NomeFileCompletoMergerV1(string pathGb, string codDitta, string descBreve, int anno)
        {
            // Same folder and replacements as NomeFileCompletoMerger. Only the file name differs,
            // because it carries milliseconds.
            string path = $"{CartellaStampeTmpPathDitta(pathGb, codDitta)}\\{NomeFileStampaPdfDittaV1(codDitta, descBreve, anno)}".Replace("Tmp", "TmpMerger").Replace("__", "_");
            return path;
        }

        public static string NomeFileStampaCompletoPdf(string pathGb, string descBreve, int anno)
        {
            // Joins the shared Stampe\Tmp folder, which has no company level, with a name stamped
            // to the second.
            string nomeIutta = $@"{CartellaStampeTmpPath(pathGb)}\{NomeFileStampaPdf(descBreve, anno)}";

            return nomeIutta;
        }

        public static string NomeFileStampaCompletoPdf(string pathGb, string descBreve, int anno, string gestione)
        {
            string nomeIutta = $@"{CartellaStampeTmpPath(pathGb)}\{NomeFileStampaPdf(descBreve, anno, gestione)}";

            return nomeIutta;
        }

        public static string NomeFileStampaCompletoPdfDitta(string pathGb, string codDitta, string descBreve, int anno)
        {
            string nomeIutta = $@"{CartellaStampeTmpPathDitta(pathGb, codDitta)}\{NomeFileStampaPdfDitta(codDitta, descBreve, anno)}";

            return nomeIutta;
        }

        public static string NomeFileStampaCompletoPdfDitta(string pathGb, string codDitta, string descBreve, int anno, string gestione)
        {
            string nomeIutta = $@"{CartellaStampeTmpPathDitta(pathGb, codDitta)}\{NomeFileStampaPdfDitta(codDitta, descBreve, anno, gestione)}";

            return nomeIutta;
        }

        public static string NomeFileStampaPdf(string descBreve, int anno)
        {
            // The stamp goes down to the second, so two calls with the same descBreve and anno in
            // the same second return the same name.
            string nomeTmp = $"{descBreve}_{anno}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}.pdf";
            return nomeTmp;
        }

        public static string NomeFileStampaPdf(string descBreve, int anno, string gestione)
        {
            // gestione sits between descBreve and anno.
            string nomeTmp = $"{descBreve}_{gestione}_{anno}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}.pdf";
            return nomeTmp;
        }

        public static string NomeFileStampaPdfDitta(string codDitta, string descBreve, int anno)
        {
            string nomeTmp = $"{codDitta}_{descBreve}_{anno}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}.pdf";
            return nomeTmp;
        }

        public static string NomeFileStampaPdfDitta(string codDitta, string descBreve, int anno, string gestione)
        {
            string nomeTmp = $"{codDitta}_{descBreve}_{gestione}_{anno}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}.pdf";

            return nomeTmp;
        }

        public static string NomeFileStampaPdfDittaV1(string codDitta, string descBreve, int anno)
        {
            // The fixed HH:mm:ss.fff format gives a 24-hour time with milliseconds, so
            // 14:05:09.123 becomes 140509123 whatever the culture's long time pattern. The date
            // part still follows the culture.
            string nomeTmp = $"{codDitta}_{descBreve}_{anno}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToString("HH:mm:ss.fff").Replace(":", "").Replace(".", "")}.pdf";
            return nomeTmp;
        }

        public static string NomeFileStampaPdfSenzaAnno(string gestione)
        {
            // No year or company in the name: gestione_date_time.pdf, to the second.
            string nomeTmp = $"{gestione}_{DateTime.Now.ToShortDateString().Replace("/", "")}_{DateTime.Now.ToLongTimeString().Replace(":", "")}.pdf";
            return nomeTmp;
        }

        public static string NormalizzaPathCompleta(this string path)
        {
            // Loops because one Replace pass handles non-overlapping pairs, so three backslashes
            // become two after the first pass and one after the second. A leading UNC \\ is
            // collapsed too. NormalizzaPathServer keeps it.
            while (path.Contains(_barraBarra))
            {
                path = path.Replace(_barraBarra, @"\");
            }

            return path;
        }

        public static string NormalizzaPathServer(this string path)
        {
            // Checked before collapsing, because the loop removes the UNC prefix. \\srv\\share\\x
            // becomes \srv\share\x and then \\srv\share\x.
            bool isNetworkPath = path.StartsWith(_barraBarra);

            while (path.Contains(_barraBarra))
            {
                path = path.Replace(_barraBarra, @"\");
            }

            if (isNetworkPath)
            {
                if (path.StartsWith(@"\"))
                {
                    path = _barraBarra + path.Substring(1, path.Length - 1);
                }
            }

            return path;
        }

        public static string PathApp(string pathGb)
        {
            // Unlike the other Path.Combine builders, this one ends with a backslash.
            string path = $@"{Path.Combine(pathGb, APP)}\";
            return path;
        }

        public static string PathBaseDit(string pathGb)
        {
            string dbPath = Path.Combine(pathGb, APP, "BASE", "DIT");
            return dbPath;
        }

        public static bool PathIsFile(string path)
        {
            // GetAttributes throws when the path does not exist, so this suits existing paths
            // only. Anything that is not a directory counts as a file.
            FileAttributes attr = File.GetAttributes(path);
            return !attr.HasFlag(FileAttributes.Directory);
        }

        public static string RicavaNomeFile(this string nomeFileCompleto)
        {
            // A path ending in a separator yields an empty name.
            string nomeFile = Path.GetFileName(nomeFileCompleto);
            return nomeFile;
        }

        public static string RicavaPathFile(this string nomeFileCompleto)
        {
            // For an existing file this gives its directory with no trailing backslash. Otherwise
            // the file-name text is deleted from the string and the trailing backslash stays:
            // C:\a\b.txt gives C:\a when the file exists and C:\a\ when it is missing. Every
            // occurrence of the name is removed. A path ending in a backslash makes Replace throw,
            // because the name is then empty.
            string path = File.Exists(nomeFileCompleto) ? new FileInfo(nomeFileCompleto).Directory.FullName : nomeFileCompleto.Replace(RicavaNomeFile(nomeFileCompleto), string.Empty);
            return path;
        }

        public static string RicavaPathTmpLibriInventari(string pathDocumentoDefault)
        {
            // Based in the system temp folder. If pathDocumentoDefault is itself rooted,
            // Path.Combine returns it alone.
            string path = Path.Combine(Path.GetTempPath(), pathDocumentoDefault);

            return path;
        }

        public static string RicevuteConsole(string pathGb, string codDitta, int anno, string periodo)
        {
            // Gives pathGb\ConsoleTelematica\Esterometro\anno\codDitta\periodo\Ricevute.
            string path = Path.Combine(pathGb, @"ConsoleTelematica", @"Esterometro", anno.ToString(), codDitta, periodo, @"Ricevute");
            return path;
        }

        public static string StampeDefinitive(string pathGb, string codDitta, int anno)
        {
            // Final prints go under pathGb\App\Stampe\codDitta\anno\Definitive, outside the Tmp
            // folders.
            string path = Path.Combine(pathGb, @"App", @"Stampe", codDitta, anno.ToString(), @"Definitive");
            return path;
        }
    }
}
