/*
 * Holds the synchronisation state of one company record: date and username pairs for the last
 * general, issued and received synchronisation and for the last download, plus a download
 * intermediary id, TipologiaOperazione and SincronizzazioneStudio as ints. Static arrays map each
 * property to a column with the same name. DefaultMappings and SetMappings cover every field, and
 * the Scarico pair covers only the download-related ones. Each Set list leaves out Id, which
 * WhereMappings holds on its own.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class ConsoleFatturazione_Sincronizzazione
    {
        public string CodDitta { get; set; }
        
        /// <summary>
        /// These dates are non-nullable, so a record that is never filled in carries
        /// DateTime.MinValue. Unlike the payment class, no getter here swaps in another date.
        /// </summary>
        public DateTime DataUltimaSincronizzazione { get; set; }
        public DateTime DataUltimaSincronizzazioneEmesse { get; set; }
        public DateTime DataUltimaSincronizzazioneRicevute { get; set; }
        public DateTime DataUltimoScarico { get; set; }

        /// <summary>
        /// Id is the only entry in WhereMappings and the first entry of both Default lists. Both
        /// Set lists omit it.
        /// </summary>
        public int Id { get; set; }
        public int IntermediarioScaricoId { get; set; }

        /// <summary>
        /// This is a plain int with no range check in this class, and it is 0 when never assigned.
        /// </summary>
        public int TipologiaOperazione { get; set; }
        public string UsernameUltimaSincronizzazione { get; set; }
        public string UsernameUltimaSincronizzazioneEmesse { get; set; }

        public string UsernameUltimaSincronizzazioneRicevute { get; set; }
        public string UsernameUltimoScarico { get; set; }

        /// <summary>
        /// Stored as an int, not a bool, so any integer can be held here. It is 0 by default.
        /// </summary>
        public int SincronizzazioneStudio { get; set; }

        public ConsoleFatturazione_Sincronizzazione()
        {
        }

        /// <summary>
        /// Lists all thirteen properties with Id first. The groups run issued, received, general,
        /// then download, which differs from the order the properties are declared in.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincronizzazioneEmesse", "DataUltimaSincronizzazioneEmesse", typeof(DateTime), true),

            new PropertyColumnMapping("UsernameUltimaSincronizzazioneEmesse", "UsernameUltimaSincronizzazioneEmesse", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincronizzazioneRicevute", "DataUltimaSincronizzazioneRicevute", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimaSincronizzazioneRicevute", "UsernameUltimaSincronizzazioneRicevute", typeof(string), true),

            new PropertyColumnMapping("DataUltimaSincronizzazione", "DataUltimaSincronizzazione", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimaSincronizzazione", "UsernameUltimaSincronizzazione", typeof(string), true),

            new PropertyColumnMapping("DataUltimoScarico", "DataUltimoScarico", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimoScarico", "UsernameUltimoScarico", typeof(string), true),

            new PropertyColumnMapping("IntermediarioScaricoId", "IntermediarioScaricoId", typeof(int), true),

            new PropertyColumnMapping("TipologiaOperazione", "TipologiaOperazione", typeof(int), true),

            new PropertyColumnMapping("SincronizzazioneStudio", "SincronizzazioneStudio", typeof(int), true)
        };

        /// <summary>
        /// Holds Id plus the five download-related columns: last download date and user,
        /// intermediary id, TipologiaOperazione and SincronizzazioneStudio. CodDitta and all
        /// synchronisation dates are absent.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsScarico = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("DataUltimoScarico", "DataUltimoScarico", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimoScarico", "UsernameUltimoScarico", typeof(string), true),

            new PropertyColumnMapping("IntermediarioScaricoId", "IntermediarioScaricoId", typeof(int), true),
            new PropertyColumnMapping("TipologiaOperazione", "TipologiaOperazione", typeof(int), true),
            new PropertyColumnMapping("SincronizzazioneStudio", "SincronizzazioneStudio", typeof(int), true)
        };

        /// <summary>
        /// This is DefaultMappings without Id: twelve entries in the same order, with CodDitta
        /// included.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            
            new PropertyColumnMapping("DataUltimaSincronizzazioneEmesse", "DataUltimaSincronizzazioneEmesse", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimaSincronizzazioneEmesse", "UsernameUltimaSincronizzazioneEmesse", typeof(string), true),

            new PropertyColumnMapping("DataUltimaSincronizzazioneRicevute", "DataUltimaSincronizzazioneRicevute", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimaSincronizzazioneRicevute", "UsernameUltimaSincronizzazioneRicevute", typeof(string), true),

            new PropertyColumnMapping("DataUltimaSincronizzazione", "DataUltimaSincronizzazione", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimaSincronizzazione", "UsernameUltimaSincronizzazione", typeof(string), true),

            new PropertyColumnMapping("DataUltimoScarico", "DataUltimoScarico", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimoScarico", "UsernameUltimoScarico", typeof(string), true),

            new PropertyColumnMapping("IntermediarioScaricoId", "IntermediarioScaricoId", typeof(int), true),

            new PropertyColumnMapping("TipologiaOperazione", "TipologiaOperazione", typeof(int), true),

            new PropertyColumnMapping("SincronizzazioneStudio", "SincronizzazioneStudio", typeof(int), true)
        };

        /// <summary>
        /// This is DefaultMappingsScarico without Id, so only the five download-related columns are
        /// listed.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsScarico = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataUltimoScarico", "DataUltimoScarico", typeof(DateTime), true),
            new PropertyColumnMapping("UsernameUltimoScarico", "UsernameUltimoScarico", typeof(string), true),

            new PropertyColumnMapping("IntermediarioScaricoId", "IntermediarioScaricoId", typeof(int), true),

            new PropertyColumnMapping("TipologiaOperazione", "TipologiaOperazione", typeof(int), true),

            new PropertyColumnMapping("SincronizzazioneStudio", "SincronizzazioneStudio", typeof(int), true)
        };

        /// <summary>
        /// Has a single entry. The trailing comma is allowed in C# array initialisers and adds no
        /// element.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
        };

    }
}
