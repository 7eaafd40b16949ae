/*
 * Represents one AnaCliForn_SedeRecapiti row, a set of phone, fax, email and Pec contacts tied to
 * IdAnaCliForn_Anagrafica and IdAnaCliForn_Sede, as a serializable object with value equality and
 * static column mappings. DataModifica is clamped to 1 January 1900 on read and Guid is generated
 * on first read when empty. IsDaSalvare always returns true and its setter discards the value.
 * DefaultMappings and MappingsSet hold the same entries, DeleteMappings and MappingsWhereId select
 * on Id, and DeleteMappingIdAnaCliForn selects on IdAnaCliForn_Anagrafica instead.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_SedeRecapiti
    {
        /// <summary>
        /// Backing field for Guid; Guid.Empty here means not yet assigned, and the getter replaces
        /// it.
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// Backing field for DataModifica; the getter raises anything before 1 January 1900 to that
        /// date.
        /// </summary>
        private DateTime dataModifica;

        //Colonne
        public string Cellulare { get; set; }
        public string Cellulare2 { get; set; }
        public string ContattoRecapito { get; set; }
        /// <summary>
        /// A stored value earlier than 1 January 1900, such as the DateTime.MinValue default, is
        /// overwritten with that date on read and kept in the field.
        /// </summary>
        public DateTime DataModifica { get { if (this.dataModifica < Convert.ToDateTime("01/01/1900")) { this.dataModifica = Convert.ToDateTime("01/01/1900"); } return this.dataModifica; } set { this.dataModifica = value; } }
        public int Eliminato { get; set; }
        public string Email { get; set; }
        public string Email2 { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public int Id { get; set; }
        public int IdAnaCliForn_Anagrafica { get; set; }
        public int IdAnaCliForn_Sede { get; set; }
        /// <summary>
        /// The first read on an unassigned instance creates and stores a new Guid, so later reads
        /// return that same value; setting Guid.Empty makes the next read generate a fresh one.
        /// Guid is absent from every mapping array and from Equals and GetHashCode.
        /// </summary>
        public System.Guid Guid { get { if (this._guid == System.Guid.Empty) { this._guid = System.Guid.NewGuid(); } return this._guid; } set { this._guid = value; } }
        /// <summary>
        /// Unlike Guid, Guid_Sede takes part in Equals and GetHashCode, but it has no entry in the
        /// mapping arrays.
        /// </summary>
        public System.Guid Guid_Sede { get; set; }
        public string Pec { get; set; }
        public int RecapitoPrincipale { get; set; }
        public string Telefono { get; set; }
        public string Telefono2 { get; set; }
        public string UtenteModifica { get; set; }

        //Escluso da Colonne
        public bool IsDaSalvare { get { return true; } set { ;} }

        /// <summary>
        /// Compares every mapped column except DataModifica and UtenteModifica, adds Guid_Sede and
        /// ignores Guid; Equals(object) calls it only after its null and type checks.
        /// </summary>
        protected bool Equals(AnaCliForn_SedeRecapiti other)
        {
            return String.Equals(this.Cellulare, other.Cellulare) && String.Equals(this.Cellulare2, other.Cellulare2) &&
                   String.Equals(this.ContattoRecapito, other.ContattoRecapito) && this.Eliminato == other.Eliminato &&
                   String.Equals(this.Email, other.Email) && String.Equals(this.Email2, other.Email2) &&
                   String.Equals(this.Fax, other.Fax) && String.Equals(this.Fax2, other.Fax2) &&
                   this.Id == other.Id && this.IdAnaCliForn_Anagrafica == other.IdAnaCliForn_Anagrafica &&
                   this.IdAnaCliForn_Sede == other.IdAnaCliForn_Sede && this.Guid_Sede.Equals(other.Guid_Sede) && String.Equals(this.Pec, other.Pec) &&
                   this.RecapitoPrincipale == other.RecapitoPrincipale && String.Equals(this.Telefono, other.Telefono) &&
                   String.Equals(this.Telefono2, other.Telefono2);
        }

        /// <summary>
        /// override del metodo equals per l'oggetto in esame
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so a derived instance never equals a base one
            // with the same values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_SedeRecapiti)obj);
        }

        /// <summary>
        /// Override del metodo get hashcode per l'oggetto in esame
        /// </summary>
        public override int GetHashCode()
        {
            // Combines exactly the fields Equals compares, in the same order, multiplying by 397
            // and XORing in the next value at each step; unchecked lets the multiplication wrap on
            // overflow, and a null string contributes 0.
            unchecked
            {
                int hashCode = (this.Cellulare != null ? this.Cellulare.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Cellulare2 != null ? this.Cellulare2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.ContattoRecapito != null ? this.ContattoRecapito.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Eliminato;
                hashCode = (hashCode * 397) ^ (this.Email != null ? this.Email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Email2 != null ? this.Email2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Fax != null ? this.Fax.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Fax2 != null ? this.Fax2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Id;
                hashCode = (hashCode * 397) ^ this.IdAnaCliForn_Anagrafica;
                hashCode = (hashCode * 397) ^ this.IdAnaCliForn_Sede;
                // Guid_Sede is hashed while Guid is not, matching what Equals compares.
                hashCode = (hashCode * 397) ^ this.Guid_Sede.GetHashCode(); 
                hashCode = (hashCode * 397) ^ (this.Pec != null ? this.Pec.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.RecapitoPrincipale;
                hashCode = (hashCode * 397) ^ (this.Telefono != null ? this.Telefono.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Telefono2 != null ? this.Telefono2.GetHashCode() : 0);
                // Fields left out of equality, such as DataModifica, can change without changing
                // the hash.
                return hashCode;
            }
        }

        /// <summary>
        /// Every property except Guid, Guid_Sede and IsDaSalvare has an entry; all string columns
        /// except UtenteModifica carry the leading true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping(true, nameof(Cellulare), "Cellulare", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Cellulare2), "Cellulare2", typeof(string), true),
            new PropertyColumnMapping(true, nameof(ContattoRecapito), "ContattoRecapito", typeof(string), true),
            new PropertyColumnMapping(nameof(DataModifica), "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(nameof(Eliminato), "Eliminato", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Email), "Email", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Email2), "Email2", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Fax), "Fax", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Fax2), "Fax2", typeof(string), true),
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(IdAnaCliForn_Anagrafica), "IdAnaCliForn_Anagrafica", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(IdAnaCliForn_Sede), "IdAnaCliForn_Sede", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Pec), "Pec", typeof(string), true),
            new PropertyColumnMapping(nameof(RecapitoPrincipale), "RecapitoPrincipale", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Telefono), "Telefono", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Telefono2), "Telefono2", typeof(string), true),
            new PropertyColumnMapping(nameof(UtenteModifica), "UtenteModifica", typeof(string), true)
        };

        /// <summary>
        /// Delete is keyed on Id alone, the same single entry as MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32))
        };

        /// <summary>
        /// Selects by the IdAnaCliForn_Anagrafica column rather than Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
        {
            new PropertyColumnMapping(nameof(IdAnaCliForn_Anagrafica), "IdAnaCliForn_Anagrafica",typeof(System.Int32))
        };

        /// <summary>
        /// Single Id entry, identical to DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = {
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32))
        };

        /// <summary>
        /// Entry for entry the same as DefaultMappings, in the same order and with the same
        /// arguments.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = {
            new PropertyColumnMapping(true, nameof(Cellulare), "Cellulare", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Cellulare2), "Cellulare2", typeof(string), true),
            new PropertyColumnMapping(true, nameof(ContattoRecapito), "ContattoRecapito", typeof(string), true),
            new PropertyColumnMapping(nameof(DataModifica), "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(nameof(Eliminato), "Eliminato", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Email), "Email", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Email2), "Email2", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Fax), "Fax", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Fax2), "Fax2", typeof(string), true),
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(IdAnaCliForn_Anagrafica), "IdAnaCliForn_Anagrafica", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(IdAnaCliForn_Sede), "IdAnaCliForn_Sede", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Pec), "Pec", typeof(string), true),
            new PropertyColumnMapping(nameof(RecapitoPrincipale), "RecapitoPrincipale", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Telefono), "Telefono", typeof(string), true),
            new PropertyColumnMapping(true, nameof(Telefono2), "Telefono2", typeof(string), true),
            new PropertyColumnMapping(nameof(UtenteModifica), "UtenteModifica", typeof(string), true)
        };

    }
}
