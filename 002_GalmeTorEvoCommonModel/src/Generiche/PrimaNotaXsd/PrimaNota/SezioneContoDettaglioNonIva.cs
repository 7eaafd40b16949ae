/*
 * Holds one entry of a SezioneContoNonIva list: a Conto string, an ImponibileConto amount and a
 * Descrizione, each null or zero until set.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    [Serializable()]
    public class SezioneContoDettaglioNonIva
    {
        public string Conto { get; set; }
        public double ImponibileConto { get; set; }
        public string Descrizione { get; set; }

        public SezioneContoDettaglioNonIva()
        {
        }
        
    }
}
