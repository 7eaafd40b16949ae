/*
 * Tests for BilancioCassaSemplificato, which totals one account for a simplified cash-basis
 * balance. Accrual totals come from the journal rows. Cash totals come from the financial
 * movements, or from the journal when the account is on an accrual basis. Amounts paid in earlier
 * years come from two more lists. ListaDettaglioConto merges all four lists into one row per
 * Progr1.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.ContDitta;
using GalmeTor.Evo.Common.Model.Generiche;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class BilancioCassaSemplificatoTests
    {
        /// <summary>
        /// Half of each amount goes to deductible and half to non-deductible for income tax. All of
        /// it is deductible for IRAP. So 400 gives 200 deductible for income tax and 400 for IRAP.
        /// </summary>
        private static MovimentazioneFinanziariaContoSemplificata MovFin(int cassaCompetenza, double importo, double progr1Padre) =>
            new MovimentazioneFinanziariaContoSemplificata
            {
                CassaCompetenza = cassaCompetenza, ImportoSegno = importo, Progr1Padre = progr1Padre,
                ImportoDetrFisc = importo / 2, ImportoNonDetrFisc = importo / 2, ImportoDetrIrap = importo, ImportoNonDetrIrap = 0
            };

        /// <summary>
        /// The journal has Progr1 1 and 2, and the movements have parents 1 and 3. The
        /// earlier-years rows have Progr1 1 and, from documents, 4, so the detail covers four keys.
        /// </summary>
        private static BilancioCassaSemplificato Bilancio(int cassaCompetenza) =>
            new BilancioCassaSemplificato(new ContPiaco { Conto = "R001", PercFisc = 80.4m, PercIrap = 100m })
            {
                ListaPrimaNotaConto = new List<ContSch>
                {
                    new ContSch { Progr1 = 1, ImportoSegno = 1000m, PE = "E" },
                    new ContSch { Progr1 = 2, ImportoSegno = 200m }
                },
                ListaContiMovimentazioneFinanziaria = new List<MovimentazioneFinanziariaContoSemplificata>
                {
                    MovFin(cassaCompetenza, 400, 1), MovFin(cassaCompetenza, 200, 3)
                },
                ListaPrimaNotaIncassatePagate = new List<ContSch> { new ContSch { Progr1 = 1, ImportoSegno = 150m } },
                ListaPrimaNotaIncassatePagateDocumenti = new List<ContSch> { new ContSch { Progr1 = 4, ImportoSegno = 200m } }
            };

        [Fact]
        public void TotalsOfACashBasisAccount()
        {
            var bil = Bilancio((int)BilancioCassa.flagCassaCompetenza.Cassa);

            // 1000 + 200 from the journal rows.
            Assert.Equal(1200, bil.ImpCiv_Competenza);
            // On a cash basis this comes from the movements: 400 + 200.
            Assert.Equal(600, bil.ImpCiv_Cassa);
            // Half of each movement: 200 + 100.
            Assert.Equal(300, bil.ImpFisc_ImpDir_Deduc);
            Assert.Equal(600, bil.ImpFisc_Irap_Deduc);
            Assert.Equal(150, bil.ImpIncassPag_AnniPrec);
            Assert.Equal(200, bil.ImpIncassPag_AnniPrec_diDocumenti);
            // 1200 - 600 + 200 - 150
            Assert.Equal(650, bil.ImpIncassPag_AnnoCorr);
            // The account's 80.4 is expected back as 80.
            Assert.Equal(80, bil.PercFisc);
            // Taken from the journal row that has PE set.
            Assert.Equal("E", bil.PE);
            Assert.False(bil.IsImportiNegativi);
        }

        [Fact]
        public void AccrualAccountTakesCashFromPrimaNota()
        {
            var bil = Bilancio((int)BilancioCassa.flagCassaCompetenza.Competenza);
            // On an accrual basis the cash total equals the journal total, 1000 + 200.
            Assert.Equal(1200, bil.ImpCiv_Cassa);

            // Without lists the assigned values stay.
            var vuoto = new BilancioCassaSemplificato { ImpCiv_Cassa = -5, ImpCiv_Competenza = 7 };
            Assert.Equal(-5, vuoto.ImpCiv_Cassa);
            Assert.Equal(7, vuoto.ImpCiv_Competenza);
            Assert.True(vuoto.IsImportiNegativi);
            Assert.Equal("", vuoto.PE);
        }

        [Fact]
        public void ListaDettaglioContoMergesRowsByProgr1()
        {
            var righe = Bilancio((int)BilancioCassa.flagCassaCompetenza.Cassa).ListaDettaglioConto;

            // One row per distinct Progr1 across all four lists, in ascending order, even though 3
            // only appears as a movement parent and 4 only as a document.
            Assert.Equal(new[] { "1", "2", "3", "4" }, righe.Select(r => r.Progr1));
            var r1 = righe[0];
            Assert.Equal(1000, r1.ImportoCompetenza);
            Assert.Equal(400, r1.ImportoCassa);
            Assert.Equal(200, r1.ImportoDetrFisc);
            Assert.Equal(150, r1.ImportoIncPagAnniPrec);
            // 1000 - 400 - 150, since row 1 has no document amount.
            Assert.Equal(450, r1.ImpIncassPag_AnnoCorr);
            Assert.Equal(200, righe[2].ImportoCassa);
            Assert.Equal(200, righe[3].ImportoIncPagAnniPrecDaDocumenti);
        }
    }
}
