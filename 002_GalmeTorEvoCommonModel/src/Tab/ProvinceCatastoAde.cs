/*
 * Holds one province row pairing CodProvincia with a ProvinciaAde value and a CodProvinciaGb code,
 * all strings exposed to data-contract serialization.
 */
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.Tab
{
    using System;

    using GalmeTor.Evo.Core.Data.Mapping;

    [Serializable]
    [DataContract]
    public class ProvinceCatastoAde
    {
        [DataMember]
        public string CodProvincia { get; set; }

        [DataMember]
        public string ProvinciaAde { get; set; }

        [DataMember]
        public string CodProvinciaGb { get; set; }

        /// <summary>
        /// Maps the three string properties to columns of the same name; the property names are
        /// given as text, so a rename must be repeated here.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
                                                                         {
                                                                             new PropertyColumnMapping("CodProvincia", "CodProvincia", typeof(string), true),
                                                                             new PropertyColumnMapping("ProvinciaAde", "ProvinciaAde", typeof(string), true),
                                                                             new PropertyColumnMapping("CodProvinciaGb", "CodProvinciaGb", typeof(string), true)
                                                                         };
    }
}
