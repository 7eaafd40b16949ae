/*
 * One SezioneIvaDettaglio entry: a CausaleIva string with Imponibile and Imposta amounts, each
 * null or zero until set.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    [Serializable()]
    public class SezioneIvaDettaglio
    {
        public string CausaleIva { get; set; }
        public double Imponibile { get; set; }
        public double Imposta { get; set; }

        public SezioneIvaDettaglio()
        {
        }
        
    }
}
