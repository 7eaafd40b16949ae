/*
 * Describes one row of an options lookup table: an integer code, a sort order, a description, a
 * Dal/Al pair and free notes, each exposed to data-contract serialization.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.Tab
{
    [Serializable]
    [DataContract]
    public class OpzioneSeplificata
    {
        [DataMember]
        public int Codice { get; set; }
        [DataMember]
        public int Ordine { get; set; }
        [DataMember]
        public string Descrizione { get; set; }
        [DataMember]
        public int Dal { get; set; }
        [DataMember]
        public int Al { get; set; }
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Maps each property to a column of the same name with its CLR type, with the flag set to
        /// true on every entry; the names are plain strings, so renaming a property means changing
        /// its string here as well.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
                new PropertyColumnMapping("Codice", "Codice", typeof(int), true),
                new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
                new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
                new PropertyColumnMapping("Dal", "Dal", typeof(int), true),
                new PropertyColumnMapping("Al", "Al", typeof(int), true),
                new PropertyColumnMapping("Note", "Note", typeof(string), true)
                };
    }
}
