using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_StampaLI" table
    /// </summary>
    [Table("Cont_StampaLI")]
    public class ContStampaLibriInventari
    {
        /// <summary>
        /// Anno -> access all<br />
        /// sql type: 'Numeric(4,0)' c# type: 'System.Int32'
        /// </summary>
        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// IdCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int IdCont
        {
            get;
            set;
        }

        /// <summary>
        /// StampatoLI -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool StampatoLI
        {
            get;
            set;
        }

        /// <summary>
        /// NumeroPagine -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int NumeroPagine
        {
            get;
            set;
        }

        /// <summary>
        /// User -> access all<br />
        /// sql type: 'Varchar(200)' c# type: 'System.String'
        /// </summary>
        public string User
        {
            get;
            set;
        }

        /// <summary>
        /// DataStampa -> access all<br />
        /// sql type: 'Varchar(20)' c# type: 'System.String'
        /// </summary>
        public string DataStampa
        {
            get;
            set;
        }

        /// <summary>
        /// DaInput -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool DaInput
        {
            get;
            set;
        }

        /// <summary>
        /// Parameterless constructor so the data layer can create instances before filling the
        /// properties.
        /// </summary>
        public ContStampaLibriInventari()
        {

        }

		/// <summary>
        /// Default mapping: all, except those marked with AccessType.Disabled, or AccessType.ReadOnly.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), false),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), false),
            new PropertyColumnMapping("StampatoLI", "StampatoLI", typeof(System.Boolean), true),
            new PropertyColumnMapping("NumeroPagine", "NumeroPagine", typeof(System.Int32), true),
            new PropertyColumnMapping("User", "User", typeof(System.String), true),
            new PropertyColumnMapping("DataStampa", "DataStampa", typeof(System.String), true),
            new PropertyColumnMapping("DaInput", "DaInput", typeof(System.Boolean), true)
        };
		
		/// <summary>
        /// Set mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[] 
        { 
            new PropertyColumnMapping("StampatoLI", "StampatoLI", typeof(System.Boolean), true),
            new PropertyColumnMapping("NumeroPagine", "NumeroPagine", typeof(System.Int32), true),
            new PropertyColumnMapping("User", "User", typeof(System.String), true),
            new PropertyColumnMapping("DataStampa", "DataStampa", typeof(System.String), true),
            new PropertyColumnMapping("DaInput", "DaInput", typeof(System.Boolean), true)
        };
		
		/// <summary>
        /// Where mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoIdCont = new[] 
        { 
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), false),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), false)
        };
    }

    /// <summary>
    /// Alias with the table's own name; it adds no members, so both names map through the Table
    /// attribute on the base class.
    /// </summary>
    public class Cont_StampaLI : ContStampaLibriInventari
    {

    }
}
