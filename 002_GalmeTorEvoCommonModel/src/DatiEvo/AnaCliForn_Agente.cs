/*
 * Represents one AnaCliForn_Agente row as a serializable object, with value equality and static
 * arrays of PropertyColumnMapping that pair each property name with a column name and CLR type.
 * DefaultMappings and MappingsSet list the written columns, while DeleteMappings and
 * MappingsWhereId both select on Id alone. IsDaSalvare is true when Agente is non-empty or Id is
 * above zero (Agente null and Id 0 gives false), and its setter discards the value.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Agente
    {
        /// <summary>
        /// Backing field for DataModifica; left at its default it reads back as 1 January 1900
        /// through the getter.
        /// </summary>
        private DateTime dataModifica;

        //Colonne
        public string Agente { get; set; }
        /// <summary>
        /// Any stored value earlier than 1 January 1900, including the DateTime.MinValue default,
        /// is replaced by that date on read and written back to the field, so the getter never
        /// returns an earlier date.
        /// </summary>
        public DateTime DataModifica { get { if (this.dataModifica < Convert.ToDateTime("01/01/1900")) { this.dataModifica = Convert.ToDateTime("01/01/1900"); } return this.dataModifica; } set { this.dataModifica = value; } }
        public int Eliminato { get; set; }
        public int Id { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Guid has no entry in any mapping array below and takes no part in Equals or GetHashCode.
        /// </summary>
        public Guid Guid { get; set; }
        public double PercentualeProvvigione { get; set; }
        public string UtenteModifica { get; set; }

        //Escluso da Colonne
        public bool IsDaSalvare { get { return !String.IsNullOrEmpty(this.Agente) || this.Id > 0; } set { ;} }

        /// <summary>
        /// metodo di comparazione tra due oggetti
        /// </summary>
        protected bool Equals(AnaCliForn_Agente other)
        {           
            // Eliminato is compared here but left out of GetHashCode; equal objects still get
            // equal hashes because the hash uses a subset of these same fields. DataModifica, Guid
            // and UtenteModifica are ignored, so rows differing only there compare equal.
            return String.Equals(this.Agente, other.Agente)
                   && this.Id == other.Id
                && String.Equals(this.Note, other.Note) &&
                this.PercentualeProvvigione.Equals(other.PercentualeProvvigione) &&
                this.Eliminato.Equals(other.Eliminato);
        }

        /// <summary>
        /// override del metodo equals per l'oggetto in esame
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so a derived instance never equals a base one
            // even with identical field values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_Agente)obj);
        }

        /// <summary>
        /// Override del metodo get hashcode per l'oggetto in esame
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap on overflow instead of throwing; a
            // null string contributes 0.
            unchecked
            {
                int hashCode = (this.Agente != null ? this.Agente.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.Id;
                hashCode = (hashCode * 397) ^ (this.Note != null ? this.Note.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.PercentualeProvvigione.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// nameof keeps the property names in step with renames; the leading true appears on Agente
        /// and Note but not on the string UtenteModifica.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping(true, nameof(Agente), "Agente", typeof(string), true),
            new PropertyColumnMapping(nameof(DataModifica), "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(nameof(Eliminato), "Eliminato", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Note), "Note", typeof(string), true),
            new PropertyColumnMapping(nameof(PercentualeProvvigione), "PercentualeProvvigione", typeof(System.Double), true),
            new PropertyColumnMapping(nameof(UtenteModifica), "UtenteModifica", typeof(string), true)
        };

        /// <summary>
        /// MappingsWhereId below holds the same single Id entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32))
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = {
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32))
        };

        /// <summary>
        /// Same columns and order as DefaultMappings, except the Agente entry is built without
        /// either boolean argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = {
            new PropertyColumnMapping(nameof(Agente), "Agente", typeof(string)),
            new PropertyColumnMapping(nameof(DataModifica), "DataModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping(nameof(Eliminato), "Eliminato", typeof(System.Int32), true),
            new PropertyColumnMapping(nameof(Id), "Id", typeof(System.Int32), true),
            new PropertyColumnMapping(true, nameof(Note), "Note", typeof(string), true),
            new PropertyColumnMapping(nameof(PercentualeProvvigione), "PercentualeProvvigione", typeof(System.Double), true),
            new PropertyColumnMapping(nameof(UtenteModifica), "UtenteModifica", typeof(string), true)
        };

    }
}
