/*
 * Covers the strategy that splits a company's other subjects into partners, administrators,
 * auditors and family collaborators, and checks their percentages against the company. The
 * constructor sorts incoming rows by role and drops rows that have none.
 * GetListaAnagrafica_AltriSoggetti flattens them back, and the round trip gives an equal strategy.
 * Dates and totals are exposed as text in the thread culture. The checks return a CanAdd flag with
 * a message: type Sc caps partners at 100 percent, a family business caps collaborators at 49
 * percent, and a spouse business allows a single collaborator. Totals snap near-100 sums to 100
 * and can be recomputed from share capital or quota values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ListAltri_SoggettiStrategyTests
    {
        /// <summary>
        /// The strategy formats dates and totals with the thread culture; fixing it here keeps the
        /// expected texts such as "01/03/2018" and "1.000,00" valid on any machine.
        /// </summary>
        public ListAltri_SoggettiStrategyTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        /// <summary>
        /// Partner row with a fixed start of office; passing an end of office makes the partner
        /// excluded, while the default leaves the partner counted.
        /// </summary>
        private static Anagrafica_AltriSoggetti Socio(int id, double perc, DateTime fine = default(DateTime))
        {
            return new Anagrafica_AltriSoggetti { Id = id, Sub = 1, CodFisc = "RSSMRA80A01H501U", TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Socio, PercPartecipazione = perc, DataCarica = new DateTime(2018, 3, 1), FineCarica = fine };
        }

        /// <summary>
        /// Binds a strategy to a company of the given type; the checks read the type and the
        /// cessation date from this company.
        /// </summary>
        private static AnagraficaDittaExt Ditta(TipologiaAnagrafica tipo, ListAltri_SoggettiStrategy strategy)
        {
            return new AnagraficaDittaExt { TipologiaAnagrafica = tipo, ListAltri_SoggettiStrategy = strategy };
        }

        [Fact]
        public void SplitsByRoleAndRebuildsTheFlatList()
        {
            // Rows arrive out of role order, with a role-less row at the end, to show that the
            // split and the rebuild do not depend on input order.
            var lista = new List<Anagrafica_AltriSoggetti>
            {
                new Anagrafica_AltriSoggetti { Id = 3, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Sindaco, Soggetto = "1", Qualifica = "Q", Presidente = 1, InizioCarica = new DateTime(2019, 5, 2) },
                Socio(1, 60),
                new Anagrafica_AltriSoggetti { Id = 2, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.Amministratore, InizioCarica = new DateTime(2017, 1, 10), FineCarica = new DateTime(2020, 1, 9) },
                new Anagrafica_AltriSoggetti { Id = 4, TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, PercPartecipazione = 20, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.ImpresaFamiliare },
                // No role: dropped.
                new Anagrafica_AltriSoggetti { Id = 5 }
            };

            var s = new ListAltri_SoggettiStrategy(lista);

            Assert.Single(s.ListSoci);
            Assert.Single(s.ListAmministratori);
            Assert.Single(s.ListSindaci);
            Assert.Single(s.ListCollaboratoriFamiliari);
            // In the view lists, dates become strings, and an unset end of office becomes an empty
            // string rather than a formatted minimum date.
            Assert.Equal("01/03/2018", s.ListSoci[0].DataCarica);
            Assert.Equal("", s.ListSoci[0].FineCarica);
            Assert.False(s.ListSoci[0].SocioEscluso);
            Assert.Equal("10/01/2017", s.ListAmministratori[0].InizioCarica);
            // A partner is present, so no family-collaborator kind.
            Assert.Equal(TipologiaCollaboratoreFamiliare.None, s.TipologiaCollaboratoreFamiliare);

            var ricostruita = s.GetListaAnagrafica_AltriSoggetti();
            // The flat list comes back grouped as partners, administrators, auditors and
            // collaborators, which here matches ids 1 to 4; the row without a role is gone.
            Assert.Equal(new[] { 1, 2, 3, 4 }, ricostruita.Select(x => x.Id));
            Assert.Equal(new DateTime(2018, 3, 1), ricostruita[0].DataCarica);
            // On the way back, an empty end-of-office string returns to default(DateTime).
            Assert.Equal(default(DateTime), ricostruita[0].FineCarica);
            Assert.Equal(new DateTime(2020, 1, 9), ricostruita[1].FineCarica);
            Assert.Equal(1, ricostruita[2].Presidente);
            Assert.Equal(TipologiaCollaboratoreFamiliare.ImpresaFamiliare, ricostruita[3].TipologiaCollaboratoreFamiliare);
            // The round trip gives the same strategy.
            Assert.Equal(s, new ListAltri_SoggettiStrategy(ricostruita));
        }

        [Fact]
        public void CollaboratorKindPrefersAziendaConiugale()
        {
            // With no partners and both collaborator kinds present, the strategy reports
            // AziendaConiugale.
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti>
            {
                new Anagrafica_AltriSoggetti { TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.ImpresaFamiliare },
                new Anagrafica_AltriSoggetti { TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.AziendaConiugale }
            });

            Assert.Equal(TipologiaCollaboratoreFamiliare.AziendaConiugale, s.TipologiaCollaboratoreFamiliare);
        }

        [Fact]
        public void CompanyPartnersAreCappedAtOneHundredPercent()
        {
            // 60 + 40 totals exactly 100.
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { Socio(1, 60), Socio(2, 40) });
            var ana = Ditta(TipologiaAnagrafica.Sc, s);

            // Adding checks >= 100, changing checks > 100.
            Assert.False(s.CanAdd(ana).CanAdd);
            // At exactly 100 no further partner may be added, and the refusal message names the
            // 100% ceiling, while the change check and the equal-to-100 check both still pass.
            Assert.Contains("100%", s.CanAdd(ana).MessaggioNonAggiungibile);
            Assert.True(s.CanChange(ana).CanAdd);
            Assert.True(s.DiversaDa100(ana).CanAdd);

            // Raising the second share to 41 makes 101, which fails both the change check and the
            // equal-to-100 check.
            s.ListSoci[1].PercPartecipazione = 41;
            Assert.False(s.CanChange(ana).CanAdd);
            Assert.False(s.DiversaDa100(ana).CanAdd);
        }

        [Fact]
        public void DiversaDa100AcceptsZeroOnlyForACeasedCompany()
        {
            // With no partners the total is 0, which the equal-to-100 check refuses while the
            // company is still active.
            var s = new ListAltri_SoggettiStrategy();
            var ana = Ditta(TipologiaAnagrafica.Sc, s);

            Assert.False(s.DiversaDa100(ana).CanAdd);
            // Once PIva_DataCessazione is set, a zero total is accepted.
            ana.PIva_DataCessazione = new DateTime(2021, 6, 30);
            Assert.True(s.DiversaDa100(ana).CanAdd);
        }

        [Fact]
        public void FamilyBusinessCollaboratorsAreCappedAtFortyNinePercent()
        {
            // 24.5 + 24.5 = 49, exactly the family-business ceiling.
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti>
            {
                new Anagrafica_AltriSoggetti { TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, PercPartecipazione = 24.5, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.ImpresaFamiliare },
                new Anagrafica_AltriSoggetti { TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, PercPartecipazione = 24.5, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.ImpresaFamiliare }
            });
            // On a PfPiva company the collaborator ceiling of 49 percent applies instead of the
            // 100 percent partner rule.
            var ana = Ditta(TipologiaAnagrafica.PfPiva, s);

            // Same boundary pattern as for partners: adding at the ceiling is refused, while
            // changing and DiversaDa100 still pass.
            Assert.False(s.CanAdd(ana).CanAdd);
            Assert.True(s.CanChange(ana).CanAdd);
            Assert.True(s.DiversaDa100(ana).CanAdd);

            // 30 + 24.5 = 54.5, which is above 49, so the change is refused with a message naming
            // the 49% limit.
            s.ListCollaboratoriFamiliari[0].PercPartecipazione = 30;
            Assert.False(s.CanChange(ana).CanAdd);
            Assert.Contains("49%", s.CanChange(ana).MessaggioNonAggiungibile);
        }

        [Fact]
        public void SpouseBusinessTakesOneCollaboratorOnly()
        {
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti>
            {
                new Anagrafica_AltriSoggetti { TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm.CollaboratoriFamiliri, TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.AziendaConiugale }
            });
            var ana = Ditta(TipologiaAnagrafica.PfPiva, s);

            // One AziendaConiugale collaborator already fills the only slot, and the refusal text
            // is the strategy's static message, so the two can be compared directly.
            var res = s.CanAdd(ana);
            Assert.False(res.CanAdd);
            Assert.Equal(ListAltri_SoggettiStrategy.GetMessaggiAziendaConiugale, res.MessaggioNonAggiungibile);
            // An empty strategy on the same company type still allows the first addition.
            Assert.True(new ListAltri_SoggettiStrategy().CanAdd(Ditta(TipologiaAnagrafica.PfPiva, new ListAltri_SoggettiStrategy())).CanAdd);
        }

        [Fact]
        public void TotalsSnapToOneHundredAndSkipExcludedPartners()
        {
            // Three shares of 33.333 sum to 99.999, which both totals snap to 100.
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti>
            {
                Socio(1, 33.333), Socio(2, 33.333), Socio(3, 33.333),
                // Excluded partner (end of office set): not counted.
                Socio(4, 50, new DateTime(2019, 12, 31))
            });

            Assert.True(s.ListSoci[3].SocioEscluso);
            Assert.Equal(100, s.TotalePercPartecipazione);
            Assert.Equal(100, s.TotalePercPartecipazioneSociNonEsclusi);

            // A single partner is never snapped.
            var uno = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { Socio(1, 99.99) });
            Assert.Equal(99.99, uno.TotalePercPartecipazione);
            // An empty strategy totals 0.
            Assert.Equal(0, new ListAltri_SoggettiStrategy().TotalePercPartecipazione);
        }

        [Fact]
        public void RecalculatesSharesFromCapitalAndFormatsTheTotal()
        {
            // Capital of 300 × 1 and 700 × 1 gives 1000, so the recalculation should assign 30 and
            // 70 percent.
            var a = Socio(1, 0); a.NumeroAzioni = 300; a.ValoreNominale = 1;
            var b = Socio(2, 0); b.NumeroAzioni = 700; b.ValoreNominale = 1;
            var s = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { a, b });

            // RicalcolaTotaliSpaSapa derives each partner's percentage from shares times nominal
            // value over the total capital.
            s.RicalcolaTotaliSpaSapa();

            Assert.Equal(new[] { 30.0, 70.0 }, s.ListSoci.Select(x => x.PercPartecipazione));
            // SpA (legal form 3) totals the share capital, other forms the quota values.
            Assert.Equal("1.000,00", s.TotaleCapitaleSoci(new AnagraficaDittaExt { TipoSoc = "3" }));
            // TipoSoc 2 sums the quota values, which are all still zero here, giving "0,00" with
            // Italian separators.
            Assert.Equal("0,00", s.TotaleCapitaleSoci(new AnagraficaDittaExt { TipoSoc = "2" }));

            // Only the first partner has a quota value, so the quota-based recalculation gives it
            // 100 and the other partner 0.
            s.ListSoci[0].ValoreQuota = 1234.5;
            s.RicalcolaTotaliSc_Enc();
            Assert.Equal(100, s.ListSoci[0].PercPartecipazione);
            Assert.Equal(0, s.ListSoci[1].PercPartecipazione);
        }

        [Fact]
        public void EqualityIgnoresOrderButNotContent()
        {
            // s2 holds the same rows in reverse order, while s3 changes one share from 50 to 49.
            var s1 = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { Socio(1, 50), Socio(2, 50) });
            var s2 = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { Socio(2, 50), Socio(1, 50) });
            var s3 = new ListAltri_SoggettiStrategy(new List<Anagrafica_AltriSoggetti> { Socio(1, 50), Socio(2, 49) });

            // Equality compares content regardless of row order.
            Assert.True(s1 == s2);
            Assert.False(s1 == s3);
        }
    }
}
