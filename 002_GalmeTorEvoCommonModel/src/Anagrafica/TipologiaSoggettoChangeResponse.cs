/*
 * Holds an old and a new tipologia and exposes the internal TipologiaClasseUtils helpers through
 * public static pass-throughs. ToString produces the prompt that asks the user to choose among the
 * types in the new value.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public class TipologiaSoggettoChangeResponse
    {
        public TipologiaSoggettoChangeResponse(TipologiaAnagrafica oldTipologia, TipologiaAnagrafica newTipologia)
        {
            OldTipologia = oldTipologia;
            NewTipologia = newTipologia;

            AnagraficaDittaExt = AnagraficaDittaExt;
        }

        public AnagraficaDittaExt AnagraficaDittaExt { get; private set; }
        /// <summary>
        /// True when NewTipologia holds at most one flag.
        /// </summary>
        public bool CampoUnivoco { get { return TipologiaClasseUtils.CampoUnivoco(NewTipologia); } }
        public TipologiaAnagrafica NewTipologia { get; private set; }
        public TipologiaAnagrafica OldTipologia { get; private set; }

        public static List<TipologiaAnagrafica> GetAllTipologieFromNewTipo(TipologiaAnagrafica tipol)
        {
            return TipologiaClasseUtils.GetAllTipologieFromNewTipo(tipol);
        }

        public static string GetMessaggio(TipologiaAnagrafica tipo)
        {
            return TipologiaClasseUtils.GetMessaggioNonUnivoco(tipo);
        }

        public static TipologiaAnagrafica GetTipoSocByNaturaGiuridica(AnagraficaDittaExt _ana)
        {
            return TipologiaClasseUtils.GetTipoSocByNaturaGiuridica(_ana);
        }

        /// <summary>
        /// Requires NewTipologia to hold two or three flags, because GetMessaggioNonUnivoco indexes
        /// its expanded entries. The event args return this text as their message.
        /// </summary>
        public override string ToString()
        {
            return GetMessaggio(NewTipologia);
        }

        private List<TipologiaAnagrafica> GetAllTipologieFromNewTipo()
        {
            return TipologiaClasseUtils.GetAllTipologieFromNewTipo(NewTipologia);
        }
    }
}
