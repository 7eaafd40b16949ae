/*
 * Tests AnagraficaDittaFlat, which holds the dated versions (Sub) of one company record together
 * with their child rows. Storicizza splits the version covering the new start date, closing it at
 * al and inserting a new version from dal. It then renumbers later versions and their children,
 * empties activities whose accounting regime has ended, moves the fiscal year and keeps only
 * officers in office in each version. VerificaAbilitazioneCampi blanks the fields that enablement
 * rules do not allow for the record's type and year. The Versione helper builds one fully
 * populated version, so each of these steps can be traced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using GalmeTor.Evo.Common.Model.Fix;
using GalmeTor.Evo.Common.Model.Tab;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AnagraficaDittaFlatTests
    {
        public AnagraficaDittaFlatTests()
        {
            // Every test runs under the it-IT culture; the constructor sets it and nothing
            // restores it afterwards.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        // Accounting regime 5 ends in 2019, regime 7 is open.
        private static readonly List<RegimeContabile> Regimi = new List<RegimeContabile>
        {
            new RegimeContabile { Codice = 5, Descrizione = "Vecchio", Dal = 2000, Al = 2019 },
            new RegimeContabile { Codice = 7, Descrizione = "Ordinario", Dal = 2000 }
        };

        // Regime 7 without special VAT regimes leads only to RF01.
        private static readonly ListRegimiFiscali RegimiFiscali = new ListRegimiFiscali
        {
            new RegimiFiscaliExt { RegimeFiscale = "RF01", RaccordoRegimiContabili = "7;8", RaccordoRegimiSpeciali = "" },
            new RegimiFiscaliExt { RegimeFiscale = "RF02", RaccordoRegimiContabili = "7", RaccordoRegimiSpeciali = "51" }
        };

        /// <summary>
        /// Builds one version of company D001 with the given sub, history flag and validity range.
        /// The fiscal year is the calendar year of al, or of dal when al is the open end date (year
        /// above 2100). The two activities take Progr progr and progr+10: the first on regime 5,
        /// which has ended, and the second on open regime 7 with fiscal regimes. Every child list
        /// gets one row tagged with sub, and the three officers have left, stayed or joined around
        /// 2020.
        /// </summary>
        private static AnagraficaDittaExt Versione(int sub, bool stor, DateTime dal, DateTime al, int progr)
        {
            var ana = new AnagraficaDittaExt
            {
                CodDitta = "D001", RagSoc = "Rossi Srl", Sub = sub, Stor = stor, Dal = dal, Al = al, Note = "nota",
                TipologiaAnagrafica = TipologiaAnagrafica.Sc, PIva_DataAttribuzione = new DateTime(2010, 3, 1),
                TipologiaEsercizio = TipologiaEsercizio.Solare, Esercizio_Dal = new DateTime(al.Year > 2100 ? dal.Year : al.Year, 1, 1), Esercizio_Al = new DateTime(al.Year > 2100 ? dal.Year : al.Year, 12, 31), Term_App_120 = 1
            };
            ana.ListCodAttDitte.Add(new CodAttDitteExt { CodDitta = "D001", Sub = sub, Progr = progr, CodAtt = "620100", RegCont = 5, ListRegimiContabili = Regimi });
            ana.ListCodAttDitte.Add(new CodAttDitteExt { CodDitta = "D001", Sub = sub, Progr = progr + 10, CodAtt = "702200", RegCont = 7, ListRegimiContabili = Regimi, ListRegimiFiscali = RegimiFiscali });
            ana.ListCassaProfessionale.Add(new Anagrafica_CassaProfessionale { Sub = sub, Id = 1 });
            ana.ListLuoghiEsercizio.Add(new Anagrafica_LuogoEsercizio { Sub = sub, Id = 1 });
            ana.ListOrdineAppartenenza.Add(new Anagrafica_OrdineAppartenenza { Sub = sub, Id = 1 });
            ana.ListaContatti.Add(new Anagrafica_Contatto { Sub = sub, Id = 1 });
            ana.ListAltri_SoggettiStrategy = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti>
            {
                new Anagrafica_AltriSoggetti { Id = 1, Sub = sub, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Socio, PercPartecipazione = 60, DataCarica = new DateTime(2012, 1, 1) },
                // Left the company during 2019.
                new Anagrafica_AltriSoggetti { Id = 2, Sub = sub, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Socio, PercPartecipazione = 40, DataCarica = new DateTime(2012, 1, 1), FineCarica = new DateTime(2019, 6, 30) },
                // Joined in 2020.
                new Anagrafica_AltriSoggetti { Id = 3, Sub = sub, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Amministratore, InizioCarica = new DateTime(2020, 2, 1) }
            });
            return ana;
        }

        [Fact]
        public void StoricizzaSplitsTheCurrentVersionAndMovesTheChildRows()
        {
            // One open version, Sub 1, from 2015 to the far-future end date.
            var flat = new AnagraficaDittaFlat(new List<AnagraficaDittaExt> { Versione(1, false, new DateTime(2015, 1, 1), new DateTime(9999, 12, 31), 1) });

            // al (end of 2019) closes the old version and dal (start of 2020) starts the new one;
            // true sets the residence flag and "trasloco" becomes the old version's note.
            var nuova = flat.Storicizza(new DateTime(2019, 12, 31), new DateTime(2020, 1, 1), true, "trasloco", null);

            Assert.Equal(2, flat.ListaAnagrafiche.Count);
            // The original version keeps Sub 1 and becomes history, while the new one takes the
            // next Sub.
            var vecchia = flat.ListaAnagrafiche.Single(x => x.Sub == 1);
            var corrente = flat.AnagraficaCorrente;
            Assert.Equal(2, corrente.Sub);
            Assert.Equal("D001", flat.CodDitta);
            Assert.Equal("Rossi Srl", flat.NomeCompleto);
            // The returned version is a copy of the new one.
            Assert.NotSame(corrente, nuova);
            Assert.Equal(2, nuova.Sub);

            // The old version is closed at al.
            Assert.True(vecchia.Stor);
            Assert.Equal(new DateTime(2019, 12, 31), vecchia.Al);
            Assert.True(vecchia.VariazioneResidenza);
            Assert.Equal("trasloco", vecchia.NoteStoricizzazione);
            // AnnoMax follows the year of the new Al.
            Assert.Equal(2019, vecchia.AnnoMax);
            // The new one starts at dal, without the note and the residence flag.
            Assert.False(corrente.Stor);
            Assert.Equal(new DateTime(2020, 1, 1), corrente.Dal);
            // Note is cleared to an empty string, not to null.
            Assert.Equal("", corrente.Note);
            Assert.False(corrente.VariazioneResidenza);

            // Child rows: the old ones keep Sub 1, the new ones take Sub 2.
            Assert.All(vecchia.ListCodAttDitte, x => Assert.True(x.Sub == 1 && x.Stor));
            Assert.All(corrente.ListCodAttDitte, x => Assert.True(x.Sub == 2 && !x.Stor));
            // The old version holds Progr 1 and 11, so the new rows continue from its highest
            // value as 12 and 13.
            Assert.Equal(new[] { 12, 13 }, corrente.ListCodAttDitte.Select(x => x.Progr).ToArray());
            Assert.Equal(1, vecchia.ListCassaProfessionale.Single().Sub);
            Assert.Equal(2, corrente.ListCassaProfessionale.Single().Sub);
            Assert.Equal(2, corrente.ListLuoghiEsercizio.Single().Sub);
            Assert.Equal(2, corrente.ListOrdineAppartenenza.Single().Sub);
            Assert.Equal(2, corrente.ListaContatti.Single().Sub);
            Assert.Equal(1, vecchia.ListaContatti.Single().Sub);

            // Regime 5 ended in 2019: emptied in the new version only.
            Assert.Equal("620100", vecchia.ListCodAttDitte[0].CodAtt);
            // The activity on the ended regime stays in the list with its fields emptied, so the
            // index positions do not shift.
            Assert.True(corrente.ListCodAttDitte[0].IsEmpty());
            Assert.Equal("702200", corrente.ListCodAttDitte[1].CodAtt);

            // The fiscal year moves to 2020 in the new version, and the approval term with it.
            Assert.Equal(new DateTime(2020, 1, 1), corrente.Esercizio_Dal);
            Assert.Equal(new DateTime(2020, 12, 31), corrente.Esercizio_Al);
            // With Term_App_120 set, the approval term is the new fiscal year end plus 120 days.
            Assert.Equal(new DateTime(2020, 12, 31).AddDays(120), corrente.Term_App_Data);
            // Versione set the fiscal year to 2015, the year of dal, because al was in 9999. After
            // the split, the old version's fiscal year ends in 2019, the year of its new Al, and
            // the new version's year is 2020.
            Assert.Equal(new DateTime(2019, 12, 31), vecchia.Esercizio_Al);

            // Officers: the partner who left in 2019 is not in the new version, the director
            // appointed in 2020 is not in the old one.
            Assert.Equal(new[] { 1 }, corrente.ListAltri_SoggettiStrategy.ListSoci.Select(x => x.Id).ToArray());
            // Officers copied into the new version are retagged with its Sub.
            Assert.All(corrente.ListAltri_SoggettiStrategy.ListSoci, x => Assert.Equal(2, x.Sub));
            Assert.Equal(new[] { 1, 2 }, vecchia.ListAltri_SoggettiStrategy.ListSoci.Select(x => x.Id).ToArray());
            Assert.All(vecchia.ListAltri_SoggettiStrategy.ListSoci, x => Assert.Equal(1, x.Sub));
            Assert.Empty(vecchia.ListAltri_SoggettiStrategy.ListAmministratori);
            Assert.Single(corrente.ListAltri_SoggettiStrategy.ListAmministratori);
        }

        [Fact]
        public void StoricizzaInTheMiddleShiftsLaterVersionsAndRenumbersActivities()
        {
            var flat = new AnagraficaDittaFlat(new List<AnagraficaDittaExt>
            {
                Versione(1, true, new DateTime(2016, 1, 1), new DateTime(2018, 12, 31), 1),
                Versione(2, false, new DateTime(2019, 1, 1), new DateTime(9999, 12, 31), 2)
            });

            // The split point falls inside history version Sub 1 (2016 to 2018), not inside the
            // current version.
            var nuova = flat.Storicizza(new DateTime(2017, 6, 30), new DateTime(2017, 7, 1), false, "nota", null, true);

            // The inserted version takes Sub 2, the one right after the version it was split from.
            Assert.Equal(2, nuova.Sub);
            Assert.Equal(new[] { 1, 2, 3 }, flat.ListaAnagrafiche.Select(x => x.Sub).OrderBy(x => x).ToArray());
            var primo = flat.ListaAnagrafiche.Single(x => x.Sub == 1);
            var inserito = flat.ListaAnagrafiche.Single(x => x.Sub == 2);
            var ultimo = flat.ListaAnagrafiche.Single(x => x.Sub == 3);
            // Sub 1 now ends at the split, and the inserted version takes Sub 1's old end, so the
            // ranges stay contiguous.
            Assert.Equal(new DateTime(2017, 6, 30), primo.Al);
            Assert.Equal(new DateTime(2017, 7, 1), inserito.Dal);
            Assert.Equal(new DateTime(2018, 12, 31), inserito.Al);
            Assert.Equal(new DateTime(2019, 1, 1), ultimo.Dal);
            // The former Sub 2 moves to Sub 3 and stays current, and its contacts and directors
            // are retagged to match.
            Assert.Same(ultimo, flat.AnagraficaCorrente);
            Assert.All(inserito.ListCodAttDitte, x => Assert.Equal(2, x.Sub));
            Assert.All(ultimo.ListaContatti, x => Assert.Equal(3, x.Sub));
            Assert.All(ultimo.ListAltri_SoggettiStrategy.ListAmministratori, x => Assert.Equal(3, x.Sub));
            // With e-invoicing on, the inserted version takes the one fiscal regime its activity leads to.
            Assert.Equal("RF01", inserito.ListCodAttDitte[1].RegimeFiscale);
            // The shifted version keeps a null fiscal regime; only the inserted version is
            // assigned one.
            Assert.Null(ultimo.ListCodAttDitte[1].RegimeFiscale);
            // Activity numbers run on across the versions in Sub order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, flat.ListaAnagrafiche.OrderBy(x => x.Sub).SelectMany(x => x.ListCodAttDitte.OrderBy(c => c.Progr)).Select(x => x.Progr).ToArray());
        }

        [Fact]
        public void StoricizzaLeavesTheFiscalYearOfUnassignableAndPrivateSubjects()
        {
            foreach (var tipo in new[] { TipologiaAnagrafica.NonAssegnabile, TipologiaAnagrafica.PfPrivato })
            {
                var versione = Versione(1, false, new DateTime(2015, 1, 1), new DateTime(9999, 12, 31), 1);
                versione.TipologiaAnagrafica = tipo;
                var flat = new AnagraficaDittaFlat(new List<AnagraficaDittaExt> { versione });

                // The dates are the same as in the first test, but for these two subject types the
                // fiscal year must stay at 2015.
                flat.Storicizza(new DateTime(2019, 12, 31), new DateTime(2020, 1, 1), false, "", null);

                Assert.Equal(new DateTime(2015, 1, 1), flat.AnagraficaCorrente.Esercizio_Dal);
                Assert.Equal(new DateTime(2015, 12, 31), flat.AnagraficaCorrente.Esercizio_Al);
            }
        }

        [Fact]
        public void StoricizzaMovesANonCalendarFiscalYearEndingOnALeapDay()
        {
            var versione = Versione(1, false, new DateTime(2015, 1, 1), new DateTime(9999, 12, 31), 1);
            // A non-calendar fiscal year running from March 2019 to the leap day of 2020.
            versione.TipologiaEsercizio = TipologiaEsercizio.Infrannuale;
            versione.Esercizio_Dal = new DateTime(2019, 3, 1);
            versione.Esercizio_Al = new DateTime(2020, 2, 29);
            var flat = new AnagraficaDittaFlat(new List<AnagraficaDittaExt> { versione });

            // The new version starts in January 2021, inside the fiscal year that begins in March
            // 2020, so both ends move one year on.
            flat.Storicizza(new DateTime(2020, 12, 31), new DateTime(2021, 1, 1), false, "", null);

            // 29 February moves to 28 February of the year without a leap day.
            Assert.Equal(new DateTime(2020, 3, 1), flat.AnagraficaCorrente.Esercizio_Dal);
            Assert.Equal(new DateTime(2021, 2, 28), flat.AnagraficaCorrente.Esercizio_Al);
        }

        [Fact]
        public void StoricizzaWithNoVersionsGivesNothing()
        {
            // An empty version list returns null instead of throwing.
            Assert.Null(new AnagraficaDittaFlat(new List<AnagraficaDittaExt>()).Storicizza(new DateTime(2019, 12, 31), new DateTime(2020, 1, 1), false, "", null));
        }

        /// <summary>
        /// Builds one enablement rule: the field name, the table and section codes, the setting for
        /// company-type subjects (SC_04_Abil) and an Abilitazione_Dal/Al year range that defaults
        /// to 0.
        /// </summary>
        private static Anagrafica_AbilitazioneCampiEvo Regola(string campo, int codTab, int codSez, int abilSc, int dal = 0, int al = 0)
        {
            return new Anagrafica_AbilitazioneCampiEvo { Campo = campo, CodTab = codTab, CodSez = codSez, SC_04_Abil = abilSc, Abilitazione_Dal = dal, Abilitazione_Al = al };
        }

        [Fact]
        public void VerificaAbilitazioneCampiEmptiesFieldsTheVersionCannotShow()
        {
            // A company-type subject with AnnoMax 2020, so the rules are judged for that type and
            // that year.
            var ana = new AnagraficaDittaExt
            {
                TipologiaAnagrafica = TipologiaAnagrafica.Sc, AnnoMax = 2020, Nome = "Mario", Fax = "06123", Email = "a@b.it",
                XBRL_AzProprieAttivoCirc = 12.5, Iscr_DenomSocCapogrup = "Capogruppo Spa", XBRL_DenominazioneDirezione = "Holding", XBRL_SottopostaAltruiAttivita = "1"
            };
            var regole = new ListaAnagrafica_AbilitazioneCampiEvo(new[]
            {
                // Not enabled for companies.
                Regola("Fax", 1, 1, (int)Abilitazione.NonAbilitato),
                // Enabled only up to 2015.
                Regola("XBRL_AzProprieAttivoCirc", 2, 2, (int)Abilitazione.Abilitato, 0, 2015),
                // Particular cases: group membership is off, another's direction is on.
                Regola("Iscr_DenomSocCapogrup", 2, 2, (int)Abilitazione.CasoParticolare),
                Regola("XBRL_DenominazioneDirezione", 2, 2, (int)Abilitazione.CasoParticolare),
                Regola("Email", 5, 1, (int)Abilitazione.Abilitato),
                // A partners' field named like a field of the record: left to the partners.
                Regola("Nome", 4, 5, (int)Abilitazione.NonAbilitato)
            });

            // Works on ana in place and returns nothing to assert on.
            AnagraficaDittaFlat.VerificaAbilitazioneCampi(ana, regole);

            Assert.Equal("", ana.Fax);
            // The numeric field is reset to 0 because 2020 is after the rule's end year of 2015.
            Assert.Equal(0, ana.XBRL_AzProprieAttivoCirc);
            Assert.Equal("", ana.Iscr_DenomSocCapogrup);
            Assert.Equal("Holding", ana.XBRL_DenominazioneDirezione);
            // An enabled rule leaves the value as it was.
            Assert.Equal("a@b.it", ana.Email);
            Assert.Equal("Mario", ana.Nome);
        }
    }
}
