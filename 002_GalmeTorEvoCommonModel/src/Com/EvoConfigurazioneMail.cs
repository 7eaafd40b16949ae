/*
 * Describes one mail account configuration: outgoing and incoming server settings, sender details,
 * audit fields and a Guid. Static PropertyColumnMapping arrays list its properties by name. The
 * computed flags IsSalvabile, IsInviabile and IsVuota all read the same entity properties, and
 * IsInviabile is IsSalvabile with a password check added. Equality runs from the == and !=
 * operators to the static object.Equals, then to the exact-type check in Equals(object), and
 * finally to the protected field-by-field comparison. GetHashCode mixes nearly the same fields.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class EvoConfigurazioneMail
    {
        #region Constants
        /// <summary>
        /// Has 19 entries, one per entity property, each passing true as its last argument. The
        /// first string is the property name, and the second string is the same name except in
        /// three cases: PortaUscita is paired with "Porta", SslUscita with "SSL", and SslIngresso
        /// with "SSLIngresso" (different case). Guid has no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("EmailMittente", "EmailMittente", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomeConfigurazione", "NomeConfigurazione", typeof(string), true),
            new PropertyColumnMapping("NomeMittente", "NomeMittente", typeof(string), true),
            new PropertyColumnMapping("NomeUtente", "NomeUtente", typeof(string), true),
            new PropertyColumnMapping("PasswordUtente", "PasswordUtente", typeof(string), true),
            new PropertyColumnMapping("PortaIngresso", "PortaIngresso", typeof(int), true),
            new PropertyColumnMapping("PortaUscita", "Porta", typeof(int), true),
            new PropertyColumnMapping("SalvaCopiaSuServerIngresso", "SalvaCopiaSuServerIngresso", typeof(int), true),
            new PropertyColumnMapping("ServerPostaIngresso", "ServerPostaIngresso", typeof(string), true),
            new PropertyColumnMapping("ServerPostaUscita", "ServerPostaUscita", typeof(string), true),
            new PropertyColumnMapping("SslIngresso", "SSLIngresso", typeof(int), true),
            new PropertyColumnMapping("SslUscita", "SSL", typeof(int), true),
            new PropertyColumnMapping("TipoConfigurazione", "TipoConfigurazione", typeof(int), true),
            new PropertyColumnMapping("UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };
		
        /// <summary>
        /// Same as DefaultMappings with the PasswordUtente entry removed, leaving 18 entries. When
        /// a property is added, both arrays must be kept in step by hand.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsWithoutPassword = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("EmailMittente", "EmailMittente", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomeConfigurazione", "NomeConfigurazione", typeof(string), true),
            new PropertyColumnMapping("NomeMittente", "NomeMittente", typeof(string), true),
            new PropertyColumnMapping("NomeUtente", "NomeUtente", typeof(string), true),
            new PropertyColumnMapping("PortaIngresso", "PortaIngresso", typeof(int), true),
            new PropertyColumnMapping("PortaUscita", "Porta", typeof(int), true),
            new PropertyColumnMapping("SalvaCopiaSuServerIngresso", "SalvaCopiaSuServerIngresso", typeof(int), true),
            new PropertyColumnMapping("ServerPostaIngresso", "ServerPostaIngresso", typeof(string), true),
            new PropertyColumnMapping("ServerPostaUscita", "ServerPostaUscita", typeof(string), true),
            new PropertyColumnMapping("SslIngresso", "SSLIngresso", typeof(int), true),
            new PropertyColumnMapping("SslUscita", "SSL", typeof(int), true),
            new PropertyColumnMapping("TipoConfigurazione", "TipoConfigurazione", typeof(int), true),
            new PropertyColumnMapping("UtenteCreazione", "UtenteCreazione", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };
		
        /// <summary>
        /// Holds only Id, built with the four-argument constructor without the trailing flag.
        /// MappingsWhereId holds the same single entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };

        /// <summary>
        /// Identical entry for entry to DefaultMappings, password included. Editing one array does
        /// not change the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping("EmailMittente", "EmailMittente", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomeConfigurazione", "NomeConfigurazione", typeof(string), true),
            new PropertyColumnMapping("NomeMittente", "NomeMittente", typeof(string), true),
            new PropertyColumnMapping("NomeUtente", "NomeUtente", typeof(string), true),
            new PropertyColumnMapping("PasswordUtente", "PasswordUtente", typeof(string), true),
            new PropertyColumnMapping("PortaIngresso", "PortaIngresso", typeof(int), true),
            new PropertyColumnMapping("PortaUscita", "Porta", typeof(int), true),
            new PropertyColumnMapping("SalvaCopiaSuServerIngresso", "SalvaCopiaSuServerIngresso", typeof(int), true),
            new PropertyColumnMapping("ServerPostaIngresso", "ServerPostaIngresso", typeof(string), true),
            new PropertyColumnMapping("ServerPostaUscita", "ServerPostaUscita", typeof(string), true),
            new PropertyColumnMapping("SslIngresso", "SSLIngresso", typeof(int), true),
            new PropertyColumnMapping("SslUscita", "SSL", typeof(int), true),
            new PropertyColumnMapping("TipoConfigurazione", "TipoConfigurazione", typeof(int), true),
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
        /// Not listed in any mapping array, yet it takes part in Equals and GetHashCode. Two
        /// instances with the same Id and fields but different Guid values therefore compare
        /// unequal.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// True only when EmailMittente, PasswordUtente and ServerPostaUscita all pass
        /// Utils.IsStringNotNullOrEmpty and PortaUscita is positive. Example: sender, server and
        /// port 587 set but no password gives IsSalvabile true and IsInviabile false.
        /// </summary>
        public bool IsInviabile
        {
            get { return (Utils.IsStringNotNullOrEmpty(this.EmailMittente) && Utils.IsStringNotNullOrEmpty(this.PasswordUtente) && Utils.IsStringNotNullOrEmpty(this.ServerPostaUscita) && this.PortaUscita > 0); }
        }
        /// <summary>
        /// Id 0 is the default int value, so an instance that has never been given an Id counts as
        /// new.
        /// </summary>
        public bool IsNuovaRegistrazione { get { return Id == 0; } }
        /// <summary>
        /// Runs the same checks as IsInviabile without the password. A zero or negative PortaUscita
        /// fails both flags.
        /// </summary>
        public bool IsSalvabile
        {
            get { return (Utils.IsStringNotNullOrEmpty(this.EmailMittente) && Utils.IsStringNotNullOrEmpty(this.ServerPostaUscita) && this.PortaUscita > 0); }
        }
        /// <summary>
        /// True when all six sender and outgoing strings are null or empty and PortaUscita and
        /// SslUscita are zero. The incoming fields, SalvaCopiaSuServerIngresso, TipoConfigurazione,
        /// Id and Guid are not read, so an instance with only incoming settings still counts as
        /// empty.
        /// </summary>
        public bool IsVuota
        {
            get
            {
                return (string.IsNullOrEmpty(EmailMittente) &&
                string.IsNullOrEmpty(NomeConfigurazione) &&
                string.IsNullOrEmpty(NomeMittente) &&
                string.IsNullOrEmpty(NomeUtente) &&
                string.IsNullOrEmpty(PasswordUtente) &&
                string.IsNullOrEmpty(ServerPostaUscita) &&
                PortaUscita == 0 &&
                SslUscita == 0);
            }
        }
        #endregion        

        #region EntityProperties
    	        
        public DateTime DataCreazione { get; set; }
        
        public DateTime DataModifica { get; set; }
        
        public int Eliminato { get; set; }
        
        public string EmailMittente { get; set; }
        
        public int Id { get; set; }
        
        public string NomeConfigurazione { get; set; }
        
        public string NomeMittente { get; set; }
        
        public string NomeUtente { get; set; }
        
        /// <summary>
        /// Left out of DefaultMappingsWithoutPassword, but still compared in Equals and mixed into
        /// GetHashCode.
        /// </summary>
        public string PasswordUtente { get; set; }
        
        public int PortaIngresso { get; set; }
        
        /// <summary>
        /// Paired with the name "Porta" in the mapping arrays. It must be positive for both
        /// IsSalvabile and IsInviabile.
        /// </summary>
        public int PortaUscita { get; set; }
        
        public int SalvaCopiaSuServerIngresso { get; set; }
        
        public string ServerPostaIngresso { get; set; }
        
        public string ServerPostaUscita { get; set; }
        
        public int SslIngresso { get; set; }
        
        /// <summary>
        /// Paired with "SSL" in the mapping arrays. It is an int, and IsVuota requires it to be 0.
        /// </summary>
        public int SslUscita { get; set; }
        
        public int TipoConfigurazione { get; set; }
        
        public string UtenteCreazione { get; set; }
        
        public string UtenteModifica { get; set; }
        #endregion
        
        #endregion

        #region Operators
        /// <summary>
        /// Delegates to the static object.Equals, which returns true for two nulls, false when only
        /// one side is null, and otherwise calls the overridden Equals(object). Writing left ==
        /// right here would recurse into the == operator.
        /// </summary>
        public static bool operator !=(EvoConfigurazioneMail left, EvoConfigurazioneMail right)
        {
            return !object.Equals(left, right);
        }

        public static bool operator ==(EvoConfigurazioneMail left, EvoConfigurazioneMail right)
        {
            return object.Equals(left, right);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The exact runtime type must match, so an instance of a derived class never equals a base
        /// instance, even with identical fields.
        /// </summary>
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
            else if (obj.GetType() != this.GetType())
            {
                return false;
            }
            else
            {
                // The cast selects the protected overload, which does the field-by-field
                // comparison.
                return this.Equals((EvoConfigurazioneMail)obj);
            }
        }
		
        /// <summary>
        /// Folds in each field by multiplying the running value by 397 and XOR-ing the next field's
        /// hash; a null string contributes 0. unchecked makes the multiplication wrap instead of
        /// throwing. Example: a Guid hash of 1 and Eliminato 2 give 1*397 ^ 2 = 399 after the
        /// second step. Every field read here is mutable, so an instance must not change while it
        /// is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from Guid. DataCreazione, DataModifica, UtenteCreazione and
                // UtenteModifica are not mixed in, so instances differing only in those fields
                // share a hash.
                int result = this.Guid.GetHashCode();
                result = (result * 397) ^ this.Eliminato;
                result = (result * 397) ^ (this.EmailMittente != null ? this.EmailMittente.GetHashCode() : 0);
                result = (result * 397) ^ this.Id;
                result = (result * 397) ^ (this.NomeConfigurazione != null ? this.NomeConfigurazione.GetHashCode() : 0);
                result = (result * 397) ^ (this.NomeMittente != null ? this.NomeMittente.GetHashCode() : 0);
                result = (result * 397) ^ (this.NomeUtente != null ? this.NomeUtente.GetHashCode() : 0);
                result = (result * 397) ^ (this.PasswordUtente != null ? this.PasswordUtente.GetHashCode() : 0);
                result = (result * 397) ^ this.PortaIngresso;
                result = (result * 397) ^ this.PortaUscita;
                result = (result * 397) ^ this.SalvaCopiaSuServerIngresso;
                result = (result * 397) ^ (this.ServerPostaIngresso != null ? this.ServerPostaIngresso.GetHashCode() : 0);
                result = (result * 397) ^ (this.ServerPostaUscita != null ? this.ServerPostaUscita.GetHashCode() : 0);
                result = (result * 397) ^ this.SslIngresso;
                result = (result * 397) ^ this.SslUscita;
                result = (result * 397) ^ this.TipoConfigurazione;
                return result;
            }
        }

        /// <summary>
        /// Compares Guid and every entity field except DataCreazione, DataModifica and
        /// UtenteCreazione; strings go through CommonFunction.StringEquals. It assumes other is
        /// non-null, which Equals(object) checks before calling it.
        /// </summary>
        protected bool Equals(EvoConfigurazioneMail other)
        {
            return this.Eliminato == other.Eliminato &&
                   CommonFunction.StringEquals(this.EmailMittente, other.EmailMittente) &&
                   Guid.Equals(other.Guid) &&
                   this.Id == other.Id &&
                   CommonFunction.StringEquals(this.NomeConfigurazione, other.NomeConfigurazione) &&
                   CommonFunction.StringEquals(this.NomeMittente, other.NomeMittente) &&
                   CommonFunction.StringEquals(this.NomeUtente, other.NomeUtente) &&
                   CommonFunction.StringEquals(this.PasswordUtente, other.PasswordUtente) &&
                   this.PortaIngresso == other.PortaIngresso &&
                   this.PortaUscita == other.PortaUscita &&
                   this.SalvaCopiaSuServerIngresso == other.SalvaCopiaSuServerIngresso &&
                   this.TipoConfigurazione == other.TipoConfigurazione &&
                   CommonFunction.StringEquals(this.ServerPostaIngresso, other.ServerPostaIngresso) &&
                   CommonFunction.StringEquals(this.ServerPostaUscita, other.ServerPostaUscita) &&
                   this.SslIngresso == other.SslIngresso &&
                   this.SslUscita == other.SslUscita &&
                   CommonFunction.StringEquals(this.UtenteModifica, other.UtenteModifica);
        }

        /// <summary>
        /// Example: NomeConfigurazione "Ufficio" with EmailMittente "m" gives "Ufficio (m)". With
        /// no sender the result is "Ufficio " with a trailing space, and a null NomeConfigurazione
        /// renders as an empty string.
        /// </summary>
        public override string ToString()
        {
            return $"{NomeConfigurazione} {(Utils.IsStringNotNullOrEmpty(EmailMittente) ? $"({EmailMittente})" : "")}";
        }
        #endregion
    }
}
