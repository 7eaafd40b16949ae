using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_Corrispettivi" table
    /// </summary>
    [Table("Cont_Corrispettivi")]
    public class Cont_Corrispettivi
    {
        /// <summary>
        /// Data -> access all<br />
        /// sql type: 'DateTime' c# type: 'System.DateTime'
        /// </summary>
        public DateTime Data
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
        /// Anno -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Anno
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
        /// SottoGru -> access all<br />
        /// sql type: 'Varchar(1)' c# type: 'System.String'
        /// </summary>
        public string SottoGru
        {
            get;
            set;
        }

        /// <summary>
        /// Prog -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Prog
        {
            get;
            set;
        }

        /// <summary>
        /// Prog2 -> access all<br />
        /// sql type: 'Varchar(8)' c# type: 'System.String'
        /// </summary>
        public string Prog2
        {
            get;
            set;
        }

        /// <summary>
        /// IdPrimaNota -> access all<br />
        /// sql type: 'Varchar(40)' c# type: 'System.String'
        /// </summary>
        public string IdPrimaNota
        {
            get;
            set;
        }

        /// <summary>
        /// ColonnaDesc -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string ColonnaDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Colonna -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Colonna
        {
            get;
            set;
        }

        /// <summary>
        /// AliquotaDesc -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string AliquotaDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Aliquota -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double Aliquota
        {
            get;
            set;
        }

        /// <summary>
        /// TotaleGiorno -> access all<br />
        /// sql type: 'Double' c# type: 'System.Double'
        /// </summary>
        public double TotaleGiorno
        {
            get;
            set;
        }

        /// <summary>
        /// IsImponibile -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool IsImponibile
        {
            get;
            set;
        }

        /// <summary>
        /// IsImposta -> access all<br />
        /// sql type: 'Bit' c# type: 'System.Boolean'
        /// </summary>
        public bool IsImposta
        {
            get;
            set;
        }

        /// <summary>
        /// Parameterless constructor for the data layer. Its DefaultMappings covers only the key
        /// and link columns, not the amounts, rates or flags.
        /// </summary>
        public Cont_Corrispettivi()
        {

        }

		/// <summary>
        /// Default mapping.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Data", "Data", typeof(System.DateTime), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(System.Int32), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(System.Int32), true),
            new PropertyColumnMapping("Registro", "Registro", typeof(System.Int32), true),
            new PropertyColumnMapping("SottoGru", "SottoGru", typeof(System.String), true),
            new PropertyColumnMapping("Prog", "Prog", typeof(System.Int32), true),
            new PropertyColumnMapping("Prog2", "Prog2", typeof(System.String), true),
            new PropertyColumnMapping("IdPrimaNota", "IdPrimaNota", typeof(System.String), true)
        };
    }
}
