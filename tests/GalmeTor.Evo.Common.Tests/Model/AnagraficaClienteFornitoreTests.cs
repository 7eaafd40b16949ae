/*
 * Tests a customer/supplier record's date-based site lookup and its change detection.
 * GetSedePrincipale and GetListaUlterioriSedi use history rows whose Dal–Al range holds the date
 * and otherwise fall back to the current sites. IsChangeDati4UpdatePianoConti compares only the
 * fields that matter for the chart of accounts, and the general-data parts compare with whitespace
 * normalised. The Cliente helper builds one baseline record, so each test changes a single thing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.DatiEvo;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AnagraficaClienteFornitoreTests
    {
        /// <summary>
        /// The baseline has one principal, one secondary and one deleted current site, plus one
        /// history row matching the general data; piva lets a test vary only the VAT number.
        /// </summary>
        private static AnagraficaClienteFornitore Cliente(string piva = "01234567890")
        {
            var cli = new AnagraficaClienteFornitore
            {
                DatiGenerici = new AnaCliForn_DatiGenerici { Denominazione = "", RagSocCognome = "Rossi", Nome = "Mario" },
                ListaDatiGenericiStorico = new List<AnaCliForn_DatiGenericiStorico>
                {
                    new AnaCliForn_DatiGenericiStorico { Denominazione = "", RagSocCognome = "Rossi", Nome = "Mario" }
                },
                ListaSedeAttuale = new List<AnaCliForn_Sede>
                {
                    new AnaCliForn_Sede { Principale = 1, Indirizzo = "Via Roma 1" },
                    new AnaCliForn_Sede { Principale = 0, Indirizzo = "Via Milano 2" },
                    new AnaCliForn_Sede { Principale = 0, Indirizzo = "Via Chiusa 3", Eliminato = 1 }
                }
            };
            // Anagrafica already exists on a new record, so only its fields are set here.
            cli.Anagrafica.PartitaIva = piva;
            cli.Anagrafica.CodiceFiscale = "RSSMRA80A01H501U";
            return cli;
        }

        [Fact]
        public void GetSedePrincipaleTakesTheHistoryValidOnTheDate()
        {
            var cli = Cliente();
            cli.ListaSedeStorico = new List<AnaCliForn_SedeStorico>
            {
                new AnaCliForn_SedeStorico { Principale = 1, Indirizzo = "Via Vecchia 9", Dal = new DateTime(2020, 1, 1), Al = new DateTime(2020, 12, 31) },
                new AnaCliForn_SedeStorico { Principale = 0, Indirizzo = "Via Secondaria 5", Dal = new DateTime(2020, 1, 1), Al = new DateTime(2020, 12, 31) }
            };

            // Al is inclusive.
            Assert.Equal("Via Vecchia 9", cli.GetSedePrincipale(new DateTime(2020, 12, 31)).Indirizzo);
            // Only the non-principal history row counts as a further site, and only the
            // Principale=1 row counts as principal.
            Assert.Equal("Via Secondaria 5", cli.GetListaUlterioriSedi(new DateTime(2020, 6, 1)).Single().Indirizzo);

            // Outside the history the current sites are used, deleted ones left out.
            Assert.Same(cli.ListaSedeAttuale[0], cli.GetSedePrincipale(new DateTime(2021, 1, 1)));
            // The Eliminato=1 site is left out, which leaves the one other non-principal site.
            Assert.Equal("Via Milano 2", cli.GetListaUlterioriSedi(new DateTime(2021, 1, 1)).Single().Indirizzo);
        }

        [Fact]
        public void GetSedePrincipaleWithNoPrincipalGivesAnEmptySite()
        {
            var cli = Cliente();
            // Removing the only Principale=1 site leaves no principal.
            cli.ListaSedeAttuale.RemoveAt(0);
            var sede = cli.GetSedePrincipale(DateTime.Today);
            Assert.NotNull(sede);
            // The fallback is a new site with no fields set, so callers need no null check.
            Assert.Null(sede.Indirizzo);
        }

        [Fact]
        public void IsChangeDati4UpdatePianoContiSeesChartFieldsOnly()
        {
            Assert.False(Cliente().IsChangeDati4UpdatePianoConti(Cliente()));
            // Read back trimmed and upper-cased, so case alone is no change.
            Assert.False(Cliente("01234567890 ").IsChangeDati4UpdatePianoConti(Cliente()));
            Assert.True(Cliente("09876543210").IsChangeDati4UpdatePianoConti(Cliente()));

            var altro = Cliente();
            altro.DatiGenerici.Nome = "Luigi";
            Assert.True(Cliente().IsChangeDati4UpdatePianoConti(altro));

            altro = Cliente();
            altro.ListaDatiGenericiStorico[0].Eliminato = 1;
            // Marking a history row deleted counts as a change even though its text is identical.
            Assert.True(Cliente().IsChangeDati4UpdatePianoConti(altro));

            altro = Cliente();
            altro.ListaDatiGenericiStorico.Add(new AnaCliForn_DatiGenericiStorico());
            // An extra history row counts as a change even when it is blank.
            Assert.True(Cliente().IsChangeDati4UpdatePianoConti(altro));

            // A missing part on either side counts as a change.
            altro = Cliente();
            altro.ListaDatiGenericiStorico = null;
            Assert.True(Cliente().IsChangeDati4UpdatePianoConti(altro));
        }

        [Fact]
        public void DatiGenericiChangeDetection()
        {
            var a = new AnaCliForn_DatiGenerici { Denominazione = "", RagSocCognome = "Rossi ", Nome = "Mario", Id = 1 };
            var b = new AnaCliForn_DatiGenerici { Denominazione = " ", RagSocCognome = "Rossi", Nome = "Mario", Id = 2 };
            // These compare equal despite a different Id, a trailing space in the surname and a
            // blank versus empty Denominazione, so Id is ignored and text is trimmed.
            Assert.True(a.Equals(b));
            b.CessatoRapportoDal = new DateTime(2022, 5, 1);
            // CessatoRapportoDal takes part in the comparison.
            Assert.False(a.Equals(b));

            var s1 = new AnaCliForn_DatiGenericiStorico { RagSocCognome = "Rossi", Dal = new DateTime(2020, 1, 1) };
            var s2 = new AnaCliForn_DatiGenericiStorico { RagSocCognome = "Rossi ", Dal = new DateTime(2020, 1, 1) };
            // The history type does not trim: the same trailing-space difference makes these two
            // unequal.
            Assert.False(s1.Equals(s2));
        }

        [Fact]
        public void DatiGenericiUlterioriChangeDetection()
        {
            // Two records with nothing to save are equal whatever Sesso says.
            Assert.True(new AnaCliForn_DatiGenericiUlteriori { Sesso = 1 }.Equals(new AnaCliForn_DatiGenericiUlteriori { Sesso = 2 }));

            var a = new AnaCliForn_DatiGenericiUlteriori { HomePage = "www.x.it", Note = "prima  riga" };
            var b = new AnaCliForn_DatiGenericiUlteriori { HomePage = "www.x.it", Note = " prima riga " };
            // With HomePage and Note set, the record needs saving.
            Assert.True(a.IsDaSalvare);
            // Note is compared without whitespace.
            Assert.True(a.Equals(b));
            b.Note = "seconda";
            Assert.False(a.Equals(b));
            b.Note = a.Note;
            // NascitaData also takes part in the comparison.
            b.NascitaData = new DateTime(1980, 1, 1);
            Assert.False(a.Equals(b));

            // Whitespace-only Note is stored as "" and does not make the record worth saving.
            var vuoto = new AnaCliForn_DatiGenericiUlteriori { Note = "   " };
            Assert.Equal("", vuoto.Note);
            Assert.False(vuoto.IsDaSalvare);
        }
    }
}
