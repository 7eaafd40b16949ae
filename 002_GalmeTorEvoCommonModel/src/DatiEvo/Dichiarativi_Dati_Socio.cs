/*
 * Mutable row model for one record of personal and domicile fields, with value-based equality and
 * column-mapping arrays for reading, inserting and deleting rows. Equals and GetHashCode walk the
 * same fourteen fields, namely Anno, IdApp, eleven strings and DataNascita. Both leave out Id and
 * SelezionatoCore, so two rows that differ only in key or selection compare equal. The == and !=
 * operators route through static object.Equals, which reaches the override only when neither side
 * is null and the two are distinct references. Selection is stored as a byte for the mapping layer
 * and exposed as a bool through Selezionato.
 */
using System;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    public class Dichiarativi_Dati_Socio {
        /// <summary>
        /// Interpolation turns a null part into an empty string. A row with no Nome therefore
        /// yields the denomination followed by one trailing space, and two nulls yield a single
        /// space.
        /// </summary>
        public string CognomeNome    => $"{Cognome_Denominazione} {Nome}";
        /// <summary>
        /// Derived only from Nome through Utils.IsStringNotNullOrEmpty; Cognome_Denominazione plays
        /// no part in it.
        /// </summary>
        public bool   IsPersonaFisica{ get { return Utils.IsStringNotNullOrEmpty(Nome); } }
        /// <summary>
        /// A bool view over SelezionatoCore through Utils.ToBoolean and Utils.ToByte. It has no
        /// storage of its own, so setting it changes the byte that the mappings write to column
        /// Selezionato.
        /// </summary>
        public bool   Selezionato    { get { return Utils.ToBoolean(SelezionatoCore); } set { SelezionatoCore = Utils.ToByte(value); } }

        public int Anno { get; set; }
        public string CodiceFiscale { get; set; }
        public string CodiceIdentificazioneFiscaleEstero { get; set; }
        public string CodiceStatoEstero { get; set; }
        public string Cognome_Denominazione { get; set; }
        public string ComuneDomFisc { get; set; }
        public string ComuneNascita_StatoEstero { get; set; }
        /// <summary>
        /// Nullable, yet every mapping declares it as DateTime. GetHashCode counts it only when it
        /// is set and later than ModelGbConstantValue.GB_MinDate.
        /// </summary>
        public DateTime? DataNascita { get; set; }
        /// <summary>
        /// Left out of both Equals and GetHashCode. It is mapped to the column spelled ID, which
        /// differs in case from the property name.
        /// </summary>
        public int Id { get; set; }
        public int IdApp { get; set; }
        public string IndirizzoDomFisc { get; set; }
        public string Nome { get; set; }
        public string Provincia { get; set; }
        public string ProvinciaDomFisc { get; set; }
        /// <summary>
        /// The stored form of Selezionato, and the member the mappings bind to; it is left out of
        /// equality and hashing.
        /// </summary>
        public byte SelezionatoCore { get; set; }
        public string Sesso { get; set; }

        /// <summary>
        /// Both operators delegate to static object.Equals. That call returns true for two nulls
        /// and false when only one side is null; otherwise it calls the Equals override below.
        /// </summary>
        public static bool operator != (Dichiarativi_Dati_Socio left, Dichiarativi_Dati_Socio right) { return !Equals(left, right); }
        public static bool operator == (Dichiarativi_Dati_Socio left, Dichiarativi_Dati_Socio right) { return Equals(left, right); }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance even when every field matches.
            if (obj.GetType() != GetType()) return false;
            return Equals((Dichiarativi_Dati_Socio) obj);
        }

        /// <summary>
        /// Builds the hash with a multiply-by-397-and-XOR chain over the same fields as Equals, and
        /// unchecked lets the multiplications wrap instead of throwing. Example: Anno = 1 with
        /// every following field empty or zero gives 1*397 ^ 0 = 397 after CodiceFiscale, then
        /// 397*397 = 157609 after the next field. The properties are mutable, so changing one while
        /// the instance is held in a hash set or used as a dictionary key leaves it in the wrong
        /// bucket.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                int hashCode = Anno;
                // A string that fails the guard contributes 0 instead of having GetHashCode called
                // on a possible null.
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(CodiceFiscale) ? CodiceFiscale.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(CodiceIdentificazioneFiscaleEstero) ? CodiceIdentificazioneFiscaleEstero.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(CodiceStatoEstero) ? CodiceStatoEstero.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(Cognome_Denominazione) ? Cognome_Denominazione.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(ComuneDomFisc) ? ComuneDomFisc.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(ComuneNascita_StatoEstero) ? ComuneNascita_StatoEstero.GetHashCode() : 0);
                // A null DataNascita, or one not later than GB_MinDate, adds 0, just as an empty
                // string field does.
                hashCode = (hashCode*397) ^ (DataNascita != null && DataNascita > ModelUtils.ModelGbConstantValue.GB_MinDate ? DataNascita.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ IdApp;
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(IndirizzoDomFisc) ? IndirizzoDomFisc.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(Nome) ? Nome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(Provincia) ? Provincia.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(ProvinciaDomFisc) ? ProvinciaDomFisc.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Utils.IsStringNotNullOrEmpty(Sesso) ? Sesso.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Dereferences other without a null check, since the object overload has already ensured
        /// it is non-null and of the same type. Any field added here must also feed GetHashCode.
        /// Values the hash folds to 0 (strings failing IsStringNotNullOrEmpty, dates not after
        /// GB_MinDate) must also compare equal here, so that equal objects keep equal hashes.
        /// </summary>
        protected bool Equals(Dichiarativi_Dati_Socio other) {
          return Anno == other.Anno
              && ModelUtils.CommonFunction.StringEquals(CodiceFiscale, other.CodiceFiscale)
              && ModelUtils.CommonFunction.StringEquals(CodiceIdentificazioneFiscaleEstero, other.CodiceIdentificazioneFiscaleEstero)
              && ModelUtils.CommonFunction.StringEquals(CodiceStatoEstero, other.CodiceStatoEstero)
              && ModelUtils.CommonFunction.StringEquals(Cognome_Denominazione, other.Cognome_Denominazione)
              && ModelUtils.CommonFunction.StringEquals(ComuneDomFisc, other.ComuneDomFisc)
              && ModelUtils.CommonFunction.StringEquals(ComuneNascita_StatoEstero, other.ComuneNascita_StatoEstero)
              && ModelUtils.CommonFunction.NullableDateTimeEquals(DataNascita, other.DataNascita)
              && IdApp == other.IdApp
              && ModelUtils.CommonFunction.StringEquals(IndirizzoDomFisc, other.IndirizzoDomFisc)
              && ModelUtils.CommonFunction.StringEquals(Nome, other.Nome)
              && ModelUtils.CommonFunction.StringEquals(Provincia, other.Provincia)
              && ModelUtils.CommonFunction.StringEquals(ProvinciaDomFisc, other.ProvinciaDomFisc)
              && ModelUtils.CommonFunction.StringEquals(Sesso, other.Sesso);
        }


        #region Metodi di Mapping
        /// <summary>
        /// Sixteen entries, one per property, all using the four-argument overload with a true
        /// flag. SelezionatoCore feeds column Selezionato as Byte, and Id goes to column ID.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping(nameof(Anno),                           "Anno",                           typeof(Int32),    true),
            new PropertyColumnMapping(nameof(CodiceFiscale),                  "CodiceFiscale",                  typeof(String),   true),
            new PropertyColumnMapping(nameof(CodiceIdentificazioneFiscaleEstero), "CodiceIdentificazioneFiscaleEstero", typeof(String), true),
            new PropertyColumnMapping(nameof(CodiceStatoEstero),              "CodiceStatoEstero",              typeof(String),   true),
            new PropertyColumnMapping(nameof(Cognome_Denominazione),           "Cognome_Denominazione",           typeof(String),   true),
            new PropertyColumnMapping(nameof(ComuneDomFisc),                  "ComuneDomFisc",                  typeof(String),   true),
            new PropertyColumnMapping(nameof(ComuneNascita_StatoEstero),      "ComuneNascita_StatoEstero",      typeof(String),   true),
            new PropertyColumnMapping(nameof(DataNascita),                    "DataNascita",                    typeof(DateTime), true),
            new PropertyColumnMapping(nameof(Id),                             "ID",                             typeof(Int32),    true),
            new PropertyColumnMapping(nameof(IdApp),                          "IdApp",                          typeof(Int32),    true),
            new PropertyColumnMapping(nameof(IndirizzoDomFisc),               "IndirizzoDomFisc",               typeof(String),   true),
            new PropertyColumnMapping(nameof(Nome),                           "Nome",                           typeof(String),   true),
            new PropertyColumnMapping(nameof(Provincia),                      "Provincia",                      typeof(String),   true),
            new PropertyColumnMapping(nameof(ProvinciaDomFisc),               "ProvinciaDomFisc",               typeof(String),   true),
            new PropertyColumnMapping(nameof(SelezionatoCore),                "Selezionato",                    typeof(Byte),     true),
            new PropertyColumnMapping(nameof(Sesso),                          "Sesso",                          typeof(String),   true)
        };

        /// <summary>
        /// Single entry on Id, mapped to column ID.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
            new PropertyColumnMapping(nameof(Id),    "ID",    typeof(Int32), true),
        };

        /// <summary>
        /// Pairs Anno with IdApp. Id is absent, so this array describes rows by those two values
        /// rather than by key.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsAnno = {
            new PropertyColumnMapping(nameof(Anno),   "Anno",   typeof(Int32), true),
            new PropertyColumnMapping(nameof(IdApp),  "IdApp",  typeof(Int32), true)
        };

        /// <summary>
        /// DefaultMappings without Id: fifteen entries in the same order. A new property has to be
        /// added to both arrays to be both read and inserted.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = {
            new PropertyColumnMapping(nameof(Anno),                              "Anno",                           typeof(Int32),    true),
            new PropertyColumnMapping(nameof(CodiceFiscale),                     "CodiceFiscale",                  typeof(String),   true),
            new PropertyColumnMapping(nameof(CodiceIdentificazioneFiscaleEstero), "CodiceIdentificazioneFiscaleEstero", typeof(String), true),
            new PropertyColumnMapping(nameof(CodiceStatoEstero),                 "CodiceStatoEstero",              typeof(String),   true),
            new PropertyColumnMapping(nameof(Cognome_Denominazione),              "Cognome_Denominazione",           typeof(String),   true),
            new PropertyColumnMapping(nameof(ComuneDomFisc),                     "ComuneDomFisc",                  typeof(String),   true),
            new PropertyColumnMapping(nameof(ComuneNascita_StatoEstero),         "ComuneNascita_StatoEstero",      typeof(String),   true),
            new PropertyColumnMapping(nameof(DataNascita),                       "DataNascita",                    typeof(DateTime), true),
            new PropertyColumnMapping(nameof(IdApp),                             "IdApp",                          typeof(Int32),    true),
            new PropertyColumnMapping(nameof(IndirizzoDomFisc),                  "IndirizzoDomFisc",               typeof(String),   true),
            new PropertyColumnMapping(nameof(Nome),                              "Nome",                           typeof(String),   true),
            new PropertyColumnMapping(nameof(Provincia),                         "Provincia",                      typeof(String),   true),
            new PropertyColumnMapping(nameof(ProvinciaDomFisc),                  "ProvinciaDomFisc",               typeof(String),   true),
            new PropertyColumnMapping(nameof(SelezionatoCore),                               "Selezionato",                    typeof(Byte),     true),
            new PropertyColumnMapping(nameof(Sesso),                             "Sesso",                          typeof(String),   true)
        };
        #endregion
    }
}
