/*
 * Row of a table with code, order, description and type, where all four properties are
 * DataContract members.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.Tab
{
    [Serializable, DataContract]
    public class Regimi_Iva_Speciali
    {
        [DataMember]
        public Int32 Codice { get; set; }
        [DataMember]
        public Int32 Ordine { get; set; }
        [DataMember]
        public String Descrizione { get; set; }
        [DataMember]
        public String Tipologia { get; set; }

        /// <summary>
        /// Static, so it is not part of the serialized data; each entry pairs a property with the
        /// same-named column and its type.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] 
		{
            new PropertyColumnMapping("Codice", "Codice", typeof(Int32), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(String), true)
		};
    }
}
