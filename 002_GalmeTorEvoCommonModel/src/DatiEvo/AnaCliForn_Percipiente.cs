/*
 * Holds a record with four double values, three code and description string pairs, a row Id, a
 * second key IdAnaCliForn_Anagrafica, and bookkeeping columns. Static PropertyColumnMapping arrays
 * pair each property with a column of the same name: two full lists with identical content, plus
 * one-entry lists on Id or on IdAnaCliForn_Anagrafica. IsDaSalvare is derived from Id and
 * RitenutaCodice on every read. Equals and GetHashCode cover the same ten content fields in the
 * same order and leave out keys and audit columns.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    /// <summary>
    /// Serializable like the other record types here, so the .NET formatters can write instances
    /// field by field.
    /// </summary>
    [Serializable]
    public class AnaCliForn_Percipiente
    {
        /// <summary>
        /// The four doubles (AliquotaCassaOrdine, AliquotaGestioneSeparata, AliquotaRitenuta,
        /// ImponibileRitenuta) default to 0 and are compared with == in Equals.
        /// </summary>
        public double AliquotaCassaOrdine { get; set; }

        /// <summary>
        /// AliquotaGestioneSeparata is mapped and compared but plays no part in IsDaSalvare, so a
        /// row with only this value set and Id 0 reads as not needing to be saved.
        /// </summary>
        public double AliquotaGestioneSeparata { get; set; }

        public double AliquotaRitenuta { get; set; }

        /// <summary>
        /// Codes and descriptions are stored as given, with no trimming or case change, so Equals
        /// treats "A" and "a " as different.
        /// </summary>
        public string CausalePrestazioneCodice { get; set; }

        /// <summary>
        /// CausalePrestazioneDescr is compared and hashed separately from its code, so two rows
        /// with the same code but different descriptions are unequal.
        /// </summary>
        public string CausalePrestazioneDescr { get; set; }

        /// <summary>
        /// Backing field for DataModifica, holding DateTime.MinValue until set.
        /// </summary>
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            get
            {
                // Any date before 1 January 1900, including the unset DateTime.MinValue, is raised
                // to that date and written back. Reading therefore changes the field.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            // Any date is accepted here; the floor applies only on read.
            set { dataModifica = value; }
        }

        /// <summary>
        /// Eliminato plays no part in IsDaSalvare or in equality here, unlike in
        /// AnaCliForn_PaCodiciUfficio.
        /// </summary>
        public int Eliminato { get; set; }

        /// <summary>
        /// Id appears in the column lists and drives IsDaSalvare, but equality ignores it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// IdAnaCliForn_Anagrafica is the only column named in DeleteMappingIdAnaCliForn and is not
        /// compared in Equals.
        /// </summary>
        public int IdAnaCliForn_Anagrafica { get; set; }

        /// <summary>
        /// ImponibileRitenuta is 0 by default and does not affect IsDaSalvare.
        /// </summary>
        public double ImponibileRitenuta { get; set; }

        /// <summary>
        /// RitenutaCodice is the only content field IsDaSalvare checks. A row with Id 0 and this
        /// code empty reads as not needing to be saved, whatever else is filled in.
        /// </summary>
        public string RitenutaCodice { get; set; }

        public string RitenutaDescr { get; set; }

        /// <summary>
        /// TributoCodice and TributoDescr are compared and hashed separately, so changing only the
        /// description makes two rows unequal.
        /// </summary>
        public string TributoCodice { get; set; }

        public string TributoDescr { get; set; }

        /// <summary>
        /// UtenteModifica is in both full lists but is not part of equality.
        /// </summary>
        public string UtenteModifica { get; set; }

        /// <summary>
        /// Recomputed on every read; the empty setter means assignments have no effect.
        /// </summary>
        public bool IsDaSalvare
        {
            get
            {
                // True for any row whose Id is above zero, or for a row with Id 0 once
                // RitenutaCodice is non-empty. Id 0 with only AliquotaRitenuta 20 gives false. Id
                // 0 with RitenutaCodice "A" gives true. Id 7 gives true even when every other
                // field is empty.
                return Id > 0 || !string.IsNullOrEmpty(RitenutaCodice);
            }
            set
            {
            }
        }

        /// <summary>
        /// Fifteen entries, one per mapped property, each with its column of the same name and a
        /// type. The six code and description strings use the leading-true overload. The doubles,
        /// the ints, DataModifica and UtenteModifica use the plain one. IsDaSalvare has no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                                                                               { 

                                                                                   new PropertyColumnMapping("AliquotaCassaOrdine",
                                                                                       "AliquotaCassaOrdine",
                                                                                       typeof(double),
                                                                                       true),
                                                                                   new PropertyColumnMapping("AliquotaGestioneSeparata",
                                                                                       "AliquotaGestioneSeparata",
                                                                                       typeof(double),
                                                                                       true),
                                                                                   new PropertyColumnMapping("AliquotaRitenuta",
                                                                                       "AliquotaRitenuta",
                                                                                       typeof(double),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "CausalePrestazioneCodice", 
                                                                                       "CausalePrestazioneCodice",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "CausalePrestazioneDescr", 
                                                                                       "CausalePrestazioneDescr",
                                                                                       typeof (string),
                                                                                       true),
                                                                                   new PropertyColumnMapping("DataModifica",
                                                                                       "DataModifica",
                                                                                       typeof(DateTime),
                                                                                       true),
                                                                                   new PropertyColumnMapping("Eliminato",
                                                                                       "Eliminato",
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
                                                                                   new PropertyColumnMapping("ImponibileRitenuta",
                                                                                       "ImponibileRitenuta",
                                                                                       typeof(double),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "RitenutaCodice", 
                                                                                       "RitenutaCodice",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "RitenutaDescr", 
                                                                                       "RitenutaDescr",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "TributoCodice", 
                                                                                       "TributoCodice",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping(true,
                                                                                       "TributoDescr", 
                                                                                       "TributoDescr",
                                                                                       typeof(string),
                                                                                       true),
                                                                                   new PropertyColumnMapping("UtenteModifica",
                                                                                       "UtenteModifica",
                                                                                       typeof(string),
                                                                                       true),
                                                                               };

        /// <summary>
        /// Only the Id column, built with the three-argument overload; its content matches
        /// MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
                                                                           {
                                                                               new PropertyColumnMapping(
                                                                                                         "Id"
                                                                                                         , "Id"
                                                                                                         , typeof (int))
                                                                           };

        /// <summary>
        /// Only IdAnaCliForn_Anagrafica, so this list names that key and no Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn =
                                                                                   {
                                                                                       new PropertyColumnMapping(
                                                                                                                 "IdAnaCliForn_Anagrafica"
                                                                                                                 ,
                                                                                                                 "IdAnaCliForn_Anagrafica"
                                                                                                                 ,
                                                                                                                 typeof (int))
                                                                                   };

        /// <summary>
        /// Only the Id column, the same content as DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
                                                                           {
                                                                               new PropertyColumnMapping(
                                                                                                         "Id"
                                                                                                         , "Id"
                                                                                                         , typeof (int))
                                                                           };

        /// <summary>
        /// Matches DefaultMappings entry for entry: the same fifteen columns, types, overloads and
        /// order. A change made to one list is not reflected in the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
                                                                        {
                                                                            new PropertyColumnMapping("AliquotaCassaOrdine",
                                                                                                      "AliquotaCassaOrdine",
                                                                                                      typeof (double),
                                                                                                      true),
                                                                            new PropertyColumnMapping("AliquotaGestioneSeparata",
                                                                                                      "AliquotaGestioneSeparata"
                                                                                                      ,
                                                                                                      typeof (double),
                                                                                                      true),
                                                                            new PropertyColumnMapping("AliquotaRitenuta",
                                                                                                      "AliquotaRitenuta",
                                                                                                      typeof (double),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "CausalePrestazioneCodice"
                                                                                                      ,
                                                                                                      "CausalePrestazioneCodice"
                                                                                                      ,
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "CausalePrestazioneDescr"
                                                                                                      ,
                                                                                                      "CausalePrestazioneDescr"
                                                                                                      ,
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping("DataModifica",
                                                                                                      "DataModifica",
                                                                                                      typeof (DateTime),
                                                                                                      true),
                                                                            new PropertyColumnMapping("Eliminato",
                                                                                                      "Eliminato",
                                                                                                      typeof (int), true),
                                                                            new PropertyColumnMapping("Id",
                                                                                                      "Id", typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping("IdAnaCliForn_Anagrafica",
                                                                                                      "IdAnaCliForn_Anagrafica"
                                                                                                      ,
                                                                                                      typeof (int),
                                                                                                      true),
                                                                            new PropertyColumnMapping("ImponibileRitenuta",
                                                                                                      "ImponibileRitenuta"
                                                                                                      ,
                                                                                                      typeof (double),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "RitenutaCodice",
                                                                                                      "RitenutaCodice",
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "RitenutaDescr",
                                                                                                      "RitenutaDescr",
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "TributoCodice",
                                                                                                      "TributoCodice",
                                                                                                      typeof (string),
                                                                                                      true),
                                                                            new PropertyColumnMapping(true,
                                                                                                      "TributoDescr",
                                                                                                      "TributoDescr",
                                                                                                      typeof (string), true)
                                                                            ,
                                                                            new PropertyColumnMapping("UtenteModifica",
                                                                                                      "UtenteModifica",
                                                                                                      typeof (string), true)
                                                                        };

        #region Metodi
        /// <summary>
        /// Compares the four doubles with == and the six strings with string.Equals, which is
        /// ordinal and case-sensitive. Null equals only null, so null and "" differ here, unlike in
        /// AnaCliForn_PaCodiciUfficio. Evaluation stops at the first mismatch. Id, Eliminato,
        /// DataModifica, UtenteModifica and IdAnaCliForn_Anagrafica are not compared.
        /// Equals(object) calls this only with a non-null instance of the same type.
        /// </summary>
        protected bool Equals(AnaCliForn_Percipiente other)
        {
            // Doubles must match bit for bit in value: 20 and 20.0000001 are unequal, and a NaN in
            // any double makes this method return false.
            return AliquotaCassaOrdine == other.AliquotaCassaOrdine
                   && AliquotaGestioneSeparata == other.AliquotaGestioneSeparata
                   && AliquotaRitenuta == other.AliquotaRitenuta
                   && string.Equals(CausalePrestazioneCodice, other.CausalePrestazioneCodice)
                   && string.Equals(CausalePrestazioneDescr, other.CausalePrestazioneDescr)
                   && ImponibileRitenuta == other.ImponibileRitenuta
                   && string.Equals(RitenutaCodice, other.RitenutaCodice)
                   && string.Equals(RitenutaDescr, other.RitenutaDescr)
                   && string.Equals(TributoCodice, other.TributoCodice)
                   && string.Equals(TributoDescr, other.TributoDescr);
        }

        /// <summary>
        /// Null and other runtime types, including subclasses, give false. The same reference gives
        /// true before any field is read.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_Percipiente)obj);
        }

        /// <summary>
        /// Hashes the same ten fields that Equals compares, in the same order. Each step multiplies
        /// the running value by 397 and XORs in the next hash; unchecked lets overflow wrap. Null
        /// strings contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // For example, with every double 0 and every string null, each step computes 0 *
                // 397 ^ 0, so the result is 0.
                int hashCode = 0;
                hashCode = (hashCode * 397) ^ AliquotaCassaOrdine.GetHashCode();
                hashCode = (hashCode * 397) ^ AliquotaGestioneSeparata.GetHashCode();
                hashCode = (hashCode * 397) ^ AliquotaRitenuta.GetHashCode();
                hashCode = (hashCode * 397) ^
                           (CausalePrestazioneCodice != null ? CausalePrestazioneCodice.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^
                           (CausalePrestazioneDescr != null ? CausalePrestazioneDescr.GetHashCode() : 0);
                // ImponibileRitenuta is mixed in between the CausalePrestazione strings and the
                // Ritenuta strings. Order matters because each step multiplies everything mixed in
                // before it, so reordering these lines changes every hash.
                hashCode = (hashCode * 397) ^ ImponibileRitenuta.GetHashCode();
                hashCode = (hashCode * 397) ^ (RitenutaCodice != null ? RitenutaCodice.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RitenutaDescr != null ? RitenutaDescr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TributoCodice != null ? TributoCodice.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TributoDescr != null ? TributoDescr.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion
    }
}
