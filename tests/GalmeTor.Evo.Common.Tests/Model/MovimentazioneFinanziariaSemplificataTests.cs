/*
 * Exercises MovimentazioneFinanziariaSemplificata, a financial movement with several dates, bank
 * and cash amounts and a list of linked accounts. The Movimento helper fixes three distinct dates,
 * so each assertion can tell which date a derived property picked. The tests cover the date used
 * to order registers, how receipts and payments are recognised from the linked accounts' grouping
 * types, which amount column is visible, the protocol text and a few state flags.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.ContDitta;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class MovimentazioneFinanziariaSemplificataTests
    {
        /// <summary>
        /// The dates are 10 March for the VAT register, 5 April at 10:30 for the payment and 1
        /// March for the parent document; the given accounts become the linked accounts.
        /// </summary>
        private static MovimentazioneFinanziariaSemplificata Movimento(params MovimentazioneFinanziariaContoSemplificata[] conti)
        {
            return new MovimentazioneFinanziariaSemplificata
            {
                DataRegIva = new DateTime(2023, 3, 10),
                DataPagIncMov = new DateTime(2023, 4, 5, 10, 30, 0),
                DataDocumentoPadre = new DateTime(2023, 3, 1),
                ContiCollegati = new List<MovimentazioneFinanziariaContoSemplificata>(conti)
            };
        }

        [Fact]
        public void RegisterDateFollowsCompetenceThenPaymentThenDocument()
        {
            // A linked account with forced competence makes the ordering date the VAT register
            // date, even though a payment date is set.
            var forzata = Movimento(new MovimentazioneFinanziariaContoSemplificata { CompetenzaForzata = 1 });
            Assert.True(forzata.IsMovimentazioneConCompetenzaForzata);
            Assert.Equal(new DateTime(2023, 3, 10), forzata.Data4OrdinamentoRegistri);

            // Without forced competence the payment date is used with its time, while
            // Data4FiltroTotali keeps only the date part.
            var pagata = Movimento(new MovimentazioneFinanziariaContoSemplificata());
            Assert.Equal(new DateTime(2023, 4, 5, 10, 30, 0), pagata.Data4OrdinamentoRegistri);
            Assert.Equal(new DateTime(2023, 4, 5), pagata.Data4FiltroTotali);

            // 1 January 1900 is treated as no payment date, so ordering falls back to the parent
            // document date.
            pagata.DataPagIncMov = new DateTime(1900, 1, 1);
            Assert.Equal(new DateTime(2023, 3, 1), pagata.Data4OrdinamentoRegistri);
        }

        [Fact]
        public void ReceiptsAndPaymentsAreToldByGroupingType()
        {
            // " INC " must match "INC" after trimming; the second account carries a different
            // competence year.
            var mov = Movimento(new MovimentazioneFinanziariaContoSemplificata { TipoRaggruppamentoIIDD = " INC " }, new MovimentazioneFinanziariaContoSemplificata { TipoRaggruppamentoIIDD = "PAG", AnnoCompetenzaDiverso = 2022 });
            var incassi = new List<string> { "INC" };
            var pagamenti = new List<string> { "PAG" };

            Assert.True(mov.IsIncasso(incassi));
            Assert.True(mov.IsPagamento(pagamenti));
            Assert.True(mov.IsVisibileSuRegistroIncassiAndPagamenti(incassi, pagamenti));
            // An empty code list matches nothing, and a movement with no linked accounts is never
            // a payment.
            Assert.False(mov.IsIncasso(new List<string>()));
            Assert.False(Movimento().IsPagamento(pagamenti));
            // One account belongs to another year.
            Assert.False(mov.IsPagamentoIncassoAnnoCorrente);
            // With no linked accounts the current-year check is false as well.
            Assert.False(Movimento().IsPagamentoIncassoAnnoCorrente);
        }

        [Fact]
        public void ColumnsProtocolAndFlags()
        {
            var mov = Movimento(new MovimentazioneFinanziariaContoSemplificata { CassaCompetenza = 0 });
            // Receipts of 100 + 20 against payments of 50 show only the receipt column; raising
            // payments to 120, equal to that sum, hides both columns.
            mov.BancaIncasso = 100; mov.CassaIncasso = 20; mov.BancaPagamento = 50;
            Assert.True(mov.IsVisibileColonnaIncassi);
            Assert.False(mov.IsVisibileColonnaPagamenti);
            mov.BancaPagamento = 120;
            Assert.False(mov.IsVisibileColonnaIncassi);
            Assert.False(mov.IsVisibileColonnaPagamenti);

            // " v" is trimmed and matched without regard to case to Vendite, "C" gives
            // Corrispettivi, and "A" adds no description; without the flag only the number is
            // returned.
            mov.ProtIva = 42; mov.RegIva = " v";
            Assert.Equal("42", mov.GetProtocollo());
            Assert.Equal("42 - Vendite", mov.GetProtocollo(true));
            mov.RegIva = "C";
            Assert.Equal("42 - Corrispettivi", mov.GetProtocollo(true));
            mov.RegIva = "A";
            Assert.Equal("42", mov.GetProtocollo(true));

            // A single linked account with CassaCompetenza 0 counts as competence-only, while a
            // value of 1 does not.
            Assert.True(mov.IsMovimentazioneConSoliContiCompetenza);
            Assert.False(Movimento(new MovimentazioneFinanziariaContoSemplificata { CassaCompetenza = 1 }).IsMovimentazioneConSoliContiCompetenza);
            // The movement counts as correctly filled only once Progr1 is set, to 3 here.
            Assert.False(mov.IsValorizzataCorrettamente);
            mov.Progr1 = 3;
            Assert.True(mov.IsValorizzataCorrettamente);
        }
    }
}
