/*
 * Holds a named mail template (subject, body text, type and origin codes, audit fields) together
 * with PropertyColumnMapping arrays that list its properties by name. The creation and
 * modification dates live in private fields, and their getters raise any earlier value to
 * ModelGbConstantValue.GB_MINDATE_WO_HOUR, writing it back. Equality follows the same chain as the
 * mail configuration class: the operators call object.Equals, which reaches the exact-type check
 * in Equals(object) and then the protected comparison. Both the comparison and GetHashCode read
 * the dates through the clamping getters.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Marked for runtime serialization, so the two private date fields are serialized along with
    /// the auto-property backing fields.
    /// </summary>
    [Serializable]
    public class EvoModelloMail
    {
        #region Constants
        /// <summary>
        /// Has 11 entries, each pairing a property name with the same name and passing true last.
        /// MappingsSet is identical, so the two arrays must be edited together.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomeModello", "NomeModello", typeof(string), true),
            new PropertyColumnMapping("Oggetto", "Oggetto", typeof(string), true),
            new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
            new PropertyColumnMapping("Testo", "Testo", typeof(string), true),
            new PropertyColumnMapping("TipoModello", "TipoModello", typeof(int), true),
            new PropertyColumnMapping("UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };

        /// <summary>
        /// A single Id entry without the trailing flag, the same as MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomeModello", "NomeModello", typeof(string), true),
            new PropertyColumnMapping("Oggetto", "Oggetto", typeof(string), true),
            new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
            new PropertyColumnMapping("Testo", "Testo", typeof(string), true),
            new PropertyColumnMapping("TipoModello", "TipoModello", typeof(int), true),
            new PropertyColumnMapping("UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };
        #endregion
        
        #region Properties
        
        #region Other Properties        
        
        /// <summary>
        /// Backing fields for the clamped date properties. They hold default(DateTime) until they
        /// are set or first read.
        /// </summary>
        private DateTime _dataCreazione;
        private DateTime _dataModifica;

        /// <summary>
        /// Only NomeModello is required; Oggetto and Testo may be empty.
        /// </summary>
        public bool IsSalvabile
        {
            get { return (Utils.IsStringNotNullOrEmpty(NomeModello)); }
        }
        #endregion        

        #region EntityProperties
        
        /// <summary>
        /// Reading has a side effect: a stored value earlier than GB_MINDATE_WO_HOUR is overwritten
        /// in the field, so after one read the earlier raw value is gone. The setter stores any
        /// value unchanged, so the clamp only appears on the next read.
        /// </summary>
        public DateTime DataCreazione
        {
            get
            {
                if (_dataCreazione < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
                {
                    _dataCreazione = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                }
                return _dataCreazione;
            }
            set => _dataCreazione = value;
        }

        /// <summary>
        /// Uses the same clamp-on-read as DataCreazione, applied to its own field.
        /// </summary>
        public DateTime DataModifica
        {
            get
            {
                if (_dataModifica < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
                {
                    _dataModifica = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                }
                return _dataModifica;
            }
            set => _dataModifica = value;
        }
        
        public int Eliminato { get; set; }
        
        public int Id { get; set; }
        
        public string NomeModello { get; set; }
        
        public string Oggetto { get; set; }
        
        public int Provenienza { get; set; }
        
        public string Testo { get; set; }
        
        public int TipoModello { get; set; }
        
        public string UtenteCreazione { get; set; }
        
        public string UtenteModifica { get; set; }
        #endregion
        
        #endregion

        #region Operators
        /// <summary>
        /// Calls the static object.Equals, which handles null on either side before the overridden
        /// Equals(object) runs.
        /// </summary>
        public static bool operator !=(EvoModelloMail left, EvoModelloMail right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(EvoModelloMail left, EvoModelloMail right)
        {
            return Equals(left, right);
        }
        #endregion

        #region Public methods
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (ReferenceEquals(this, obj))
            {
                return true;
            }
            else if (obj.GetType() != GetType())
            {
                return false;
            }
            else
            {
                return Equals((EvoModelloMail)obj);
            }
        }

        /// <summary>
        /// Uses the same multiply-by-397-and-XOR fold as EvoConfigurazioneMail, but here every
        /// entity property is included and there is no Guid. Because the dates are read through
        /// their getters, computing the hash can rewrite a stored date.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = DataCreazione.GetHashCode();
                result = (result * 397) ^ DataModifica.GetHashCode();
                result = (result * 397) ^ Eliminato;
                result = (result * 397) ^ Id;
                result = (result * 397) ^ (NomeModello != null ? NomeModello.GetHashCode() : 0);
                result = (result * 397) ^ (Oggetto != null ? Oggetto.GetHashCode() : 0);
                result = (result * 397) ^ Provenienza;
                result = (result * 397) ^ (Testo != null ? Testo.GetHashCode() : 0);
                result = (result * 397) ^ TipoModello;
                result = (result * 397) ^ (UtenteCreazione != null ? UtenteCreazione.GetHashCode() : 0);
                result = (result * 397) ^ (UtenteModifica != null ? UtenteModifica.GetHashCode() : 0);
                return result;
            }
        }

        /// <summary>
        /// Compares every entity property. Because the dates go through the getters, two instances
        /// whose stored dates both lie before GB_MINDATE_WO_HOUR compare equal on those fields.
        /// </summary>
        protected bool Equals(EvoModelloMail other)
        {
            return DataCreazione.Equals(other.DataCreazione) &&
                   DataModifica.Equals(other.DataModifica) &&
                   Eliminato == other.Eliminato &&
                   Id == other.Id &&
                   CommonFunction.StringEquals(NomeModello, other.NomeModello) &&
                   CommonFunction.StringEquals(Oggetto, other.Oggetto) &&
                   Provenienza == other.Provenienza &&
                   CommonFunction.StringEquals(Testo, other.Testo) &&
                   TipoModello == other.TipoModello &&
                   CommonFunction.StringEquals(UtenteCreazione, other.UtenteCreazione) &&
                   CommonFunction.StringEquals(UtenteModifica, other.UtenteModifica);
        }

        /// <summary>
        /// Returns null when NomeModello is unset.
        /// </summary>
        public override string ToString()
        {
            return NomeModello;
        }
        #endregion
    }
}
