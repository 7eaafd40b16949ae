/*
 * Models one row with an int CodiceUnico, a Provvedimento string, an int Punto, a Lettera string,
 * a description and an int Ordine. It is marked [Serializable] and [DataContract], and all six
 * properties are [DataMember]s. DefaultMapping pairs each property with a same-named column.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    [Serializable]
    [DataContract]
    public class VerificaOperativita_PerditaSistematica
    {
        [DataMember]
        public int CodiceUnico { get; set; }
        [DataMember]
        public string Provvedimento { get; set; }
        [DataMember]
        public int Punto { get; set; }
        [DataMember]
        public string Lettera { get; set; }
        [DataMember]
        public string Descrizione { get; set; }
        [DataMember]
        public int Ordine { get; set; }
        public VerificaOperativita_PerditaSistematica() { }

        /// <summary>
        /// Like the map in TipoAbilitazioneIrap, this field is named DefaultMapping and is not
        /// readonly, so any code can swap the array for another. C# accepts the trailing comma
        /// after the last entry.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMapping = new[]
        {
            new PropertyColumnMapping("CodiceUnico", "CodiceUnico", typeof(Int32), true),
            new PropertyColumnMapping("Provvedimento", "Provvedimento", typeof(string), true),
            new PropertyColumnMapping("Punto", "Punto", typeof(Int32), true),
            new PropertyColumnMapping("Lettera", "Lettera", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
        };


    }
}
