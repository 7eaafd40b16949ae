/*
 * Carries a change of tipologia as event data. The constructor wraps the old and new values in a
 * TipologiaSoggettoChangeResponse, and the members read from it, leaving the uniqueness test, the
 * flag expansion and the message text to TipologiaClasseUtils.
 */
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public class TipologiaAnagraficaChangedEventArgs : EventArgs
    {
        private TipologiaSoggettoChangeResponse _tipologiaSoggetto;

        public TipologiaAnagraficaChangedEventArgs(TipologiaAnagrafica oldTipologia, TipologiaAnagrafica newTipologia,
                                                   string campoChanged)
        {
            _tipologiaSoggetto = new TipologiaSoggettoChangeResponse(oldTipologia, newTipologia);

            OldTipologia = oldTipologia;

            AnagraficaDittaExt = AnagraficaDittaExt;
            _campoChanged = campoChanged;
        }

        public AnagraficaDittaExt AnagraficaDittaExt { get; private set; }
        public string CampoChanged { get { return _campoChanged; } }
        /// <summary>
        /// True when the new tipologia has at most one flag set, so there is no choice among types
        /// to make.
        /// </summary>
        public bool CampoUnivoco { get { return TipologiaClasseUtils.CampoUnivoco(_tipologiaSoggetto.NewTipologia); } }
        public TipologiaAnagrafica OldTipologia { get; private set; }
        private string _campoChanged { get; set; }

        public List<TipologiaAnagrafica> GetAllTipologieFromNewTipo()
        {
            return TipologiaClasseUtils.GetAllTipologieFromNewTipo(_tipologiaSoggetto.NewTipologia);
        }

        /// <summary>
        /// Lists the candidate types of the new tipologia, so it is only meaningful when that value
        /// has two or three flags.
        /// </summary>
        public string GetMessaggioUnivoco()
        {
            return _tipologiaSoggetto.ToString();
        }
    }
}
