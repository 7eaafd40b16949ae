/*
 * Models one row of field data: string codes and descriptions, plus Int32 id, sign, ordering and
 * doubling values. A static list pairs each of the nine properties with a column of the same name
 * and type. No logic runs here, and the object is filled only through its setters.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Racc_MovFinImpSemp_Irap_StrCampi
    {
        [DataMember]
        public string APCR { get; set; }
        [DataMember]
        public string Campo { get; set; }
        public string CampoIrap { get; set; }
        [DataMember]
        public string CasoPart { get; set; }
        [DataMember]
        public string Descrizione { get; set; }
        [DataMember]
        public Int32 Id { get; set; }
        /// <summary>
        /// InvertiSegno and Raddoppia are Int32 rather than bool and are mapped as Int32, so each
        /// can hold any integer, not only 0 and 1.
        /// </summary>
        [DataMember]
        public Int32 InvertiSegno { get; set; }
        [DataMember]
        public Int32 Ordine { get; set; }
        [DataMember]
        public Int32 Raddoppia { get; set; }

        public Racc_MovFinImpSemp_Irap_StrCampi()
        {
        }

        /// <summary>
        /// Nine entries in declaration order, each passing true as its last argument. CampoIrap
        /// appears here like every other property, and C# accepts the trailing comma after the last
        /// entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("APCR", "APCR", typeof(String), true),
            new PropertyColumnMapping("Campo", "Campo", typeof(String), true),
            new PropertyColumnMapping("CampoIrap", "CampoIrap", typeof(String), true),
            new PropertyColumnMapping("CasoPart", "CasoPart", typeof(String), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true),
            new PropertyColumnMapping("InvertiSegno", "InvertiSegno", typeof(Int32), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
            new PropertyColumnMapping("Raddoppia", "Raddoppia", typeof(Int32), true),
        };
    }
}
