/*
 * Holds one E53 record as mutable properties, with static column mappings for inserting and
 * filtering, and value-based equality over every property. Contatore is handled apart from the
 * rest: DefaultMappings flags it isInsert: false, InsertMappings leaves it out, and WhereMappings
 * uses it as the only filter column. Equals, GetHashCode and the == and != operators all compare
 * or combine the same seventeen properties. Two separately built instances with identical values
 * therefore count as equal. The constructor presets only the two dates, and strings start null.
 */
using System;

using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

#pragma warning disable 1591

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class E53
    {
        /// <summary>
        /// Both dates start at a fixed early date rather than DateTime.MinValue, so an untouched
        /// instance carries that value into its DataAccatastamento and DataConduttore columns.
        /// String properties are not initialised and stay null until set.
        /// </summary>
        public E53()
        {
            DataAccatastamento = new DateTime(1900, 01, 01);
            DataConduttore = new DateTime(1900, 01, 01);
        }

        public int Anno { get; set; }
        public string CasiParticolari { get; set; }
        public string CodUffAccatastamento { get; set; }
        public string CodUffConduttore { get; set; }
        /// <summary>
        /// Not supplied on insert but included in Equals and GetHashCode. An instance compared
        /// before and after its Contatore is filled in is therefore unequal to its earlier state.
        /// </summary>
        public int Contatore { get; set; }
        public DateTime DataAccatastamento { get; set; }
        public DateTime DataConduttore { get; set; }
        public int IdSpese { get; set; }
        /// <summary>
        /// ImmNonAccatastato and PescaraCondominio are real bools, mapped with typeof(bool) rather
        /// than as int.
        /// </summary>
        public bool ImmNonAccatastato { get; set; }
        public string NumeroAccatastamento { get; set; }
        public string NumeroSottonumero { get; set; }
        public int NumOrdine { get; set; }
        public bool PescaraCondominio { get; set; }
        public string SerieConduttore { get; set; }
        public string Sottonumero { get; set; }
        public string Tipo { get; set; }
        public string CodIdentContratto { get; set;  }

        /// <summary>
        /// Exposes the table name as a static string, since the mapping arrays themselves carry no
        /// table name.
        /// </summary>
        public static string TableName
        {
            get { return "E53"; }
        }

        /// <summary>
        /// Covers all 17 properties. Contatore is the only one with isInsert: false.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(CasiParticolari), "CasiParticolari", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(CodUffAccatastamento), "CodUffAccatastamento", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(CodUffConduttore), "CodUffConduttore", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(Contatore), "Contatore", typeof(int), isInsert: false),
            new PropertyColumnMapping(nameof(DataAccatastamento), "DataAccatastamento", typeof(DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(DataConduttore), "DataConduttore", typeof(DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(IdSpese), "IdSpese", typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(ImmNonAccatastato), "ImmNonAccatastato", typeof(bool), isInsert: true),
            new PropertyColumnMapping(nameof(NumeroAccatastamento), "NumeroAccatastamento", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(NumeroSottonumero), "NumeroSottonumero", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(NumOrdine), "NumOrdine", typeof(int), isInsert: true),
            new PropertyColumnMapping(nameof(PescaraCondominio), "PescaraCondominio", typeof(bool), isInsert: true),
            new PropertyColumnMapping(nameof(SerieConduttore), "SerieConduttore", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(Sottonumero), "Sottonumero", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(Tipo), "Tipo", typeof(string), isInsert: true),
            new PropertyColumnMapping(nameof(CodIdentContratto), "CodIdentContratto", typeof(string), isInsert: true)
        };

        /// <summary>
        /// Covers the same 16 insertable columns as DefaultMappings, leaving out Contatore, and
        /// spells out every flag: none is a key, a filter or an update column.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings =
        {
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof(int), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(CasiParticolari), "CasiParticolari", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(CodUffAccatastamento), "CodUffAccatastamento", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(CodUffConduttore), "CodUffConduttore", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(DataAccatastamento), "DataAccatastamento", typeof(DateTime), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(DataConduttore), "DataConduttore", typeof(DateTime), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(IdSpese), "IdSpese", typeof(int), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(ImmNonAccatastato), "ImmNonAccatastato", typeof(bool), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(NumeroAccatastamento), "NumeroAccatastamento", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(NumeroSottonumero), "NumeroSottonumero", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(NumOrdine), "NumOrdine", typeof(int), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(PescaraCondominio), "PescaraCondominio", typeof(bool), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(SerieConduttore), "SerieConduttore", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(Sottonumero), "Sottonumero", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(Tipo), "Tipo", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false),
            new PropertyColumnMapping(nameof(CodIdentContratto), "CodIdentContratto", typeof(string), isKey: false, isWhere: false, isInsert: true, isUpdate: false)
        };

        /// <summary>
        /// Contatore alone selects the row, and it is neither inserted nor updated through this
        /// entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings =
        {
            new PropertyColumnMapping(nameof(Contatore), "Contatore", typeof(int), isKey: false, isWhere: true, isInsert: false, isUpdate: false)
        };

        /// <summary>
        /// Compares all 17 properties. Strings go through static string.Equals, which is ordinal
        /// and treats two nulls as equal; dates go through DateTime.Equals, which compares ticks.
        /// Other must not be null; the object overload below checks this before calling.
        /// </summary>
        protected bool Equals(E53 other)
        {
            return Anno == other.Anno && string.Equals(CasiParticolari, other.CasiParticolari) && string.Equals(CodUffAccatastamento, other.CodUffAccatastamento) && string.Equals(CodUffConduttore, other.CodUffConduttore) && Contatore == other.Contatore && DataAccatastamento.Equals(other.DataAccatastamento) && DataConduttore.Equals(other.DataConduttore) && IdSpese == other.IdSpese && ImmNonAccatastato == other.ImmNonAccatastato && string.Equals(NumeroAccatastamento, other.NumeroAccatastamento) && string.Equals(NumeroSottonumero, other.NumeroSottonumero) && NumOrdine == other.NumOrdine && PescaraCondominio == other.PescaraCondominio && string.Equals(SerieConduttore, other.SerieConduttore) && string.Equals(Sottonumero, other.Sottonumero) && string.Equals(Tipo, other.Tipo) && string.Equals(CodIdentContratto, other.CodIdentContratto);
        }

        /// <summary>
        /// Null gives false, the same reference gives true, and a different runtime type gives
        /// false. An instance of a class derived from E53 therefore never equals a plain E53, even
        /// with identical values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((E53) obj);
        }

        /// <summary>
        /// Folds the same 17 properties as Equals, in the same order, so equal instances get equal
        /// hashes. Each step multiplies by 397 and XORs the next field's hash, with null strings
        /// contributing 0. Example: with Anno 2020 and CasiParticolari null, the second step gives
        /// 2020 * 397 = 801940, XOR 0 = 801940. Every property is settable, so the hash changes
        /// whenever any of them does.
        /// </summary>
        public override int GetHashCode()
        {
            // Repeated multiplication by 397 soon exceeds int range; unchecked lets it wrap around
            // instead of throwing in a checked build.
            unchecked
            {
                var hashCode = Anno;
                hashCode = (hashCode*397) ^ (CasiParticolari != null ? CasiParticolari.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (CodUffAccatastamento != null ? CodUffAccatastamento.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (CodUffConduttore != null ? CodUffConduttore.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Contatore;
                hashCode = (hashCode*397) ^ DataAccatastamento.GetHashCode();
                hashCode = (hashCode*397) ^ DataConduttore.GetHashCode();
                hashCode = (hashCode*397) ^ IdSpese;
                hashCode = (hashCode*397) ^ ImmNonAccatastato.GetHashCode();
                hashCode = (hashCode*397) ^ (NumeroAccatastamento != null ? NumeroAccatastamento.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (NumeroSottonumero != null ? NumeroSottonumero.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ NumOrdine;
                hashCode = (hashCode*397) ^ PescaraCondominio.GetHashCode();
                hashCode = (hashCode*397) ^ (SerieConduttore != null ? SerieConduttore.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Sottonumero != null ? Sottonumero.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Tipo != null ? Tipo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodIdentContratto != null ? CodIdentContratto.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Uses static object.Equals, which returns true for two nulls, false when only one is
        /// null, and otherwise calls the overridden Equals(object). Writing left == right here
        /// would call this operator again and recurse.
        /// </summary>
        public static bool operator ==(E53 left, E53 right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Plain negation of the same null-aware comparison, so != and == always disagree.
        /// </summary>
        public static bool operator !=(E53 left, E53 right)
        {
            return !Equals(left, right);
        }
    }
}
