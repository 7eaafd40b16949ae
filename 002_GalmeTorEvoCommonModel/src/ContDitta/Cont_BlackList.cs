using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Class that represents the "Cont_BlackList" table
    /// </summary>
    [Table("Cont_BlackList")]
    public class Cont_BlackList
    {
        /// <summary>
        /// Id -> access all<br />
        /// sql type: 'Counter' c# type: 'System.Int32'
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Codice -> access all<br />
        /// sql type: 'Varchar(20)' c# type: 'System.String'
        /// </summary>
        public string Ana_Codice
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only and absent from every mapping array, so it is computed on each read and never
        /// stored.
        /// </summary>
        public string Ana_CodiceAnagrafica
        {
            get
            {
                // Starts empty, so a null Ana_Codice yields an empty string rather than null.
                string retVal = "";
                if (this.Ana_Codice != null)
                {
                    retVal = this.Ana_Codice;
                    // The length check guards Substring(0, 2) against codes shorter than two
                    // characters. Only the exact prefixes "40" and "41" are stripped, e.g. "40123"
                    // gives "123", while "42123" and "4" come back unchanged.
                    if (this.Ana_Codice.Length >= 2 && ((this.Ana_Codice.Substring(0, 2) == "40") || (this.Ana_Codice.Substring(0, 2) == "41")))
                    {
                        // A code that is exactly "40" or "41" becomes an empty string.
                        retVal = this.Ana_Codice.Substring(2);
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Ana_RagSoc -> access all<br />
        /// sql type: 'Varchar(100)' c# type: 'System.String'
        /// </summary>
        public string Ana_RagSoc
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Nome -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Ana_Nome
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_DataNascita -> access all<br />
        /// sql type: 'DateTime' c# type: 'System.DateTime'
        /// </summary>
        public DateTime Ana_DataNascita
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Comune -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Ana_Comune
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Prov -> access all<br />
        /// sql type: 'Varchar(30)' c# type: 'System.String'
        /// </summary>
        public string Ana_Prov
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Estero_CodStato -> access all<br />
        /// sql type: 'Varchar(13)' c# type: 'System.String'
        /// </summary>
        public string Ana_Estero_CodStato
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Estero_Stato -> access all<br />
        /// sql type: 'Varchar(80)' c# type: 'System.String'
        /// </summary>
        public string Ana_Estero_Stato
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Estero_Residenza -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Ana_Estero_Residenza
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_Estero_Indirizzo -> access all<br />
        /// sql type: 'Varchar(50)' c# type: 'System.String'
        /// </summary>
        public string Ana_Estero_Indirizzo
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_CodiceIva -> access all<br />
        /// sql type: 'Varchar(20)' c# type: 'System.String'
        /// </summary>
        public string Ana_CodiceIva
        {
            get;
            set;
        }

        /// <summary>
        /// Ana_CodFiscale -> access all<br />
        /// sql type: 'Varchar(20)' c# type: 'System.String'
        /// </summary>
        public string Ana_CodFiscale
        {
            get;
            set;
        }

        /// <summary>
        /// Progr1OK -> access all<br />
        /// sql type: 'Integer' c# type: 'System.Int32'
        /// </summary>
        public int Progr1OK
        {
            get;
            set;
        }

		/// <summary>
        /// Default mapping: all, except those marked with AccessType.Disabled, or AccessType.ReadOnly.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
        { 
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false),
            new PropertyColumnMapping("Ana_Codice", "Ana_Codice", typeof(System.String), true),
            new PropertyColumnMapping("Ana_RagSoc", "Ana_RagSoc", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Nome", "Ana_Nome", typeof(System.String), true),
            new PropertyColumnMapping("Ana_DataNascita", "Ana_DataNascita", typeof(System.DateTime), true),
            new PropertyColumnMapping("Ana_Comune", "Ana_Comune", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Prov", "Ana_Prov", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_CodStato", "Ana_Estero_CodStato", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Stato", "Ana_Estero_Stato", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Residenza", "Ana_Estero_Residenza", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Indirizzo", "Ana_Estero_Indirizzo", typeof(System.String), true),
            new PropertyColumnMapping("Ana_CodiceIva", "Ana_CodiceIva", typeof(System.String), true),
            new PropertyColumnMapping("Ana_CodFiscale", "Ana_CodFiscale", typeof(System.String), true),
            new PropertyColumnMapping("Progr1OK", "Progr1OK", typeof(System.Int32), true)
        };
		
		/// <summary>
        /// Delete mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[] 
        { 
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false)
        };
		
		/// <summary>
        /// Where mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[] 
        { 
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false)
        };
		
		/// <summary>
        /// Set mapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[] 
        { 
            new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false),
            new PropertyColumnMapping("Ana_Codice", "Ana_Codice", typeof(System.String), true),
            new PropertyColumnMapping("Ana_RagSoc", "Ana_RagSoc", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Nome", "Ana_Nome", typeof(System.String), true),
            new PropertyColumnMapping("Ana_DataNascita", "Ana_DataNascita", typeof(System.DateTime), true),
            new PropertyColumnMapping("Ana_Comune", "Ana_Comune", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Prov", "Ana_Prov", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_CodStato", "Ana_Estero_CodStato", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Stato", "Ana_Estero_Stato", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Residenza", "Ana_Estero_Residenza", typeof(System.String), true),
            new PropertyColumnMapping("Ana_Estero_Indirizzo", "Ana_Estero_Indirizzo", typeof(System.String), true),
            new PropertyColumnMapping("Ana_CodiceIva", "Ana_CodiceIva", typeof(System.String), true),
            new PropertyColumnMapping("Ana_CodFiscale", "Ana_CodFiscale", typeof(System.String), true),
            new PropertyColumnMapping("Progr1OK", "Progr1OK", typeof(System.Int32), true)
        };
    }
}
