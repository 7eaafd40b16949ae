/*
 * Describes one row of the Spese_41_36_Importo table as a mutable record that compares by value.
 * Four static PropertyColumnMapping arrays pair properties with columns of the same name and a
 * matching .NET type, and they differ only in which properties they include. Equals, GetHashCode
 * and the two operators check all eleven properties, so two separate objects holding the same
 * values compare equal.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class Spese_41_36_Importo
    {
        /// <summary>
        /// Lists all eleven properties, Contatore included. Column names are string copies of the
        /// property names, so renaming a property means editing the matching string here and in the
        /// other arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(int), true),
            new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(int), true),
            new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true),
            new PropertyColumnMapping("Importo", "Importo", typeof(double), true),
            new PropertyColumnMapping("PercentualeSpesa", "PercentualeSpesa", typeof(double), true),
            new PropertyColumnMapping("Percettore", "Percettore", typeof(string), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true)
        };

        /// <summary>
        /// Same as DefaultMappings except that Contatore is left out, which leaves ten entries.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = {
            new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(int), true),
            new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(int), true),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true),
            new PropertyColumnMapping("Importo", "Importo", typeof(double), true),
            new PropertyColumnMapping("PercentualeSpesa", "PercentualeSpesa", typeof(double), true),
            new PropertyColumnMapping("Percettore", "Percettore", typeof(string), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true)
        };

        /// <summary>
        /// Holds Contatore alone, the one column missing from InsertMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = {
            new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true)
        };

        /// <summary>
        /// Uses three properties and, unlike WhereMappings, leaves out Contatore.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteBySpesaMappings = {
            new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true)
        };


        public Spese_41_36_Importo()
        {
            // Gives Data a fixed early value instead of default(DateTime). Equals and GetHashCode
            // include Data, so two fresh instances still compare equal.
            Data = new DateTime(1900, 1, 1);
}

public int AnnoImposta { get; set; }


public int CasiParticolari { get; set; }


public int Contatore { get; set; }


public DateTime Data { get; set; }


public string Descrizione { get; set; }


public int Id { get; set; }


public int IdSpese { get; set; }


public double Importo { get; set; }


public double PercentualeSpesa { get; set; }


public string Percettore { get; set; }


public string Tipo { get; set; }


        public static string TableName
        {
            get { return "Spese_41_36_Importo"; }
        }

        protected bool Equals(Spese_41_36_Importo other)
        {
            // Strings use ordinal string.Equals, where two nulls are equal. Doubles use Equals,
            // under which NaN equals NaN even though NaN == NaN is false. A null other throws
            // NullReferenceException, so the call from Equals(object) relies on the null check
            // there.
            return AnnoImposta == other.AnnoImposta && CasiParticolari == other.CasiParticolari && Contatore == other.Contatore && Data.Equals(other.Data) && string.Equals(Descrizione, other.Descrizione) && Id == other.Id && IdSpese == other.IdSpese && Importo.Equals(other.Importo) && PercentualeSpesa.Equals(other.PercentualeSpesa) && string.Equals(Percettore, other.Percettore) && string.Equals(Tipo, other.Tipo);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a derived-class instance never equals a
            // base instance, even with identical values.
            return obj.GetType() == GetType() && Equals((Spese_41_36_Importo) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing when checked
            // arithmetic is on.
            unchecked
            {
                int hashCode = AnnoImposta;
                // Each step multiplies the running value by 397 and XORs in the next field, in the
                // same order Equals checks them. With AnnoImposta 2 and CasiParticolari 1, this
                // step gives 794 ^ 1 = 795.
                hashCode = (hashCode*397) ^ CasiParticolari;
                hashCode = (hashCode*397) ^ Contatore;
                hashCode = (hashCode*397) ^ Data.GetHashCode();
                // A null string adds 0, which agrees with string.Equals treating two nulls as
                // equal. Every property is settable, so an instance changed after being added to a
                // hashed collection hashes differently and may no longer be found there.
                hashCode = (hashCode*397) ^ (Descrizione != null ? Descrizione.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Id;
                hashCode = (hashCode*397) ^ IdSpese;
                hashCode = (hashCode*397) ^ Importo.GetHashCode();
                hashCode = (hashCode*397) ^ PercentualeSpesa.GetHashCode();
                hashCode = (hashCode*397) ^ (Percettore != null ? Percettore.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Tipo != null ? Tipo.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(Spese_41_36_Importo left, Spese_41_36_Importo right)
        {
            // Resolves to the static object.Equals. That returns true for two nulls and false when
            // only one side is null; otherwise it calls the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(Spese_41_36_Importo left, Spese_41_36_Importo right)
        {
            return !Equals(left, right);
        }

    }
}
