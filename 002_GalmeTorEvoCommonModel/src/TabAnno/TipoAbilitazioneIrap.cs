/*
 * Models one option with a description, an int value, a CodMsk code and three bool flags. It is
 * marked both [Serializable] and [DataContract], so with data-contract serialization only the
 * [DataMember] properties (all six here) are written. DefaultMapping pairs each property with the
 * same-named column.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    [Serializable]
    [DataContract]
    public class TipoAbilitazioneIrap
    {
        [DataMember]
        public string Descrizione { get; set; }
        [DataMember]
        public int Valore { get; set; }
        [DataMember]
        public string CodMsk { get; set; }
        [DataMember]
        public bool SC { get; set; }
        [DataMember]
        public bool SP { get; set; }
        [DataMember]
        public bool ENC { get; set; }

        public TipoAbilitazioneIrap(){}

        /// <summary>
        /// This field is named DefaultMapping rather than DefaultMappings, unlike most shown
        /// classes, so callers must use this exact name. It is also not readonly, so any code can
        /// replace the array and every later reader sees the replacement.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMapping = new[]
        {
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
            new PropertyColumnMapping("Valore", "Valore", typeof(int), true),
            new PropertyColumnMapping("CodMsk", "CodMsk", typeof(String), true),
            new PropertyColumnMapping("SC", "SC", typeof(bool), true),
            new PropertyColumnMapping("SP", "SP", typeof(bool), true),
            new PropertyColumnMapping("ENC", "ENC", typeof(bool), true)
        };
    }
}
