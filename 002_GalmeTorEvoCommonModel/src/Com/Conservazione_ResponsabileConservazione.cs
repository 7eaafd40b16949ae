/*
 * Holds one record that pairs a company code and a year with an intermediary id, the saving user
 * and the save time. Static lists map each property to a column with the same name.
 * DefaultMappings and MappingsSet list the same five columns in the same order, and
 * MappingsWhereId holds only CodDitta and Anno.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    [Serializable]
    public class Conservazione_ResponsabileConservazione
    {
        public string CodDitta { get; set; }
        public string Anno { get; set; }
        public int IdIntermediario { get; set; }
        public DateTime DataSalvataggio { get; set; }
        public string Username { get; set; }

        public Conservazione_ResponsabileConservazione()
        {            
        }

        /// <summary>
        /// Covers all five properties. Username comes before DataSalvataggio here, so the list
        /// order differs from the order the properties are declared in.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(string), true),
            new PropertyColumnMapping("IdIntermediario", "IdIntermediario", typeof(int), true),
            new PropertyColumnMapping("Username", "Username", typeof(string), true),
            new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true)
        };

        /// <summary>
        /// Both entries use the three-argument constructor. Every other entry in this class passes
        /// true as a fourth argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int))
        };

        /// <summary>
        /// Entry for entry the same as DefaultMappings. Editing one list does not change the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(string), true),
            new PropertyColumnMapping("IdIntermediario", "IdIntermediario", typeof(int), true),            
            new PropertyColumnMapping("Username", "Username", typeof(string), true),
            new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true)
        };

    }
}
