/*
 * Tests how the subject type of a registry entry, a TipologiaAnagrafica value that can combine
 * with |, is derived and reported. GetTipoSocByNaturaGiuridica reads the VAT number, the legal
 * form code TipoSoc and an IRAP table with flags for each legal form; when several flags apply,
 * the result combines them. TipologiaSoggettoChangeResponse and
 * TipologiaAnagraficaChangedEventArgs report such a value as not unique, split it into candidates
 * and phrase it as an Italian prompt. TipologiaAnagraficaList supplies the display list of types.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.TabAnno;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class TipologiaSoggettoChangeResponseTests
    {
        /// <summary>
        /// Legal form 2 sets only SC, 12 sets both ENC and SC, and 40 sets no flag.
        /// </summary>
        private static readonly List<TipoAbilitazioneIrap> Irap = new List<TipoAbilitazioneIrap>
        {
            new TipoAbilitazioneIrap { Valore = 2, SC = true },
            new TipoAbilitazioneIrap { Valore = 12, ENC = true, SC = true },
            new TipoAbilitazioneIrap { Valore = 40 }
        };

        /// <summary>
        /// Runs the derivation on an entry holding only the VAT number, the legal form and the
        /// optional IRAP table.
        /// </summary>
        private static TipologiaAnagrafica Tipo(string piva, string tipoSoc, List<TipoAbilitazioneIrap> irap = null)
        {
            return TipologiaSoggettoChangeResponse.GetTipoSocByNaturaGiuridica(new AnagraficaDittaExt { PIVA = piva, TipoSoc = tipoSoc, ListaTipoAbilitazioneIrap = irap });
        }

        [Fact]
        public void SubjectTypeFollowsVatNumberAndLegalForm()
        {
            // No VAT number: società semplice (23) is Sp, anything else Enc.
            Assert.Equal(TipologiaAnagrafica.Sp, Tipo("", "23"));
            Assert.Equal(TipologiaAnagrafica.Enc, Tipo("00000000000", "2"));
            // VAT number but no legal form: Sp.
            Assert.Equal(TipologiaAnagrafica.Sp, Tipo("01234567897", null));
            // No IRAP table, or legal form not in it: not assignable.
            Assert.Equal(TipologiaAnagrafica.NonAssegnabile, Tipo("01234567897", "2"));
            Assert.Equal(TipologiaAnagrafica.NonAssegnabile, Tipo("01234567897", "99", Irap));
            // A row found in the table but with no flag set also gives NonAssegnabile.
            Assert.Equal(TipologiaAnagrafica.NonAssegnabile, Tipo("01234567897", "40", Irap));
            Assert.Equal(TipologiaAnagrafica.Sc, Tipo("01234567897", "2", Irap));
            // Several flags give a combined, ambiguous type.
            Assert.Equal(TipologiaAnagrafica.Enc | TipologiaAnagrafica.Sc, Tipo("01234567897", "12", Irap));
        }

        [Fact]
        public void AmbiguousTypeListsItsCandidates()
        {
            // The first argument is the old type and the second the new; the new one holds two
            // flags, so it is not unique.
            var res = new TipologiaSoggettoChangeResponse(TipologiaAnagrafica.PfPiva, TipologiaAnagrafica.Sc | TipologiaAnagrafica.Enc);

            Assert.False(res.CampoUnivoco);
            // The combined value splits into Sc and then Enc.
            Assert.Equal(new[] { TipologiaAnagrafica.Sc, TipologiaAnagrafica.Enc }, TipologiaSoggettoChangeResponse.GetAllTipologieFromNewTipo(res.NewTipologia).ToArray());
            Assert.Equal("Indicare la tipologia del soggetto se Sc oppure Enc.", res.ToString());
            // Candidates are joined with ", " and the last one is preceded by "oppure".
            Assert.Equal("Indicare la tipologia del soggetto se PfPiva, Sp oppure Sc.", TipologiaSoggettoChangeResponse.GetMessaggio(TipologiaAnagrafica.PfPiva | TipologiaAnagrafica.Sp | TipologiaAnagrafica.Sc));
            // A single new flag, or NonAssegnabile, counts as unique whatever the old type.
            Assert.True(new TipologiaSoggettoChangeResponse(TipologiaAnagrafica.Sc, TipologiaAnagrafica.Sp).CampoUnivoco);
            Assert.True(new TipologiaSoggettoChangeResponse(TipologiaAnagrafica.Sc, TipologiaAnagrafica.NonAssegnabile).CampoUnivoco);
        }

        [Fact]
        public void ChangedEventArgsReportTheNewTypeCandidates()
        {
            // The third argument names the field whose change triggered the event.
            var args = new TipologiaAnagraficaChangedEventArgs(TipologiaAnagrafica.Sp, TipologiaAnagrafica.Sp | TipologiaAnagrafica.Sc, "TipoSoc");

            Assert.Equal("TipoSoc", args.CampoChanged);
            Assert.Equal(TipologiaAnagrafica.Sp, args.OldTipologia);
            Assert.False(args.CampoUnivoco);
            // The event args split candidates and phrase the prompt the same way as the response.
            Assert.Equal(new[] { TipologiaAnagrafica.Sp, TipologiaAnagrafica.Sc }, args.GetAllTipologieFromNewTipo().ToArray());
            Assert.Equal("Indicare la tipologia del soggetto se Sp oppure Sc.", args.GetMessaggioUnivoco());
        }

        [Fact]
        public void TypeListIsOrderedWithTheAllEntryFirst()
        {
            // Seven entries: "Tutte le tipologie" first, which is the same instance as
            // TutteLeTipologie, then six types, each with a long and a short description.
            var lista = new TipologiaAnagraficaList();

            Assert.Equal(7, lista.Count);
            Assert.Same(lista[0], lista.TutteLeTipologie);
            Assert.Equal("Tutte le tipologie", lista[0].DescrizioneTipologia);
            Assert.Equal(new[] { "PF Privato", "PF con P.IVA", "SP", "SC", "ENC", "Non assegnabile" }, lista.Skip(1).Select(x => x.DescrizioneTipologia));
            Assert.Equal(new[] { "Privato", "PF", "SP", "SC", "ENC", "NonAssegnabile" }, lista.Skip(1).Select(x => x.ShortDesc));
        }
    }
}
