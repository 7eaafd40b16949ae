/*
 * Record of Aliquota, Anno, Codice, DescrizioneTabella, Tipo and ValoreMassimale, marked for
 * data-contract serialization. DefaultMappings separately lists the same six properties in the
 * same order, each with its type and a true flag.
 */
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] are serialized. All six properties
    /// here carry it, so all six travel.
    /// </summary>
    [DataContract]
    public class INPS_RR
    {
        [DataMember]
        public double Aliquota { get; set; }

        [DataMember]
        public int Anno { get; set; }

        [DataMember]
        public string Codice { get; set; }

        [DataMember]
        public string DescrizioneTabella { get; set; }

        [DataMember]
        public string Tipo { get; set; }

        [DataMember]
        public double ValoreMassimale { get; set; }

        /// <summary>
        /// Entries follow the property declaration order and pass true for every one.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Aliquota","Aliquota", typeof(double),true),
            new PropertyColumnMapping("Anno","Anno", typeof(int),true),
            new PropertyColumnMapping("Codice","Codice", typeof(string),true),
            new PropertyColumnMapping("DescrizioneTabella","DescrizioneTabella", typeof(string),true),
            new PropertyColumnMapping("Tipo","Tipo", typeof(string),true),
            new PropertyColumnMapping("ValoreMassimale","VaoreMassimale", typeof(double),true)
        };
    }

}
