/*
 * Defines the abstract, serializable base for ICoAna_CdP records. It holds the row values as
 * auto-properties and starts the text properties as empty strings. Static arrays pair each
 * property with a column of the same name and a CLR type: DefaultMappings covers every property
 * except IsNuovoRecord, SetMappings drops the creation fields, Id and Anno, and the one-entry
 * arrays pick out Anno, Id or IdDimensioneCdP. Nothing in the class reads these arrays; they are
 * public for other code.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    /// <summary>
    /// Abstract, so only derived types are created; [Serializable] lets runtime serializers that
    /// honour the attribute copy every auto-property's backing field, IsNuovoRecord included.
    /// </summary>
    [Serializable]
    public abstract class CoAna_CdPBase : ICoAna_CdP
    {
        /// <summary>
        /// Only the four string properties get String.Empty, so a new instance reads them as empty
        /// rather than null; Guid properties start as Guid.Empty, ints as 0, DateTimes as
        /// DateTime.MinValue and IsNuovoRecord as false.
        /// </summary>
        public CoAna_CdPBase()
        {
            this.UserNameCreazione = String.Empty;
            this.UserNameModifica = String.Empty;
            this.Descrizione = String.Empty;
            this.Codice = String.Empty;
        }

        #region Proprietà

        public Guid Id
        {
            get;
            set;
        }

        public Guid IdDimensioneCdP
        {
            get;
            set;
        }

        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// EliminatoLogicamente, Selezionato and Nascosto are typed and mapped as int, not bool.
        /// </summary>
        public int EliminatoLogicamente
        {
            get;
            set;
        }

        public int Selezionato
        {
            get;
            set;
        }

        public int Nascosto
        {
            get;
            set;
        }

        public DateTime DataCreazione
        {
            get;
            set;
        }

        public DateTime DataModifica
        {
            get;
            set;
        }

        public string UserNameCreazione
        {
            get;
            set;
        }

        public string UserNameModifica
        {
            get;
            set;
        }

        public string Descrizione
        {
            get;
            set;
        }

        public string Codice
        {
            get;
            set;
        }

        public int OrdineVisualizzazione
        {
            get;
            set;
        }

        /// <summary>
        /// IsNuovoRecord appears in none of the mapping arrays, so no column is paired with it
        /// here.
        /// </summary>
        public bool IsNuovoRecord
        {
            get;
            set;
        }

        #endregion
        
        #region Mappings

        /// <summary>
        /// Thirteen entries, one per property except IsNuovoRecord; the Guid entries pass a fifth
        /// false argument that the int, string and DateTime entries omit. The field cannot be
        /// reassigned, but every caller shares this one array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false),
            new PropertyColumnMapping("IdDimensioneCdP", "IdDimensioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true)
        };

        /// <summary>
        /// DefaultMappings without Id, Anno, DataCreazione and UserNameCreazione, nine entries in
        /// all; a new property reaches this list only if it is added here as well.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdDimensioneCdP", "IdDimensioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true)
        };

        public static readonly PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
        };

        public static readonly PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false)
        };

        public static readonly PropertyColumnMapping[] MappingsIdDimensioneCdP = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdDimensioneCdP", "IdDimensioneCdP", typeof(Guid), true, false)
        };

        #endregion
    }
}
