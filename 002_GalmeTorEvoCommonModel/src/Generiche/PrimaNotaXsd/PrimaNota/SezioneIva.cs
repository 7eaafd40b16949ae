/*
 * Wraps a list of SezioneIvaDettaglio entries, and the list stays null until a caller assigns one.
 */
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    [Serializable()]
    public class SezioneIva
    {
        public List<SezioneIvaDettaglio> ListaDettaglioSezioneIva { get; set; }

        public SezioneIva()
        {
        }
        
    }
}
