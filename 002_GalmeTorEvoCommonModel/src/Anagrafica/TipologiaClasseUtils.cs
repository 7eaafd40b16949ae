/*
 * Helper functions over the TipologiaAnagrafica flags enum. They test whether a value holds a
 * single type, map single types to labels and sort positions, and expand a combined value into its
 * member types. They also build the prompt asking the user to pick one of those types, and derive
 * a value from a company's VAT number, TipoSoc code and IRAP list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    internal static class TipologiaClasseUtils
    {
        public static bool CampoUnivoco(TipologiaAnagrafica tipo)
        {
            // Clearing the lowest set bit leaves zero only when the value has zero or one bit set:
            // 0100 & 0011 = 0 gives true, while 0110 & 0101 = 0100 gives false.
            return ((tipo & (tipo - 1)) == 0);
        }

        /// <summary>
        /// Only the single named values get a label; a combined or unknown value returns null, and
        /// the short variant below does the same.
        /// </summary>
        public static string GetDescTipologiaAnagrafica(TipologiaAnagrafica tipo)
        {
            switch (tipo)
            {
                case TipologiaAnagrafica.PfPrivato:
                    return "PF Privato";
                case TipologiaAnagrafica.PfPiva:
                    return "PF con P.IVA";
                case TipologiaAnagrafica.Sp:
                    return "SP";
                case TipologiaAnagrafica.Sc:
                    return "SC";
                case TipologiaAnagrafica.Enc:
                    return "ENC";
                case TipologiaAnagrafica.NonAssegnabile:
                    return "Non assegnabile";
            }

            return null;
        }

        public static string GetShortDescTipologiaAnagrafica(TipologiaAnagrafica tipo)
        {
            switch (tipo)
            {
                case TipologiaAnagrafica.PfPrivato:
                    return "Privato";
                case TipologiaAnagrafica.PfPiva:
                    return "PF";
                case TipologiaAnagrafica.Sp:
                    return "SP";
                case TipologiaAnagrafica.Sc:
                    return "SC";
                case TipologiaAnagrafica.Enc:
                    return "ENC";
                case TipologiaAnagrafica.NonAssegnabile:
                    return "NonAssegnabile";
            }

            return null;
        }

        /// <summary>
        /// Gives sort positions 1 to 6; any other value, including a combination, yields 0.
        /// </summary>
        public static int GetOrdineTipologiaAnagrafica(TipologiaAnagrafica tipo)
        {
            switch (tipo)
            {
                case TipologiaAnagrafica.PfPrivato:
                    return 1;
                case TipologiaAnagrafica.PfPiva:
                    return 2;
                case TipologiaAnagrafica.Sp:
                    return 3;
                case TipologiaAnagrafica.Sc:
                    return 4;
                case TipologiaAnagrafica.Enc:
                    return 5;
                case TipologiaAnagrafica.NonAssegnabile:
                    return 6;
            }

            return 0;
        }

        public static List<TipologiaAnagrafica> GetAllTipologieFromNewTipo(TipologiaAnagrafica tipo)
        {
            // Keeps each defined member whose bits all lie inside tipo. Zero is dropped because
            // HasFlag(0) is true for every value. The order follows Enum.GetValues, which is
            // ascending by value.
            return Enum.GetValues(typeof(TipologiaAnagrafica))
                                            .Cast<TipologiaAnagrafica>()
                                            .Where(t => t != 0 && tipo.HasFlag(t))
                                            .ToList();
        }

        public static List<TipologiaAnagrafica> GetListTipologie()
        {
            // Unlike the expansion above, nothing is filtered out.
            return Enum.GetValues(typeof(TipologiaAnagrafica))
                                            .Cast<TipologiaAnagrafica>()
                                            .ToList();
        }

        /// <summary>
        /// restituisce un messaggio di cui visualizza le tipologie separate da virgola
        /// </summary>
        public static string GetMessaggioNonUnivoco(TipologiaAnagrafica tipologia)
        {
            // The message shows enum names, not the labels from GetDescTipologiaAnagrafica. The
            // list needs exactly two entries, or at least three, or the indexing throws.
            var lista = GetAllTipologieFromNewTipo(tipologia);

            if (lista.Count == 2)
            {
                return String.Format("Indicare la tipologia del soggetto se {0} oppure {1}.", lista[0], lista[1]);
            }

            return String.Format("Indicare la tipologia del soggetto se {0}, {1} oppure {2}.", lista[0], lista[1], lista[2]);
        }

        internal static TipologiaAnagrafica GetTipoSocByNaturaGiuridica(AnagraficaDittaExt _ana)
        {

            // Without a VAT number, or with the all-zero one, TipoSoc 23 maps to Sp and every
            // other code maps to Enc.
            if (String.IsNullOrEmpty(_ana.PIVA) || _ana.PIVA == "00000000000")
            {
                if (_ana.TipoSoc == "23") return TipologiaAnagrafica.Sp;
                else return TipologiaAnagrafica.Enc;
            }
            else if (String.IsNullOrEmpty(_ana.TipoSoc))
            {
                // A VAT number with no TipoSoc falls back to Sp.
                return TipologiaAnagrafica.Sp;
            }
            else if (_ana.ListaTipoAbilitazioneIrap == null)
            {
                // From here on both the VAT number and TipoSoc are present, but with no IRAP list
                // no type can be derived.
                return TipologiaAnagrafica.NonAssegnabile;
            }
            else
            {
                // The first entry whose Valore, as a string, equals TipoSoc is the one used.
                var tipoAbilitazioneIrap = _ana.ListaTipoAbilitazioneIrap.Find(x => x.Valore.ToString() == _ana.TipoSoc); //quando tipoSoc e PIVA sono not null
                if (tipoAbilitazioneIrap == null)
                {
                    return TipologiaAnagrafica.NonAssegnabile;
                }
                else
                {
                    // If no flag is set, NonAssegnabile is kept. ENC overwrites it, while SC and
                    // SP are OR-ed onto the current value, so an entry with both SC and SP yields
                    // a value that CampoUnivoco reports as not unique.
                    var tipo = TipologiaAnagrafica.NonAssegnabile;
                    if (tipoAbilitazioneIrap.ENC)
                    {
                        tipo = TipologiaAnagrafica.Enc;
                    }

                    if (tipoAbilitazioneIrap.SC)
                    {
                        tipo |= TipologiaAnagrafica.Sc;
                    }

                    if (tipoAbilitazioneIrap.SP)
                    {
                        tipo |= TipologiaAnagrafica.Sp;
                    }
                    return tipo;
                }
            }
        }
    }
}
