/*
 * Holds one balance-sheet macro-item row keyed by Chiave and Esercizio, with two amounts and a Tab
 * string that is also exposed as an enum. Static arrays pair property names with column names and
 * types, one array per purpose. Equality and hashing compare every property, so two instances are
 * equal when all their values match.
 */
using System;
using System.Windows.Forms;
using GalmeTor.Evo.Core;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model;


namespace GalmeTor.Evo.Common.Model.ContDitta {
    public class SaldiBilancio_MacrovociXbrl
    {
        public enum TabEnum
        {
            ContiOrdine,
            ContoEconomico,
            StatoPatrimoniale,
        }

        public string TableName
        { get; set; }

        public string Apcr { get; set; }
        public string CeeA { get; set; }
        public string CeeD { get; set; }
        public int Chiave { get; set; }
        public int Esercizio { get; set; }
        public double ImportoAnno { get; set; }
        public double ImportoAnnoPrecedente { get; set; }
        public string Pe { get; set; }
        public string Tab { get; set; }
        /// <summary>
        /// Overwritten by each read of TabEnumerator, so it only ever holds the latest parse
        /// result.
        /// </summary>
        private TabEnum _tabEnum;
        public TabEnum TabEnumerator
        {
	        // TryParse is case-sensitive here. If Tab is null or unknown, the out value is reset
	        // to ContiOrdine (value 0), so it reads as ContiOrdine. A numeric string also parses:
	        // "2" gives StatoPatrimoniale.
	        get
	        {
		        System.Enum.TryParse(Tab, out _tabEnum);
		        return _tabEnum;
	        }
	        set
	        {
                // Stores the member name, so StatoPatrimoniale becomes "StatoPatrimoniale" and
                // later parses back to the same value.
                Tab = value.ToString();
	        }
        }

        public string TagXml { get; set; }
        
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]{
       			new PropertyColumnMapping("Apcr", "APCR", typeof(string), true),
			new PropertyColumnMapping("CeeA", "CEEA", typeof(string), true),
			new PropertyColumnMapping("CeeD", "CEED", typeof(string), true),
			new PropertyColumnMapping("Chiave", "Chiave", typeof(int), true),
			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(int), true),
			new PropertyColumnMapping("ImportoAnno", "ImportoAnno", typeof(double), true),
			new PropertyColumnMapping("ImportoAnnoPrecedente", "ImportoAnnoPrecedente", typeof(double), true),
			new PropertyColumnMapping("Pe", "PE", typeof(string), true),
			new PropertyColumnMapping("Tab", "Tab", typeof(string), true),
			new PropertyColumnMapping("TagXml", "TagXML", typeof(string), true),
		};
        /// <summary>
        /// Names the Esercizio and Tab columns together, narrowing a delete to one year and one
        /// section.
        /// </summary>
        public static readonly PropertyColumnMapping[] TabDeleteMappings = new PropertyColumnMapping[]{
       			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(string), true),
			new PropertyColumnMapping("Tab", "Tab", typeof(string), true),
		};
        /// <summary>
        /// Chiave plus Esercizio form the row identity used to match a single record.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]{
       			new PropertyColumnMapping("Chiave", "Chiave", typeof(int), true),
			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(int), true),
		};
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]{
			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(string), true),
		};
        /// <summary>
        /// Only the two amounts are listed, leaving the key and descriptive columns out of the set.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]{
			new PropertyColumnMapping("ImportoAnno", "ImportoAnno", typeof(double), true),
			new PropertyColumnMapping("ImportoAnnoPrecedente", "ImportoAnnoPrecedente", typeof(double), true),
		};
protected bool Equals(SaldiBilancio_MacrovociXbrl other)
{
	// Uses double.Equals rather than ==, so two NaN amounts count as equal.
	return TabEnumerator == other.TabEnumerator && string.Equals(Apcr, other.Apcr) && string.Equals(CeeA, other.CeeA) && string.Equals(CeeD, other.CeeD) && Chiave == other.Chiave && Esercizio == other.Esercizio && ImportoAnno.Equals(other.ImportoAnno) && ImportoAnnoPrecedente.Equals(other.ImportoAnnoPrecedente) && string.Equals(Pe, other.Pe) && string.Equals(Tab, other.Tab) && string.Equals(TagXml, other.TagXml);
}

public override bool Equals(object obj)
{
	if (ReferenceEquals(null, obj)) return false;
	if (ReferenceEquals(this, obj)) return true;
	// The exact-type check means an instance of a derived class never equals a base instance, even
	// with identical values.
	return obj.GetType() == GetType() && Equals((SaldiBilancio_MacrovociXbrl) obj);
}

public override int GetHashCode()
{
	unchecked
	{
		// Mixes each field with multiplier 397; unchecked lets the product wrap on overflow
		// instead of throwing. Null strings contribute 0.
		var hashCode = (int) TabEnumerator;
		hashCode = (hashCode * 397) ^ (Apcr != null ? Apcr.GetHashCode() : 0);
		hashCode = (hashCode * 397) ^ (CeeA != null ? CeeA.GetHashCode() : 0);
		hashCode = (hashCode * 397) ^ (CeeD != null ? CeeD.GetHashCode() : 0);
		hashCode = (hashCode * 397) ^ Chiave;
		hashCode = (hashCode * 397) ^ Esercizio;
		hashCode = (hashCode * 397) ^ ImportoAnno.GetHashCode();
		hashCode = (hashCode * 397) ^ ImportoAnnoPrecedente.GetHashCode();
		hashCode = (hashCode * 397) ^ (Pe != null ? Pe.GetHashCode() : 0);
		hashCode = (hashCode * 397) ^ (Tab != null ? Tab.GetHashCode() : 0);
		hashCode = (hashCode * 397) ^ (TagXml != null ? TagXml.GetHashCode() : 0);
		return hashCode;
	}
}

public static bool operator ==(SaldiBilancio_MacrovociXbrl left, SaldiBilancio_MacrovociXbrl right)
{
	// The static object.Equals returns true when both are null and false when only one is.
	// Otherwise it falls through to the override above.
	return Equals(left, right);
}

public static bool operator !=(SaldiBilancio_MacrovociXbrl left, SaldiBilancio_MacrovociXbrl right)
{
	return !Equals(left, right);
}
	}
}
