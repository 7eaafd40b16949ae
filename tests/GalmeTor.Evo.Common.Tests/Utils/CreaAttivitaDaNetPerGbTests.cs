/*
 * Tests the command strings that CreaAttivitaDaNetPerGb and CreaWinSockDaNetPerGB build for a
 * desktop program. Each string is a keyword, usually followed by a colon, then comma-separated
 * arguments in a fixed order that may differ from the parameter order. Lists are joined with
 * semicolons, and dates and decimals follow the current culture, so the constructor sets it-IT on
 * the thread before each test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class CreaAttivitaDaNetPerGbTests
    {
        public CreaAttivitaDaNetPerGbTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        [Fact]
        public void AttivitaStrings_PutTheArgumentsInTheDesktopProgramOrder()
        {
            // An empty field follows the colon, and the arguments keep their call order.
            Assert.Equal("APRIAPPLICAZIONE:,022,2013,30000", CreaAttivitaDaNetPerGb.GetAttivitaApriApplicazione("022", 2013, 30000));
            // ELENCOPRIMANOTA takes no colon, and the call order 30001, 020, 2012, 41 becomes
            // 30001, 2012, 020, 41.
            Assert.Equal("ELENCOPRIMANOTA,30001,2012,020,41", CreaAttivitaDaNetPerGb.GetAttivitaApriElencoPrimaNota("30001", "020", "2012", "41"));
            Assert.Equal("IMPORTAABBINAMENTOCONTIAANOPREC:,041,2014,30003", CreaAttivitaDaNetPerGb.GetAttivitaImportaAbbinamentoContiAnnoPrecedente("30003", "041", "2014"));
            // The first argument becomes the keyword itself, followed by two commas.
            Assert.Equal("GESTIONECONTABILITAPLUS:,,022,2013,30000,41", CreaAttivitaDaNetPerGb.GetAttivitaApriGestioneContabilita("GESTIONECONTABILITAPLUS", "30000", "022", "2013", "41"));
            // The late and the extraordinary XBRL commands produce identical strings.
            Assert.Equal(CreaAttivitaDaNetPerGb.GetAttivitaXbrlTardivo("001", 2024, 41, "x.xbrl"), CreaAttivitaDaNetPerGb.GetAttivitaXbrlStraordinario("001", 2024, 41, "x.xbrl"));
        }

        [Fact]
        public void ListAndOptionalParts_FollowTheirRules()
        {
            // Every code is followed by ';', and an empty list yields an empty string instead of a
            // bare keyword.
            Assert.Equal("RICARICA_TUTTIQUADRI_VELOCIZZATO:,CP;RQ;", CreaAttivitaDaNetPerGb.GetAttivitaRiscorriQuadri(new List<string> { "CP", "RQ" }));
            Assert.Equal(string.Empty, CreaAttivitaDaNetPerGb.GetAttivitaRiscorriQuadri(new List<string>()));
            Assert.Equal("RICARICA_TUTTIQUADRI_VELOCIZZATO_PERIODO_POSIZIONA:,CP;,3,RQ", CreaAttivitaDaNetPerGb.GetAttivitaRiscorriQuadriPeriodoEPosizionaSuQuadro(new List<string> { "CP" }, 3, "RQ"));
            // The date uses the it-IT general format, and the integer list is written with a ';'
            // before and after each item.
            Assert.Equal("REGISTRAPRIMANOTA_ADEGUAMENTOISA:,001,31/12/2024 00:00:00,2024,;41;42;",
                CreaAttivitaDaNetPerGb.GetAttivitaRegistraAdeguamentoIsa("001", new DateTime(2024, 12, 31), 2024, new List<int> { 41, 42 }));

            // With -1 the second number is left out and the decimal comma comes from it-IT; with 0
            // the 0 is appended after a colon.
            Assert.Equal("APRIPRIMANOTA:83629,5", CreaAttivitaDaNetPerGb.GetAttivitaRiaperturaPrimaNota(83629.5, -1));
            Assert.Equal("APRIPRIMANOTA:85510:0", CreaAttivitaDaNetPerGb.GetAttivitaRiaperturaPrimaNota(85510, 0));
        }

        [Fact]
        public void WinSockStrings_AreKeywordAndFieldsWithoutColon()
        {
            // LANCIAUPDATE keeps a trailing comma even though it has no fields.
            Assert.Equal("LANCIAUPDATE,", CreaWinSockDaNetPerGB.GetEseguiUpdate());
            Assert.Equal("APRIDITTA,001", CreaWinSockDaNetPerGB.GetApriDitta("001"));
            Assert.Equal("REGISTRAFATTURAELETTRONICADACONSOLEFE,001,2024,41,9,1", CreaWinSockDaNetPerGB.GetApriGestRegistraDaImportazioneFattureElettroniche("001", 2024, 41, 9, 1));
        }
    }
}
