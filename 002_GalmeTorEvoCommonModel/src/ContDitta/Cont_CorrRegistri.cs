using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_CorrRegistri" table
    /// </summary>
    [Table("Cont_CorrRegistri")]
    public class Cont_CorrRegistri
    {
        /// <summary>
        /// Descrizione -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string Descrizione
        {
            get;
            set;
        }

        /// <summary>
        /// Registro -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Registro
        {
            get;
            set;
        }

        /// <summary>
        /// RegimeCont -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int RegimeCont
        {
            get;
            set;
        }

        /// <summary>
        /// CodAtt -> access all<br />
        /// sql type: 'Varchar(1)' c# type: 'System.String'
        /// </summary>
        public string CodAtt
        {
            get;
            set;
        }

        /// <summary>
        /// VisFatture -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool VisFatture
        {
            get;
            set;
        }

        /// <summary>
        /// VisRicRisco -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool VisRicRisco
        {
            get;
            set;
        }

        /// <summary>
        /// VisRegManu -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool VisRegManu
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
        /// OldRegistro -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int OldRegistro
        {
            get;
            set;
        }

        /// <summary>
        /// Anno -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// Parameterless constructor for the data layer. Deletes match on Registro, IdCont and Anno
        /// together, so the same register number can exist for other companies or years.
        /// </summary>
        public Cont_CorrRegistri()
        {

        }

		/// <summary>
        /// Default mapping.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true),
            new PropertyColumnMapping("Registro", "Registro", typeof(System.Int32), true),
            new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof(System.Int32), true),
            new PropertyColumnMapping("CodAtt", "CodAtt", typeof(System.String), true),
            new PropertyColumnMapping("VisFatture", "VisFatture", typeof(System.Boolean), true),
            new PropertyColumnMapping("VisRicRisco", "VisRicRisco", typeof(System.Boolean), true),
            new PropertyColumnMapping("VisRegManu", "VisRegManu", typeof(System.Boolean), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("OldRegistro", "OldRegistro", typeof(System.Int32), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true)
        };
		
		/// <summary>
        /// Delete mapping.
        /// </summary>
        public static PropertyColumnMapping[] DeleteMappings = new[] 
        { 
            new PropertyColumnMapping("Registro", "Registro", typeof(System.Int32), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true)
        };
    }
}
