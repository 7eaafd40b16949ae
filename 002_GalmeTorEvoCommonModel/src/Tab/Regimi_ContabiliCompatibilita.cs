/*
 * Holds one compatibility row: a move from accounting regime RegCont to RegContCompatibile,
 * optionally tied to a special-regime number and a TipoOperazioneConfronto mode for comparing it,
 * plus a message. Regimi_ContabiliCompatibilitaList groups these rows by RegCont.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Regimi_ContabiliCompatibilita
    {

        public int RegCont { get; set; }

        public int RegContCompatibile { get; set; }

        public int RegimiSpeciali { get; set; }

        public TipoOperazioneConfronto TipoOperazioneConfrontoRegimiSpeciali { get; set; }
        public string Messaggio { get; set; }


        /// <summary>
        /// The comparison mode is mapped with its enum type, so the column must convert to a
        /// TipoOperazioneConfronto value.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
                new PropertyColumnMapping("RegCont", "RegCont", typeof(int), true),
                new PropertyColumnMapping("RegContCompatibile", "RegContCompatibile", typeof(int), true),
                new PropertyColumnMapping("RegimiSpeciali", "RegimiSpeciali", typeof(int), true),
                new PropertyColumnMapping("TipoOperazioneConfrontoRegimiSpeciali", "TipoOperazioneConfrontoRegimiSpeciali", typeof(TipoOperazioneConfronto), true),
                new PropertyColumnMapping("Messaggio", "Messaggio", typeof(string), true)
            };
    }
}
