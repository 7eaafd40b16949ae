/*
 * A serializable record with a description, amount, order, flags and edit stamp, plus static
 * column-mapping arrays. Reading DataModifica raises any earlier date to 1 January 1900 and stores
 * it. Equality and hashing use only Descrizione, Id, IdIV, Importo and Ordine. The mapping arrays
 * pair each property name with a same-named column: DefaultMappings and MappingsSet list all nine
 * columns, while DeleteMappings and MappingsWhereId list only Id.
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;

    [Serializable]
    public class AnaCliForn_Struttura_SpesaIncasso
    {
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // The getter writes the clamped value back, so an unset field (DateTime.MinValue,
                // year 1) becomes 1900-01-01 on the first read. Under both day-first and
                // month-first cultures the string parses to 1 January 1900.
                if (this.dataModifica < System.Convert.ToDateTime("01/01/1900")) this.dataModifica = System.Convert.ToDateTime("01/01/1900");
                return this.dataModifica;
            }
            set { this.dataModifica = value; }
        }

        public string Descrizione { get; set; }

        public int Eliminato { get; set; }

        public int Default { get; set; }

        public int Id { get; set; }

        public int IdIV { get; set; }

        public Guid Guid { get; set; }

        public double Importo { get; set; }

        public int Ordine { get; set; }

        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            // This is true when any one of Id > 0, a non-empty Descrizione or IdIV > 0 holds. For
            // example, Id 0, Descrizione "" and IdIV 0 give false. The setter discards whatever is
            // assigned.
            get { return this.Id > 0 || !string.IsNullOrEmpty(this.Descrizione) || this.IdIV > 0; }
            set { }
        }

        /// <summary>
        /// DataModifica, Eliminato, Default, Guid and UtenteModifica play no part in equality.
        /// Importo uses double.Equals, so NaN equals NaN. This overload dereferences other without
        /// a null check, so callers must pass a non-null object; the public override does this.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_SpesaIncasso other)
        {
            return string.Equals(this.Descrizione, other.Descrizione) && this.Id == other.Id && this.IdIV == other.IdIV && this.Importo.Equals(other.Importo) && this.Ordine == other.Ordine;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match, so an instance of a derived class never equals a base instance
            // with the same fields.
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((AnaCliForn_Struttura_SpesaIncasso)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same five fields as Equals, so equal objects hash alike. unchecked lets
                // the multiply by 397 wrap on overflow instead of throwing. The fields are
                // mutable, so changing one after the object is placed in a hash set or dictionary
                // key changes its hash.
                int hashCode = this.Descrizione != null ? this.Descrizione.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ this.Id;
                hashCode = (hashCode * 397) ^ this.IdIV.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Importo.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Ordine;
                return hashCode;
            }
        }

        public static bool operator ==(AnaCliForn_Struttura_SpesaIncasso left, AnaCliForn_Struttura_SpesaIncasso right)
        {
            // object.Equals(left, right) returns true when both are null and false when only one
            // is null. Otherwise it calls the override above.
            return Equals(left, right);
        }

        public static bool operator !=(AnaCliForn_Struttura_SpesaIncasso left, AnaCliForn_Struttura_SpesaIncasso right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// The Default entry uses a constructor overload with an extra leading true. Its effect is
        /// defined in PropertyColumnMapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        new [] { new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
        new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
        new PropertyColumnMapping(true, "Default", "Default", typeof(int), true),
        new PropertyColumnMapping("Id", "Id", typeof(int), true),
        new PropertyColumnMapping("IdIV", "IdIV", typeof(int), true),
        new PropertyColumnMapping("Importo", "Importo", typeof(double), true),
        new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
        new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true),
        };


        /// <summary>
        /// Unlike the other lists, this one is built without the trailing true argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new []
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new []
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        /// <summary>
        /// Holds the same nine entries as DefaultMappings, including Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new []
        {
        new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
        new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
        new PropertyColumnMapping(true, "Default", "Default", typeof(int), true),
        new PropertyColumnMapping("Id", "Id", typeof(int), true),
        new PropertyColumnMapping("IdIV", "IdIV", typeof(int), true),
        new PropertyColumnMapping("Importo", "Importo", typeof(double), true),
        new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
        new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true),
        };
    }
}
