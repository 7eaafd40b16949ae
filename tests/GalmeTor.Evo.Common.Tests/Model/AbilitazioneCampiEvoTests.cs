/*
 * Tests for the field rules of a registry record. Each rule row holds an enablement code and an
 * obligation code for every subject type, plus year bounds, and a table of rules reports which
 * mandatory fields are empty, which sections tied to the VAT number or to business or professional
 * work are filled, and the completion state that follows. Regola builds a rule that is the same
 * for every subject type, Tabella pads the table with switched-off rows, and Ditta builds a record
 * with a subject type and a year. The tests build each rule and record themselves, so no state is
 * shared between them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Fix;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AbilitazioneCampiEvoTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so this runs before every test
        /// and sets the Italian culture on the thread that runs it.
        /// </summary>
        public AbilitazioneCampiEvoTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        /// <summary>A field rule with the same enablement and obligation for every subject type.</summary>
        private static Anagrafica_AbilitazioneCampiEvo Regola(string campo, int codTab, int codSez, Abilitazione abil, Obbligatorio obbl,
            string descrizione = null, string tab = "Tab", string sezione = "Sezione", int modulo = 1)
        {
            // Every subject-type column gets the same code, so a test that needs one type to
            // differ overwrites that column afterwards, as with PF_02_Piva_Abil below. Descrizione
            // falls back to the field name when none is given.
            return new Anagrafica_AbilitazioneCampiEvo
            {
                Campo = campo, CodTab = codTab, CodSez = codSez, Tab = tab, Sezione = sezione, Modulo = modulo,
                Descrizione = descrizione ?? campo,
                PF_01_Privato_Abil = (int)abil, PF_02_Piva_Abil = (int)abil, SP_03_Abil = (int)abil, SC_04_Abil = (int)abil, ENC_05_Abil = (int)abil,
                PF_01_Privato_Obbl = (int)obbl, PF_02_Piva_Obbl = (int)obbl, SP_03_Obbl = (int)obbl, SC_04_Obbl = (int)obbl, ENC_05_Obbl = (int)obbl
            };
        }

        /// <summary>
        /// The fields CampiObbligatoriNonCompilati looks up by name, switched off, plus the rules of the test.
        /// </summary>
        private static ListaAnagrafica_AbilitazioneCampiEvo Tabella(params Anagrafica_AbilitazioneCampiEvo[] regole)
        {
            var nomi = new[]
            {
                "CamComm_IscrImprArtDataIscr", "CodCaricaUnico", "CodRegione", "ContRiferimento", "Esercizio_Al", "Esercizio_Dal", "Inps_DataIscr",
                "Iscr_CCIAA_Del", "Iscr_GestSep_Aliq", "Iscr_GestSep_Dal", "Iscr_SezioneAlboCooperative", "PIva_DataAttribuzione", "SRLUnipersonale",
                "StatoCiv", "Term_App_120", "Term_App_180", "Term_App_Altro", "Term_App_Data", "TermineStatApprovazioneBil", "TipologiaEsercizio",
                "RegMargine_MetForf", "RegCont", "RegContDesc", "TipoContIva", "TipoContIvaDesc", "CamComm_ProvSede", "Iscr_PaeseCapogrup", "Qualifica", "Carica"
            };
            var lista = regole.ToList();
            // A padding row is added only when no rule passed in has that name, so each name
            // appears once. For example, PartitaIvaAbilitataFindsDataTiedToTheVatNumber passes
            // RegCont, Numero and StatoCiv. RegCont and StatoCiv are two of the 29 names and
            // replace their padding rows, while Numero is extra, which gives 3 + 27 = 30 rows.
            lista.AddRange(nomi.Where(n => regole.All(r => r.Campo != n)).Select(n => Regola(n, 9, 9, Abilitazione.NonAbilitato, Obbligatorio.NonObbligatorio)));
            return new ListaAnagrafica_AbilitazioneCampiEvo(lista);
        }

        /// <summary>
        /// AnnoMax is the year that AbilitatoByDate and ObbligatorioByDate compare with the rule's
        /// year bounds, and 2020 is used unless a test picks another.
        /// </summary>
        private static AnagraficaDittaExt Ditta(TipologiaAnagrafica tipo, int annoMax = 2020)
        {
            return new AnagraficaDittaExt { TipologiaAnagrafica = tipo, AnnoMax = annoMax };
        }

        [Fact]
        public void AbilitatoAndObbligatorioByDate()
        {
            var regola = Regola("Email", 1, 1, Abilitazione.Abilitato, Obbligatorio.Obbligatorio);
            regola.Abilitazione_Dal = 2015;
            regola.Abilitazione_Al = 2018;
            regola.Obbligatorio_Dal = 2017;

            // Both enablement bounds are inclusive: 2015 and 2018 pass, while 2014 and 2019 fail.
            Assert.True(regola.AbilitatoByDate(Ditta(TipologiaAnagrafica.PfPiva, 2015)));
            Assert.True(regola.AbilitatoByDate(Ditta(TipologiaAnagrafica.PfPiva, 2018)));
            Assert.False(regola.AbilitatoByDate(Ditta(TipologiaAnagrafica.PfPiva, 2019)));
            Assert.False(regola.AbilitatoByDate(Ditta(TipologiaAnagrafica.PfPiva, 2014)));
            // Obbligatorio_Dal is 2017 and Obbligatorio_Al is left at 0, so 2016 is before the
            // start and the field is not mandatory.
            Assert.False(regola.ObbligatorioByDate(Ditta(TipologiaAnagrafica.PfPiva, 2016)));
            // An open end (0) accepts any year.
            Assert.True(regola.ObbligatorioByDate(Ditta(TipologiaAnagrafica.PfPiva, 2099)));
            // ObbligatorioSempre starts at the same year. Between these two asserts only AnnoMax
            // changes, from 2017 (true) to 2016 (false).
            Assert.True(regola.ObbligatorioSempre(Ditta(TipologiaAnagrafica.PfPiva, 2017)));
            Assert.False(regola.ObbligatorioSempre(Ditta(TipologiaAnagrafica.PfPiva, 2016)));
        }

        [Fact]
        public void IsAbilitatoInInstanceUsesTheTypeColumnAndTheSpecialCases()
        {
            var regola = Regola("Email", 1, 1, Abilitazione.NonAbilitato, Obbligatorio.NonObbligatorio);
            regola.PF_02_Piva_Abil = (int)Abilitazione.Abilitato;
            // Every column starts disabled and only PfPiva is switched on, so PfPiva is true and
            // Sc is false. NonAssegnabile comes out true even though its column is disabled, and a
            // null record gives false instead of throwing.
            Assert.True(regola.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.PfPiva)));
            Assert.False(regola.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.Sc)));
            Assert.True(regola.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.NonAssegnabile)));
            Assert.False(regola.IsAbilitatoInInstance(null));
            // The expression overload names a value-type field too.
            var tabella = Tabella(Regola("PIva_DataAttribuzione", 3, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio));
            // Tabella gives PIva_DataAttribuzione its own enabled row in place of the disabled
            // padding row, and this true result depends on that replacement.
            Assert.True(tabella.GetAbilitazioneCampoInstance(Ditta(TipologiaAnagrafica.PfPiva), x => x.PIva_DataAttribuzione));

            // Spouse fields: only when married (StatoCiv 2).
            var coniuge = Regola("CodDittaConiuge", 1, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio);
            var ditta = Ditta(TipologiaAnagrafica.PfPrivato);
            // Ditta leaves StatoCiv unset, so the spouse field starts off. StatoCiv is a string,
            // so the value set is "2", not a number.
            Assert.False(coniuge.IsAbilitatoInInstance(ditta));
            ditta.StatoCiv = "2";
            Assert.True(coniuge.IsAbilitatoInInstance(ditta));

            // Signatory of a private person: only with StatoCiv 6, 7 or 8; other types always.
            var firmatario = Regola("Firm_CodFisc", 4, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio);
            // The record still has StatoCiv "2" from the spouse check. That is not 6, 7 or 8, so
            // the signatory field stays off until StatoCiv becomes "7".
            Assert.False(firmatario.IsAbilitatoInInstance(ditta));
            ditta.StatoCiv = "7";
            Assert.True(firmatario.IsAbilitatoInInstance(ditta));
            Assert.True(firmatario.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.Sc)));

            // Professional fund of a company: beta 176; of a partnership: a professional activity too.
            var cassa = Regola("CodIscrittoCassa", 3, 5, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio);
            var sc = Ditta(TipologiaAnagrafica.Sc);
            // ListaBetaAttive is not set at first, so the fund field is off for the company until
            // the list holds 176.
            Assert.False(cassa.IsAbilitatoInInstance(sc));
            sc.ListaBetaAttive = new List<int> { 176 };
            Assert.True(cassa.IsAbilitatoInInstance(sc));
            var matricola = Regola("Matricola", 3, 5, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio);
            // Matricola is decided by the fund record passed in: TC03 enables it, TC01 does not,
            // and a null fund is off. The cast on null picks the overload that takes a fund rather
            // than an activity, because a bare null would match both overloads.
            Assert.True(matricola.IsAbilitatoInInstance(sc, new Anagrafica_CassaProfessionale { CodIscrittoCassa = "TC03" }));
            Assert.False(matricola.IsAbilitatoInInstance(sc, new Anagrafica_CassaProfessionale { CodIscrittoCassa = "TC01" }));
            Assert.False(matricola.IsAbilitatoInInstance(sc, (Anagrafica_CassaProfessionale)null));

            // Group fields follow the group flag.
            var gruppo = Regola("Iscr_DenomSocCapogrup", 3, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio);
            // By now sc already holds beta 176, yet the group field starts off and turns on only
            // once AppartenenzaGruppo is set.
            Assert.False(gruppo.IsAbilitatoInInstance(sc));
            sc.AppartenenzaGruppo = true;
            Assert.True(gruppo.IsAbilitatoInInstance(sc));
        }

        [Fact]
        public void IsAbilitatoInInstanceForAnActivity()
        {
            var ditta = Ditta(TipologiaAnagrafica.PfPiva);
            var art32 = Regola("RegIvaSpeciale_Art32", 2, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio, modulo: 2);
            // The activity passed as the second argument decides: RegCont 31 enables the field,
            // RegCont 1 does not, and a null activity is off.
            Assert.True(art32.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 31 }));
            Assert.False(art32.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 1 }));
            Assert.False(art32.IsAbilitatoInInstance(ditta, (CodAttDitteExt)null));

            // Cash-basis VAT needs separate VAT accounting and, in regimes 1 and 2, no special regime 51-53.
            var ivaCassa = Regola("RegimeIvaPerCassa", 2, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio, modulo: 2);
            // Each assert changes one thing. Regime 1 alone is off, adding ContSeparata turns it
            // on, RegIvaSpeciale 52 turns it off again, and regime 7 stays off even with separate
            // accounting.
            Assert.False(ivaCassa.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 1 }));
            Assert.True(ivaCassa.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 1, ContSeparata = true }));
            Assert.False(ivaCassa.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 1, ContSeparata = true, RegIvaSpeciale = 52 }));
            Assert.False(ivaCassa.IsAbilitatoInInstance(ditta, new CodAttDitteExt { RegCont = 7, ContSeparata = true }));

            // Ex-minimi: regimes 2, 22, 32 within the rule's years; ContOrdPerOpzione is its opposite for 1 and 31.
            var minimi = Regola("ExMinimi", 2, 1, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio, modulo: 2);
            minimi.Abilitazione_Dal = 2015;
            minimi.Abilitazione_Al = 2018;
            // RegCont is 22 in both calls and only AnnoMax changes: 2018 lies inside 2015–2018 and
            // 2019 does not.
            Assert.True(minimi.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.PfPiva, 2018), new CodAttDitteExt { RegCont = 22 }));
            Assert.False(minimi.IsAbilitatoInInstance(Ditta(TipologiaAnagrafica.PfPiva, 2019), new CodAttDitteExt { RegCont = 22 }));
        }

        [Fact]
        public void IsValorizzatoInInstanceReadsTheRecord()
        {
            var ditta = Ditta(TipologiaAnagrafica.PfPiva);
            // The answer comes from the record's property with the rule's field name: Email is
            // empty at first, so false, and once set it gives true.
            Assert.False(Regola("Email", 1, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio).IsValorizzatoInInstance(ditta));
            ditta.Email = "a@b.it";
            Assert.True(Regola("Email", 1, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio).IsValorizzatoInInstance(ditta));
            // Dates up to 1 January 1900 count as empty.
            ditta.PIva_DataAttribuzione = new DateTime(1900, 1, 1);
            Assert.False(Regola("PIva_DataAttribuzione", 3, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio).IsValorizzatoInInstance(ditta));
            // A rule whose name matches no property of the record gives false instead of throwing.
            Assert.False(Regola("NonEsiste", 1, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio).IsValorizzatoInInstance(ditta));
        }

        [Fact]
        public void GetCampiNonCompilatiListsMissingMandatoryFields()
        {
            var tabella = Tabella(
                Regola("RagSoc", 1, 1, Abilitazione.Abilitato, Obbligatorio.Obbligatorio, "Ragione sociale", "Dati anagrafici", "Anagrafica"),
                Regola("Email", 1, 1, Abilitazione.Abilitato, Obbligatorio.Obbligatorio, "Email", "Dati anagrafici", "Anagrafica"),
                Regola("Nome", 1, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Nome", "Dati anagrafici", "Anagrafica"));
            // Only RagSoc is filled. Nome is empty but optional, so Email is the only field
            // reported missing.
            var ditta = Ditta(TipologiaAnagrafica.Sc);
            ditta.RagSoc = "Alfa srl";

            var mancanti = tabella.GetCampiNonCompilati(ditta);
            Assert.True(mancanti.CampiNonCompilatiPresenti);
            Assert.Equal(new[] { "Email" }, mancanti.GetListaCampiObbl().Select(x => x.Campo));
            // The message groups fields by tab and then by section, using HTML spaces and a bullet
            // per field, and ends by asking whether to save anyway. Lines are joined with
            // Environment.NewLine, so the expected text follows the platform's line ending.
            Assert.Equal("<body>Campi obbligatori mancanti." + Environment.NewLine + Environment.NewLine + "Nella tab <b>Dati anagrafici</b>" + Environment.NewLine
                         + "&nbsp;-&nbsp;Sezione <b>Anagrafica</b>" + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● Email" + Environment.NewLine
                         + Environment.NewLine + "Salvare comunque?</body>", mancanti.GetMessaggioCampiNonCompilati());

            ditta.Email = "a@b.it";
            var completi = tabella.GetCampiNonCompilati(ditta);
            Assert.False(completi.CampiNonCompilatiPresenti);
            // With nothing missing, the message becomes a single sentence inside the body.
            Assert.Equal("<body>Tutti i campi obbligatori sono stati compilati</body>", completi.GetMessaggioCampiNonCompilati());

            // An unassignable record is not evaluated.
            Assert.Null(tabella.GetCampiNonCompilati(Ditta(TipologiaAnagrafica.NonAssegnabile)).GetListaCampiObbl());
        }

        [Fact]
        public void GetCampiNonCompilatiListsEveryMissingConditionalFieldOfAnActivity()
        {
            // The five activity-level names from the padding list get their own disabled rows in
            // module 2, in place of the padding ones.
            var regole = new[] { "RegMargine_MetForf", "RegCont", "RegContDesc", "TipoContIva", "TipoContIvaDesc" }
                .Select(n => Regola(n, 2, 1, Abilitazione.NonAbilitato, Obbligatorio.NonObbligatorio, modulo: 2)).ToList();
            // Both fields are enabled with a conditional obligation. The record is a company with
            // activity 691100 and separate accounting, and neither field is filled, so both are
            // expected among the missing fields.
            regole.Add(Regola("BeAmmGruppo", 2, 1, Abilitazione.Abilitato, Obbligatorio.CasoParticolare, modulo: 2));
            regole.Add(Regola("BeAmmSpecie", 2, 1, Abilitazione.Abilitato, Obbligatorio.CasoParticolare, modulo: 2));
            var ditta = Ditta(TipologiaAnagrafica.Sc);
            ditta.ListCodAttDitte.Add(new CodAttDitteExt { CodAtt = "691100", ContSeparata = true });

            // Contains is used instead of Equal, so only the presence of the two names is checked,
            // not the whole list or its order.
            var mancanti = Tabella(regole.ToArray()).GetCampiNonCompilati(ditta).GetListaCampiObbl().Select(x => x.Campo).ToList();

            Assert.Contains("BeAmmGruppo", mancanti);
            Assert.Contains("BeAmmSpecie", mancanti);
        }

        [Fact]
        public void ValorizzaCompletaNewSetsTheCompletionState()
        {
            var tabella = Tabella(Regola("Email", 1, 1, Abilitazione.Abilitato, Obbligatorio.Obbligatorio));

            var ditta = Ditta(TipologiaAnagrafica.Sc);
            // This single-argument call sees Email empty and Completa false, which gives
            // NonCompleta.
            tabella.ValorizzaCompletaNew(ditta);
            Assert.Equal(CompletaNew.NonCompleta, ditta.CompletaNew);

            // With Completa set to true and Email still empty, the result is CompletaOld, so the
            // stored flag counts even while a mandatory field is missing.
            ditta.Completa = true;
            tabella.ValorizzaCompletaNew(ditta);
            Assert.Equal(CompletaNew.CompletaOld, ditta.CompletaNew);

            ditta.Email = "a@b.it";
            // The two-argument overload takes a result computed beforehand. Completa is still true
            // from above, Email is now filled, nothing is missing, and the state becomes Completa.
            tabella.ValorizzaCompletaNew(tabella.GetCampiNonCompilati(ditta), ditta);
            Assert.Equal(CompletaNew.Completa, ditta.CompletaNew);

            // A record with no subject type stays not complete even with nothing missing.
            var nonAssegnabile = Ditta(TipologiaAnagrafica.NonAssegnabile);
            tabella.ValorizzaCompletaNew(nonAssegnabile);
            Assert.Equal(CompletaNew.NonCompleta, nonAssegnabile.CompletaNew);
            tabella.ValorizzaCompletaNew(tabella.GetCampiNonCompilati(nonAssegnabile), nonAssegnabile);
            Assert.Equal(CompletaNew.NonCompleta, nonAssegnabile.CompletaNew);
        }

        [Fact]
        public void PartitaIvaAbilitataFindsDataTiedToTheVatNumber()
        {
            var tabella = Tabella(
                Regola("RegCont", 2, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Regime contabile", "Dati fiscali", "Contabilità", modulo: 2),
                Regola("Numero", 3, 4, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Numero albo", "Iscrizioni", "Albo", modulo: 2),
                Regola("StatoCiv", 2, 1, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, modulo: 1));
            // StatoCiv is filled and enabled, yet the first check does not set Abilitata. RegCont
            // and Numero have no activity or order entry to be read from yet.
            var ditta = Ditta(TipologiaAnagrafica.PfPiva);
            ditta.PIVA = "01234567897";
            ditta.StatoCiv = "2";

            var vuota = tabella.PartitaIvaAbilitata(ditta);
            Assert.False(vuota.Abilitata);
            Assert.Equal("", vuota.GetMessaggioSezionPivaValorizzate);
            Assert.True(vuota.PartitaIvaCorretta);

            // RegCont is read from the activity and Numero from the order entry. The expected
            // order of the list matches the order in which the rules were passed to Tabella, and
            // the message names each tab once.
            ditta.ListCodAttDitte.Add(new CodAttDitteExt { CodAtt = "691100", RegCont = 1 });
            ditta.ListOrdineAppartenenza.Add(new Anagrafica_OrdineAppartenenza { Numero = "123" });
            var piena = tabella.PartitaIvaAbilitata(ditta);
            Assert.True(piena.Abilitata);
            Assert.Equal(new[] { "RegCont", "Numero" }, piena.ListaCampiPartitaIvaValorizzati.Select(x => x.Campo));
            Assert.Equal("Si ricorda che, eliminando la Partiva Iva, verranno eliminati anche tutti i dati associati ad essa presenti nelle sezioni"
                         + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● Dati fiscali" + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● Iscrizioni"
                         + Environment.NewLine + "Continuare?", piena.GetMessaggioSezionPivaValorizzate);

            // A rule not enabled for the subject type does not count.
            ditta.TipologiaAnagrafica = TipologiaAnagrafica.Sc;
            // The SC column of every row, padding rows included, is switched off, so the same
            // filled values no longer count for a company.
            tabella.ForEach(r => r.SC_04_Abil = (int)Abilitazione.NonAbilitato);
            Assert.False(tabella.PartitaIvaAbilitata(ditta).Abilitata);
        }

        [Fact]
        public void CampiImpresaCompilatiListsFilledSections()
        {
            var tabella = Tabella(
                Regola("Numero", 3, 4, Abilitazione.CasoParticolare, Obbligatorio.NonObbligatorio, "Numero albo", "Iscrizioni", "Albo professionale", modulo: 2),
                Regola("Inps_GestSep", 3, 3, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Gestione separata", "Iscrizioni", "INPS"),
                Regola("Inps_MatrAz", 3, 3, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Matricola", "Iscrizioni", "INPS"));
            // Numero is a special-case rule, yet it counts once the order entry holds a number, as
            // the later assert shows.
            var ditta = Ditta(TipologiaAnagrafica.PfPiva);

            var nessuno = tabella.CampiImpresaCompilati(ditta);
            Assert.False(nessuno.CampiImpresaCompilatiPresenti);
            Assert.Equal("", nessuno.GetMessaggioCampiProfComp);

            ditta.ListOrdineAppartenenza.Add(new Anagrafica_OrdineAppartenenza { Numero = "123" });
            ditta.Inps_GestSep = "1";
            ditta.Inps_MatrAz = "999";
            var compilati = tabella.CampiImpresaCompilati(ditta);
            Assert.True(compilati.CampiImpresaCompilatiPresenti);
            // IVS fields are not business fields.
            Assert.Equal(new[] { "Numero", "Inps_GestSep" }, compilati.CampiImpresaCompilatiValorizzati.Select(x => x.Campo));
            // Count on the result matches the two fields listed.
            Assert.Equal(2, compilati.Count);
            // The INPS entry shows the field's description after its section, as "INPS - Gestione
            // separata", while "Albo professionale" stands alone.
            Assert.Equal("Se si procede verranno disabilitati i campi ed eliminati tutti i dati nelle sezioni"
                         + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● Albo professionale" + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● INPS - Gestione separata"
                         + Environment.NewLine + "Continuare?", compilati.GetMessaggioCampiProfComp);
        }

        [Fact]
        public void CampiProfessionistiCompilatiListsFilledSections()
        {
            var tabella = Tabella(
                Regola("CamComm_NumReaSez", 3, 2, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "REA", "Iscrizioni", "Registro imprese"),
                Regola("Inps_MatrAz", 3, 3, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Matricola", "Iscrizioni", "INPS"),
                Regola("Inps_GestSep", 3, 3, Abilitazione.Abilitato, Obbligatorio.NonObbligatorio, "Gestione separata", "Iscrizioni", "INPS"));
            var ditta = Ditta(TipologiaAnagrafica.PfPiva);

            // With nothing filled, the modification message is empty.
            Assert.Equal("", tabella.CampiProfessionistiCompilati(ditta).GetMessaggioCampiProfCompModifica);

            ditta.CamComm_NumReaSez = "RM-1";
            ditta.Inps_MatrAz = "999";
            ditta.Inps_GestSep = "1";
            var compilati = tabella.CampiProfessionistiCompilati(ditta);
            Assert.True(compilati.CampiProfessionistiCompilatiPresenti);
            // Inps_MatrAz is listed here as "INPS - IVS", unlike in CampiImpresaCompilati where it
            // is left out, and its Descrizione, Matricola, does not appear.
            Assert.Equal("Si ricorda che, modificando questo professionista, verranno disabilitati i campi ed eliminati anche tutti i dati nelle sezioni"
                         + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● Registro imprese" + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● INPS - IVS"
                         + Environment.NewLine + "&nbsp;&nbsp;&nbsp;● INPS - Gestione separata" + Environment.NewLine + "Continuare?", compilati.GetMessaggioCampiProfCompModifica);
            // Only the opening words of the business-regime message are checked.
            Assert.StartsWith("Si ricorda che, impostando un regime contabile impresa,", compilati.GetMessaggioScaricoNuovoValoreImpresa);

            // With two activities the separate-management fields are not professional ones.
            ditta.ListCodAttDitte.Add(new CodAttDitteExt { CodAtt = "1" });
            ditta.ListCodAttDitte.Add(new CodAttDitteExt { CodAtt = "2" });
            // After the two activities are added, only the absence of Inps_GestSep is asserted;
            // the other entries are not checked.
            Assert.DoesNotContain(tabella.CampiProfessionistiCompilati(ditta).ListaCampiProfessionistiValorizzati, x => x.Campo == "Inps_GestSep");
        }
    }
}
