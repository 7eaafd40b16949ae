/*
 * Holds one dated period of withholding data tied to IdAnaCliForn_Anagrafica: Dal/Al bounds, three
 * rates, a taxable amount and several code/description pairs. Every DateTime getter raises values
 * before 1 January 1900 to that date, and DalVideo and AlVideo build on those getters, giving an
 * empty string for that floor date. Equality and hashing cover only the content fields and leave
 * out Id, Guid, the parent id and the audit fields, so two rows with the same data from different
 * saves compare equal. IsDaSalvare combines Id and RitenutaCodice into one flag, and the static
 * arrays describe the columns.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
   public class AnaCliForn_PercipienteStorico
   {
      private DateTime al;
      public DateTime Al
      {
         // Stores and returns 1900-01-01 for any earlier value, so the default DateTime.MinValue
         // is never returned; DalVideo and AlVideo test against this floor.
         get { if (al < Convert.ToDateTime("01/01/1900")) al = Convert.ToDateTime("01/01/1900"); return al; }
         set { al = value; }
      }

      private DateTime dal;
      public DateTime Dal
      {
		     // Same floor as Al: reading a Dal below 1900-01-01 rewrites the field before
		     // returning it.
		     get { if (dal < Convert.ToDateTime("01/01/1900")) dal = Convert.ToDateTime("01/01/1900"); return dal; }
		     set { dal = value; }
      }

      /// <summary>
      /// Display text for Dal: empty at the floor date, otherwise the short date in the current
      /// culture. Dal's getter never returns less than 1900-01-01, so the &lt;= test in practice
      /// matches only that exact date. For example, an unset Dal gives "" and any later date gives
      /// its ToShortDateString text.
      /// </summary>
      public string DalVideo 
        {
            get
            {
                if (this.Dal <= Convert.ToDateTime("01/01/1900"))
                    return "";
                else
                    return this.Dal.ToShortDateString();
            } 
            // Assigned values are discarded, and the text is always recomputed from Dal.
            set
            {
            } 
        }

      /// <summary>
      /// Mirrors DalVideo for Al: empty at the floor date, otherwise Al as a short date. Its setter
      /// also discards its value.
      /// </summary>
      public string AlVideo
      {
            get
            {
                if (this.Al <= Convert.ToDateTime("01/01/1900"))
                    return "";
                else
                    return this.Al.ToShortDateString();
            }
            set
            {
            }
      }
      public double AliquotaCassaOrdine { get; set; }
      public double AliquotaGestioneSeparata { get; set; }
      public double AliquotaRitenuta { get; set; }
      public string CausalePrestazioneCodice { get; set; }
      public string CausalePrestazioneDescr { get; set; }

      private DateTime dataModifica;
      public DateTime DataModifica
      {
		     // Same floor rule, applied to the audit timestamp.
		     get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
		     set { dataModifica = value; }
      }

      public int Eliminato { get; set; }
      public int Id { get; set; }
      public Guid Guid { get; set; }
      public int IdAnaCliForn_Anagrafica { get; set; }
      public double ImponibileRitenuta { get; set; }
      public string RitenutaCodice { get; set; }
      public string RitenutaDescr { get; set; }
      public string TributoCodice { get; set; }
      public string TributoDescr { get; set; }
      public string UtenteModifica { get; set; }
      public string UtenteStoricizzato { get; set; }

      /// <summary>
      /// True when Id is positive, or, for a row with Id 0, when RitenutaCodice is non-empty. A new
      /// row with no code gives false. The setter ignores its value.
      /// </summary>
      public bool IsDaSalvare { get { return this.Id > 0 || !string.IsNullOrEmpty(this.RitenutaCodice); } set { } }

      #region Metodi di comparazione

        /// <summary>
        /// Compares Al, Dal, the three rates, ImponibileRitenuta and the six code/description
        /// strings. The doubles use ==, so a NaN field never matches, even against itself. Strings
        /// compare ordinally, and two nulls are equal. other must be non-null, which the public
        /// override checks first.
        /// </summary>
        protected bool Equals(AnaCliForn_PercipienteStorico other)
        {
            return Al.Equals(other.Al) && Dal.Equals(other.Dal) && AliquotaCassaOrdine == other.AliquotaCassaOrdine && AliquotaGestioneSeparata == other.AliquotaGestioneSeparata && AliquotaRitenuta == other.AliquotaRitenuta && string.Equals(CausalePrestazioneCodice, other.CausalePrestazioneCodice) && string.Equals(CausalePrestazioneDescr, other.CausalePrestazioneDescr) && ImponibileRitenuta == other.ImponibileRitenuta && string.Equals(RitenutaCodice, other.RitenutaCodice) && string.Equals(RitenutaDescr, other.RitenutaDescr) && string.Equals(TributoCodice, other.TributoCodice) && string.Equals(TributoDescr, other.TributoDescr);
        }

      /// <summary>
      /// Null gives false and the same reference gives true. The exact runtime types must match, so
      /// a derived instance never equals a base one.
      /// </summary>
      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj)) return false;
         if (ReferenceEquals(this, obj)) return true;
         if (obj.GetType() != this.GetType()) return false;
         return Equals((AnaCliForn_PercipienteStorico)obj);
      }

      /// <summary>
      /// Hashes the same content fields that Equals compares, so rows that are Equals share a
      /// hash whatever their Ids.
      /// </summary>
      public override int GetHashCode()
      {
         // unchecked lets the multiplication by 397 wrap on overflow rather than throw in checked
         // builds. Starting from 0, the first step leaves just Al's hash, and each later field
         // multiplies the running value by 397 and XORs in its own hash. Null strings add 0.
         unchecked
         {
            int hashCode = 0;
            hashCode = (hashCode * 397) ^ this.Al.GetHashCode();
            hashCode = (hashCode * 397) ^ this.Dal.GetHashCode();
            hashCode = (hashCode * 397) ^ this.AliquotaCassaOrdine.GetHashCode();
            hashCode = (hashCode * 397) ^ this.AliquotaGestioneSeparata.GetHashCode();
            hashCode = (hashCode * 397) ^ this.AliquotaRitenuta.GetHashCode();
            hashCode = (hashCode * 397) ^ (this.CausalePrestazioneCodice != null ? this.CausalePrestazioneCodice.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.CausalePrestazioneDescr != null ? this.CausalePrestazioneDescr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ this.ImponibileRitenuta.GetHashCode();
            hashCode = (hashCode * 397) ^ (this.RitenutaCodice != null ? this.RitenutaCodice.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.RitenutaDescr != null ? this.RitenutaDescr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.TributoCodice != null ? this.TributoCodice.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.TributoDescr != null ? this.TributoDescr.GetHashCode() : 0);
            return hashCode;
         }
      }
      #endregion Metodi di comparazione

      /// <summary>
      /// Lists the eighteen stored properties. Guid, the two display strings and IsDaSalvare have
      /// no entry.
      /// </summary>
      public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Al", "Al", typeof(DateTime), true), 
            new PropertyColumnMapping("Dal", "Dal", typeof(DateTime), true), 
            new PropertyColumnMapping("AliquotaCassaOrdine", "AliquotaCassaOrdine", typeof(Double), true), 
            new PropertyColumnMapping("AliquotaGestioneSeparata", "AliquotaGestioneSeparata", typeof(Double), true), 
            new PropertyColumnMapping("AliquotaRitenuta", "AliquotaRitenuta", typeof(Double), true), 
            new PropertyColumnMapping(true, "CausalePrestazioneCodice", "CausalePrestazioneCodice", typeof(String), true),
            new PropertyColumnMapping(true, "CausalePrestazioneDescr", "CausalePrestazioneDescr", typeof(String), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true), 
            new PropertyColumnMapping("ImponibileRitenuta", "ImponibileRitenuta", typeof(Double), true), 
            new PropertyColumnMapping(true, "RitenutaCodice", "RitenutaCodice", typeof(String), true),
            new PropertyColumnMapping(true, "RitenutaDescr", "RitenutaDescr", typeof(String), true),
            new PropertyColumnMapping(true, "TributoCodice", "TributoCodice", typeof(String), true),
            new PropertyColumnMapping(true, "TributoDescr", "TributoDescr", typeof(String), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
            new PropertyColumnMapping("UtenteStoricizzato", "UtenteStoricizzato", typeof(String), true), 
        };

      public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

      /// <summary>
      /// Holds only IdAnaCliForn_Anagrafica, where DeleteMappings holds only Id.
      /// </summary>
      public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32)), 
        };

      public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

      /// <summary>
      /// Same eighteen entries as DefaultMappings in the same order, as its own array.
      /// </summary>
      public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Al", "Al", typeof(DateTime), true), 
            new PropertyColumnMapping("Dal", "Dal", typeof(DateTime), true), 
            new PropertyColumnMapping("AliquotaCassaOrdine", "AliquotaCassaOrdine", typeof(Double), true), 
            new PropertyColumnMapping("AliquotaGestioneSeparata", "AliquotaGestioneSeparata", typeof(Double), true), 
            new PropertyColumnMapping("AliquotaRitenuta", "AliquotaRitenuta", typeof(Double), true), 
            new PropertyColumnMapping(true, "CausalePrestazioneCodice", "CausalePrestazioneCodice", typeof(String), true),
            new PropertyColumnMapping(true, "CausalePrestazioneDescr", "CausalePrestazioneDescr", typeof(String), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(Int32), true), 
            new PropertyColumnMapping("ImponibileRitenuta", "ImponibileRitenuta", typeof(Double), true), 
            new PropertyColumnMapping(true, "RitenutaCodice", "RitenutaCodice", typeof(String), true),
            new PropertyColumnMapping(true, "RitenutaDescr", "RitenutaDescr", typeof(String), true),
            new PropertyColumnMapping(true, "TributoCodice", "TributoCodice", typeof(String), true),
            new PropertyColumnMapping(true, "TributoDescr", "TributoDescr", typeof(String), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
            new PropertyColumnMapping("UtenteStoricizzato", "UtenteStoricizzato", typeof(String), true), 
        };

   }
}
