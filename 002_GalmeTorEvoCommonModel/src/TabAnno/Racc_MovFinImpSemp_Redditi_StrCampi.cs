/*
 * Models one row of income field data. It holds an Int32 Id and Ordine, string codes for the
 * field, register group, positive/negative field and income/payment grouping, and an Int32 sign
 * value. The static DefaultMappings lists all twelve properties, each paired with a column of the
 * same name and its type. The class has no logic and is filled through its setters.
 */
using System;
using GalmeTor.Evo.Core.Data;
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Racc_MovFinImpSemp_Redditi_StrCampi
    {
        [DataMember]
        public Int32 Id { get; set; }
        [DataMember]
        public string Campo { get; set; }
        [DataMember]
        public string Descrizione { get; set; }
        [DataMember]
        public Int32 Ordine { get; set; }
        [DataMember]
        public string GruppoRegistri { get; set; }
        [DataMember]
        public string APCR { get; set; }
        [DataMember]
        public string CampoRG { get; set; }
        [DataMember]
        public string CampoPositiviNegativi { get; set; }
        /// <summary>
        /// Int32 rather than bool, like the property of the same name in the IRAP field class, so
        /// it can hold any integer.
        /// </summary>
        [DataMember]
        public Int32 InvertiSegno { get; set; }
        [DataMember]
        public string IncassiPagamenti { get; set; }
        /// <summary>
        /// OrdineIncassiPagamenti is a string while Ordine is Int32. Any sort on this value
        /// therefore compares text, which puts "10" before "9".
        /// </summary>
        [DataMember]
        public string OrdineIncassiPagamenti { get; set; }
        [DataMember]
        public string DescIncassiPagamenti { get; set; }

        public Racc_MovFinImpSemp_Redditi_StrCampi()
        {
        }

        /// <summary>
        /// Twelve entries in the same order as the properties, each passing true as its last
        /// argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true),
            new PropertyColumnMapping("Campo", "Campo", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
            new PropertyColumnMapping("GruppoRegistri", "GruppoRegistri", typeof(string), true),
            new PropertyColumnMapping("APCR", "APCR", typeof(string), true),
            new PropertyColumnMapping("CampoRG", "CampoRG", typeof(string), true),
            new PropertyColumnMapping("CampoPositiviNegativi", "CampoPositiviNegativi", typeof(string), true),
            new PropertyColumnMapping("InvertiSegno", "InvertiSegno", typeof(Int32), true),
            new PropertyColumnMapping("IncassiPagamenti", "IncassiPagamenti", typeof(string), true),
            new PropertyColumnMapping("OrdineIncassiPagamenti", "OrdineIncassiPagamenti", typeof(string), true),
            new PropertyColumnMapping("DescIncassiPagamenti", "DescIncassiPagamenti", typeof(string), true)

        };
    }
}
