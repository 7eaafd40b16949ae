/*
 * Wraps a list of SezioneContoDettaglioNonIva entries. The constructor leaves the list null, so a
 * caller must assign one before adding items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    [Serializable()]
    public class SezioneContoNonIva
    {
        public List<SezioneContoDettaglioNonIva> ListaDettaglioSezioneConto { get; set; }

        public SezioneContoNonIva()
        {
        }

    }
}
