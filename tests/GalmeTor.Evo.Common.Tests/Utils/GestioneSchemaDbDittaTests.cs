/*
 * Tests the per-company database update checks. UltimoAggiornamentoExt compares the stamp stored
 * for one database in CheckDatabaseDitta.gb with the source update time, and runs CtrlDataBase.exe
 * from the Prog folder only when the stamp is older. UltimiAggiornamentiDittaExt does this for
 * each of the company's three databases. Every run appends a line to CtrlDataBase.log in the
 * company folder, which the tests read back. The constructor builds the folder tree under a unique
 * temporary path, with two of the three database files, the stamp file and a copy of the
 * executable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Master;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    /// <summary>
    /// Lays out a company under a temporary pathGb with the database-check stand-in
    /// (stubs/bin/CtrlDataBase.exe, found on PATH) in its program folder.
    /// </summary>
    public class GestioneSchemaDbDittaTests : IDisposable
    {
        /// <summary>
        /// The source update time shared by every UltimoAggiornamento built here; a database stamp
        /// older than this marks the database as outdated.
        /// </summary>
        private static readonly DateTime Sorgente = new DateTime(2024, 3, 1, 10, 0, 0);
        private readonly string _pathGb = Path.Combine(Path.GetTempPath(), "Gb_" + Guid.NewGuid().ToString("N"));
        private readonly string _dirDitta;

        public GestioneSchemaDbDittaTests()
        {
            // Italian culture makes the day/month dates in the stamp file parse as intended, so
            // the GB_CONTDITTA stamp equals Sorgente instead of reading as an earlier month.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            // Setup fails with a clear message when no PATH folder holds CtrlDataBase.exe.
            string standIn = Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator)
                .Select(d => Path.Combine(d, "CtrlDataBase.exe")).FirstOrDefault(File.Exists)
                ?? throw new InvalidOperationException("stubs/bin (CtrlDataBase.exe) must be on PATH");
            _dirDitta = Path.Combine(_pathGb, "App", "Ditte", "001");
            Directory.CreateDirectory(_dirDitta);
            File.WriteAllText(Path.Combine(_dirDitta, "Gb_Cont.mdb"), "");
            File.WriteAllText(Path.Combine(_dirDitta, "Gb_DatiEvo.mdb"), "");
            // The first stamp equals Sorgente, so GB_CONTDITTA is current; the second is older, so
            // GB_DATIEVO needs a check.
            File.WriteAllLines(Path.Combine(_dirDitta, "CheckDatabaseDitta.gb"), new[]
            {
                "$GB_CONTDITTA$01/03/2024 10:00:00$0$",
                "$GB_DATIEVO$01/01/2023 08:00:00$0$"
            });

            string prog = Path.Combine(_pathGb, "Prog");
            Directory.CreateDirectory(prog);
            // The executable is run from the Prog folder under the company root, so the copy has
            // to be placed there.
            File.Copy(standIn, Path.Combine(prog, "CtrlDataBase.exe"));
        }

        public void Dispose() => Directory.Delete(_pathGb, true);

        private static UltimoAggiornamento Ultimo(params OggettoDaAggiornare[] tabelle) =>
            new UltimoAggiornamento { DataUltimoAggiornamentoSorg = Sorgente, ListaOggettiDaAggiornare = tabelle.ToList() };

        /// <summary>
        /// Each line records one run of the check program, ending with the database, the tables
        /// passed (* when none are listed), the user and OK.
        /// </summary>
        private string[] Controlli() => File.ReadAllLines(Path.Combine(_dirDitta, "CtrlDataBase.log"));

        [Fact]
        public void AggiornaTutto_ChecksOnlyTheOutdatedDatabaseAndReportsTheMissingOne()
        {
            var ditta = new UltimiAggiornamentiDittaExt("001", _pathGb, "A", "mario", "LIC",
                new UltimiAggiornamentiDatabaseDitta(Ultimo(), Ultimo(), Ultimo()));

            var risposte = ditta.AggiornaTutto();

            var ext = risposte.Single(r => r.DittaDbTypes == DittaDbTypes.GB_DATIEXT);
            var evo = risposte.Single(r => r.DittaDbTypes == DittaDbTypes.GB_DATIEVO);
            var cont = risposte.Single(r => r.DittaDbTypes == DittaDbTypes.GB_CONTDITTA);
            // Gb_DatiExt.mdb was never created, so that database is reported missing instead of
            // checked. The outdated GB_DATIEVO is checked exactly once, and the current
            // GB_CONTDITTA is left alone.
            Assert.True(ext.DataBaseNonPresente);
            Assert.True(evo.AggiornamentoNecessario && evo.AggiornamentoEffettuato && evo.IsAggiornato());
            Assert.False(cont.AggiornamentoNecessario);
            // A single missing database is enough for the whole set to count as not updated.
            Assert.True(risposte.IsNotAggiornato);
            Assert.EndsWith(" GB_DATIEVO * mario OK", Assert.Single(Controlli()));

            // Once the file exists, the same database is no longer reported as missing.
            File.WriteAllText(Path.Combine(_dirDitta, "Gb_DatiExt.mdb"), "");
            Assert.False(ditta.UltimoAggiornamentoDatiExt.Aggiorna().DataBaseNonPresente);
        }

        [Fact]
        public void AggiornaSoloTabelleNecessarie_PassesTheChangedTablesAndRecordsTheUpdate()
        {
            var evo = new UltimoAggiornamentoExt("001", _pathGb, "A", "mario", "LIC", DittaDbTypes.GB_DATIEVO,
                Ultimo(new OggettoDaAggiornare { NomeTabella = "Dichiarativi", DataModifica = new DateTime(2023, 6, 1) },
                       new OggettoDaAggiornare { NomeTabella = "Soci", DataModifica = new DateTime(2022, 6, 1) },
                       new OggettoDaAggiornare { NomeTabella = "Allegati", DataModifica = new DateTime(2024, 2, 1) }));

            // Only tables changed after the stored GB_DATIEVO stamp are passed, so Soci, which is
            // older than the stamp, is left out of the list.
            Assert.True(evo.AggiornaSoloTabelleNecessarieNascosto().AggiornamentoEffettuato);

            Assert.EndsWith(" GB_DATIEVO Dichiarativi;Allegati; mario OK", Assert.Single(Controlli()));
            // A successful run stores Sorgente as the new stamp, so the next Aggiorna finds
            // nothing to do and adds no second log line.
            Assert.Equal(Sorgente, evo.DataUltimoAggiornamentoDittaFile);
            Assert.False(evo.Aggiorna().AggiornamentoNecessario);
            Assert.Single(Controlli());
        }

        [Fact]
        public void Aggiorna_IsNotDoneWhenTheCheckProgramCannotRun()
        {
            // Without the executable the check cannot start, so the update is still needed but not
            // done.
            File.Delete(Path.Combine(_pathGb, "Prog", "CtrlDataBase.exe"));
            var evo = new UltimoAggiornamentoExt("001", _pathGb, "A", "mario", "LIC", DittaDbTypes.GB_DATIEVO, Ultimo());

            var risposta = evo.Aggiorna();

            Assert.True(risposta.AggiornamentoNecessario);
            Assert.False(risposta.AggiornamentoEffettuato);
            Assert.False(risposta.IsAggiornato());
        }
    }
}
