/*
 * Defines the abstract, serializable base for ICoAna_CombinazioneCdP records. A record carries two
 * Guid references, IdCdPDimensione1 and IdCdPDimensione2, a year, int flags, audit dates and user
 * names, a composed description and a display order. Static arrays pair each property with a
 * column of the same name and a CLR type. DefaultMappings lists all persisted properties, and
 * SetMappings lists the same minus the creation fields, Id and Anno. Single-entry arrays isolate
 * Anno, Id or one of the two dimension references. Nothing in the class itself reads the arrays.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    /// <summary>
    /// Abstract, so only derived types are created; [Serializable] lets serializers that honour the
    /// attribute copy all backing fields, IsNuovoRecord included.
    /// </summary>
    [Serializable]
    public abstract class CoAna_CombinazioneCdPBase : ICoAna_CombinazioneCdP
    {
        /// <summary>
        /// Only the three string properties are set to String.Empty, so none of them reads as null
        /// on a new instance; both Guid references start as Guid.Empty, the ints as 0 and the
        /// DateTimes as DateTime.MinValue.
        /// </summary>
        public CoAna_CombinazioneCdPBase()
        {
            this.UserNameCreazione = String.Empty;
            this.UserNameModifica = String.Empty;
            this.DescrizioneComposta = String.Empty;
        }

        #region Proprietà

        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// IdCdPDimensione1 and IdCdPDimensione2 are independent Guid properties; the class does
        /// not check that they differ or that either is non-empty.
        /// </summary>
        public Guid IdCdPDimensione1
        {
            get;
            set;
        }

        public Guid IdCdPDimensione2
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

        public string DescrizioneComposta
        {
            get;
            set;
        }

        /// <summary>
        /// IsNuovoRecord is in none of the mapping arrays, so no column is paired with it here.
        /// </summary>
        public bool IsNuovoRecord
        {
            get;
            set;
        }

        public int OrdineVisualizzazione
        {
            get;
            set;
        }

        #endregion
        
        #region Mappings

        /// <summary>
        /// Thirteen entries covering every property except IsNuovoRecord; the three Guid entries
        /// carry a fifth false argument the others lack. The array is a single instance shared by
        /// every caller.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("DescrizioneComposta", "DescrizioneComposta", typeof(string), true),
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true)
        };

        /// <summary>
        /// DefaultMappings minus Id, Anno, DataCreazione and UserNameCreazione, nine entries; both
        /// dimension references stay in, so they appear in this set while Id does not.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("DescrizioneComposta", "DescrizioneComposta", typeof(string), true),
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

        /// <summary>
        /// Holds only IdCdPDimensione1, for callers that need that one column;
        /// MappingsIdDimensione2CdP below does the same for IdCdPDimensione2.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsIdDimensione1CdP = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false)
        };

        public static readonly PropertyColumnMapping[] MappingsIdDimensione2CdP = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false)
        };

        #endregion
    }
}
