/*
 * Holds a record of four text codes (API, IdentificativoDocumento, CIG, CUP), a row Id, a second
 * integer key IdAnaCliForn_Anagrafica, and bookkeeping columns such as DataModifica, Eliminato and
 * UtenteModifica. Static PropertyColumnMapping arrays pair property names with columns of the same
 * name. There are two full lists whose order differs, plus one-entry lists keyed on Id or on
 * IdAnaCliForn_Anagrafica. IsDaSalvare is worked out from content on every read. Equals and
 * GetHashCode look only at content fields, so two rows with different Id, Guid or DataModifica can
 * still be equal.
 */
using System;
using System.ComponentModel;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    /// <summary>
    /// Marked serializable so the .NET formatters can write instances; those formatters copy fields
    /// directly rather than calling property setters.
    /// </summary>
    [Serializable]
    public class AnaCliForn_PaCodiciUfficio
    {
        /// <summary>
        /// Backing store for API. The setter already stores the value upper-cased, and the getter
        /// upper-cases it again, so a value placed in the field without going through the setter
        /// still reads upper-case.
        /// </summary>
        private string _api;

        /// <summary>
        /// DisplayName gives the caption that property grids and data-binding UI show for this
        /// property instead of its name.
        /// </summary>
        [DisplayName("API ")]
        public string API
        {
            get
            {
                // Null and empty pass through unchanged. Any other value comes back upper-cased
                // using the current culture, so "ab12" reads as "AB12".
                if (!string.IsNullOrEmpty(_api)) return _api.ToUpper();
                return _api;
            }
            // Because the value is upper-cased on write, Equals and GetHashCode compare codes
            // regardless of the case they were typed in: "x1" and "X1" give equal rows.
            set { _api = (string.IsNullOrEmpty(value) ? value : value.ToUpper()); }
        }

        [DisplayName("ID")]
        public string IdentificativoDocumento { get; set; }

        [DisplayName("CIG")]
        public string CIG { get; set; }

        [DisplayName("CUP")]
        public string CUP { get; set; }

        /// <summary>
        /// Backing field for DataModifica. A new instance holds DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // Any date earlier than 1 January 1900 is raised to that day and stored back, so
                // an unset value reads as 1900-01-01. The literal parses to the same date whether
                // the current culture puts day or month first.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            // The setter accepts any date; the 1900 floor is applied only when the value is read.
            set { dataModifica = value; }
        }

        /// <summary>
        /// Eliminato is an int flag. IsDaSalvare treats only the value 1 as set, so 2 or -1 count
        /// as not deleted there, while Equals still compares the exact number.
        /// </summary>
        public int Eliminato { get; set; }

        /// <summary>
        /// Guid has no entry in any mapping and is used in neither Equals nor GetHashCode.
        /// </summary>
        public Guid Guid { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Correlati is used in IsDaSalvare (any value above zero) and compared exactly in Equals.
        /// </summary>
        public int Correlati { get; set; }

        public int IdAnaCliForn_Anagrafica { get; set; }

        /// <summary>
        /// Recomputed on every read. The empty setter means assignments have no effect.
        /// </summary>
        public bool IsDaSalvare
        {
            get
            {
                // True when any of the four codes is non-empty, when Correlati > 0, or when
                // Eliminato is exactly 1. For example, all codes empty with Correlati 0 and
                // Eliminato 2 gives false; setting only CUP to "A" makes it true.
                return  (!string.IsNullOrEmpty(API) || !string.IsNullOrEmpty(CIG) || !string.IsNullOrEmpty(IdentificativoDocumento) || !string.IsNullOrEmpty(CUP) ||
                            Correlati > 0 ||  Eliminato ==1 );

            }
            set
            {
            }
        }

        /// <summary>
        /// Predefinito counts in Equals and GetHashCode but not in IsDaSalvare, so a row whose only
        /// content is Predefinito = 1 reads as not needing to be saved.
        /// </summary>
        public int Predefinito { get; set; }

        /// <summary>
        /// UtenteModifica appears in both full mapping lists but is left out of Equals and
        /// GetHashCode.
        /// </summary>
        public string UtenteModifica { get; set; }


        /// <summary>
        /// Eleven entries, each naming a property, its column of the same name and a type. The four
        /// code strings use the overload with a leading true; the other entries do not. Guid and
        /// IsDaSalvare have no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = 
                                                                               { 
                                                                                   new PropertyColumnMapping(true,
                                                                                       "API", 
                                                                                       "API",
                                                                                       typeof (string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "CIG", 
                                                                                       "CIG",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "IdentificativoDocumento", 
                                                                                       "IdentificativoDocumento",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "CUP", 
                                                                                       "CUP",
                                                                                       typeof(string),
                                                                                       true),   
                                                                                      
                                                                                   new PropertyColumnMapping("DataModifica",
                                                                                       "DataModifica",
                                                                                       typeof(DateTime),
                                                                                       true),
                                                                                   new PropertyColumnMapping("Eliminato",
                                                                                       "Eliminato",
                                                                                       typeof(int),
                                                                                       true),
                                                                                   new PropertyColumnMapping("Correlati",
                                                                                       "Correlati", 
                                                                                       typeof (int),
                                                                                       true),
                                                                                   new PropertyColumnMapping("Id",
                                                                                       "Id",
                                                                                       typeof(int),
                                                                                       true),
                                                                                     new PropertyColumnMapping("Predefinito",
                                                                                       "Predefinito",
                                                                                       typeof(int),
                                                                                       true),

                                                                                    new PropertyColumnMapping("IdAnaCliForn_Anagrafica",
                                                                                       "IdAnaCliForn_Anagrafica",
                                                                                       typeof(int),
                                                                                       true),
                                                                                   new PropertyColumnMapping("UtenteModifica",
                                                                                       "UtenteModifica",
                                                                                       typeof(string),
                                                                                       true),
                                                                               };


        /// <summary>
        /// A single entry on IdAnaCliForn_Anagrafica, built with the three-argument overload.
        /// Unlike DeleteMappings, it names no Id column.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
                                                                       {
                                                                           new PropertyColumnMapping("IdAnaCliForn_Anagrafica",
                                                                                                     "IdAnaCliForn_Anagrafica",
                                                                                                     typeof (int))
                                                                       };

        /// <summary>
        /// Holds only the Id column, built the same way as the single entry in MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
                                                                        {
                                                                            new PropertyColumnMapping("Id",
                                                                                                      "Id",
                                                                                                      typeof (int))
                                                                        };

        /// <summary>
        /// The same eleven columns and types as DefaultMappings, in a different order. Here
        /// Correlati uses the leading-true overload, which it does not in DefaultMappings. A column
        /// added to one list is not added to the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
                                                                         { 
                                                                            new PropertyColumnMapping(true,
                                                                                       "API", 
                                                                                       "API",
                                                                                       typeof (string),
                                                                                       true),
                                                                            new PropertyColumnMapping(true,
                                                                                "CIG", 
                                                                                "CIG",
                                                                                typeof(string),
                                                                                true),
                                                                            new PropertyColumnMapping(true,
                                                                                "IdentificativoDocumento", 
                                                                                "IdentificativoDocumento",
                                                                                typeof(string),
                                                                                true),
                                                                            new PropertyColumnMapping(true,
                                                                                "CUP", 
                                                                                "CUP",
                                                                                typeof(string),
                                                                                true),
                                                                            new PropertyColumnMapping(true,
                                                                                "Correlati", 
                                                                                "Correlati",
                                                                                typeof(int),
                                                                                true),                                 
                                                                            new PropertyColumnMapping("DataModifica",
                                                                                "DataModifica",
                                                                                typeof(DateTime),
                                                                                true),
                                                                            new PropertyColumnMapping("Eliminato",
                                                                                "Eliminato",
                                                                                typeof(int),
                                                                                true),
                                                                            new PropertyColumnMapping("Predefinito",
                                                                                "Predefinito",
                                                                                typeof(int),
                                                                                true),
                                                                            new PropertyColumnMapping("Id",
                                                                                "Id",
                                                                                typeof(int),
                                                                                true),
                                                                            new PropertyColumnMapping("IdAnaCliForn_Anagrafica",
                                                                                "IdAnaCliForn_Anagrafica",
                                                                                typeof(int),
                                                                                true),
                                                                            new PropertyColumnMapping("UtenteModifica",
                                                                                "UtenteModifica",
                                                                                typeof(string),
                                                                                true),
                                                                         };

        /// <summary>
        /// Only the Id column, with the same three-argument overload as DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
                                                                         {
                                                                             new PropertyColumnMapping("Id",
                                                                                                       "Id",
                                                                                                       typeof (int))
                                                                         };

        #region Metodi
        /// <summary>
        /// Compares content field by field. Integers must match exactly. Each string is compared
        /// only if at least one side is non-empty, so null and "" count as equal. Id, Guid,
        /// DataModifica, UtenteModifica and IdAnaCliForn_Anagrafica are ignored. The other argument
        /// must be non-null; Equals(object) checks this before calling.
        /// </summary>
        protected bool Equals(AnaCliForn_PaCodiciUfficio other)
        {
            // Starts true and is overwritten by the first comparison. Each later check runs only
            // while the flag is still true, so the first mismatch decides the result.
            bool isUguale = true;
            isUguale = (Eliminato == other.Eliminato);


            if (isUguale)
                isUguale = (Predefinito == other.Predefinito);


            if (isUguale)
            {
                // For example, API null on one side and "" on the other skips the comparison and
                // keeps isUguale true. "A" against null is compared and gives false.
                if (!string.IsNullOrEmpty(API) || !string.IsNullOrEmpty(other.API))
                {
                    isUguale = (API == other.API);
                }
            }

            if (isUguale)
            {
                if (!string.IsNullOrEmpty(CIG) || !string.IsNullOrEmpty(other.CIG))
                {
                    isUguale = (CIG == other.CIG);
                }
            }

            if (isUguale)
            {

                // Correlati has no emptiness guard, so 0 against 1 makes the rows unequal.
                isUguale = (Correlati == other.Correlati);
            }


            if (isUguale)
            {
                // Same guard as API and CIG: the comparison runs only when at least one
                // IdentificativoDocumento has text.
                if (!string.IsNullOrEmpty(IdentificativoDocumento) || !string.IsNullOrEmpty(other.IdentificativoDocumento))
                {
                    isUguale = (IdentificativoDocumento == other.IdentificativoDocumento);
                }
            }

            if (isUguale)
            {
                if (!string.IsNullOrEmpty(CUP) || !string.IsNullOrEmpty(other.CUP))
                {
                    isUguale = (CUP == other.CUP);
                }
            }

            return isUguale;
        }

        /// <summary>
        /// Returns false for null and for any other runtime type, so a subclass instance never
        /// equals a base one. Returns true for the same reference. Otherwise it hands off to the
        /// typed comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_PaCodiciUfficio)obj);
        }

        /// <summary>
        /// Mixes Predefinito, the four codes, Eliminato and Correlati. Each step multiplies the
        /// running value by 397 and XORs in the next hash; unchecked lets overflow wrap instead of
        /// throwing. A null code contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starting at 0 makes the first step reduce to Predefinito's own hash, which for
                // an int is the value itself: Predefinito 1 gives 1.
                int hashCode = 0;
                hashCode = (hashCode * 397) ^ Predefinito.GetHashCode();
                hashCode = (hashCode * 397) ^ (API != null ? API.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CIG != null ? CIG.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (IdentificativoDocumento != null ? IdentificativoDocumento.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CUP != null ? CUP.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Eliminato.GetHashCode();
                hashCode = (hashCode * 397) ^ Correlati.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }


}
