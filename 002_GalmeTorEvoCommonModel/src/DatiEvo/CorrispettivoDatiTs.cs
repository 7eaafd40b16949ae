/*
 * Mutable row model with thirteen public properties and a set of static PropertyColumnMapping
 * arrays that describe how those properties line up with table columns. The class has no behaviour
 * of its own: other code fills the properties and chooses whichever array fits the statement it
 * builds. Each entry pairs a nameof-checked property name with a literal column string and a CLR
 * type. Renaming a property therefore updates or breaks the nameof reference, but renaming a
 * column means editing the string by hand in every array that lists it.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    public class CorrispettivoDatiTs {
        public int    Id                  { get; set; }
        public int    IdDatiTs            { get; set; }
        public int    IdCorrispettivo     { get; set; }
        public int    Anno                { get; set; }
        public int    Mese                { get; set; }
        public int    IdCont              { get; set; }
        public int    ProvenienzaElenco   { get; set; }
        /// <summary>
        /// Non-nullable, so an instance that never had it assigned carries DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataOperazione    { get; set; }
        public String CodiceFiscaleCliente { get; set; }
        /// <summary>
        /// Held as Double, so amounts are subject to binary floating-point rounding; every mapping
        /// below declares the same Double type.
        /// </summary>
        public Double Importo             { get; set; }
        public String NumeroScontrino     { get; set; }
        public int    Ordine              { get; set; }
        public int    ImportatoTs         { get; set; }

        #region Costruttore/i
        public CorrispettivoDatiTs() {}
        #endregion

        #region Metodi di Mapping...
        /// <summary>
        /// Full mapping of all thirteen properties. Id alone is built with the four-argument
        /// overload and a false final flag, while every other entry uses the five-argument overload
        /// with both flags true. static readonly fixes the array reference but not its elements, so
        /// writing into an element changes the mapping for every user.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping(nameof(Id),                 "Id",                 typeof(Int32), false),
            new PropertyColumnMapping(true, nameof(IdDatiTs),           "IdDatiTs",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCorrispettivo),    "IdCorrispettivo",    typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(DataOperazione),     "DataOperazione",     typeof(DateTime),   true),
            new PropertyColumnMapping(true, nameof(CodiceFiscaleCliente), "CodiceFiscaleCliente", typeof(String),  true),
            new PropertyColumnMapping(true, nameof(Importo),            "Importo",            typeof(Double),     true),
            new PropertyColumnMapping(true, nameof(NumeroScontrino),    "NumeroScontrino",    typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Ordine),             "Ordine",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ImportatoTs),        "ImportatoTs",        typeof(Int32),      true),
        };

        /// <summary>
        /// The same twelve entries as DefaultMappings minus Id, in the same order. A new property
        /// has to be added here, in MappingsInsert and in DefaultMappings for all three arrays to
        /// describe it.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = {
            new PropertyColumnMapping(true, nameof(IdDatiTs),           "IdDatiTs",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCorrispettivo),    "IdCorrispettivo",    typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(DataOperazione),     "DataOperazione",     typeof(DateTime),   true),
            new PropertyColumnMapping(true, nameof(CodiceFiscaleCliente), "CodiceFiscaleCliente", typeof(String),  true),
            new PropertyColumnMapping(true, nameof(Importo),            "Importo",            typeof(Double),     true),
            new PropertyColumnMapping(true, nameof(NumeroScontrino),    "NumeroScontrino",    typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Ordine),             "Ordine",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ImportatoTs),        "ImportatoTs",        typeof(Int32),      true),
        };

        /// <summary>
        /// Identical in content to MappingsSet but a separate array, so editing one leaves the
        /// other unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsInsert = {
            new PropertyColumnMapping(true, nameof(IdDatiTs),           "IdDatiTs",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCorrispettivo),    "IdCorrispettivo",    typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(DataOperazione),     "DataOperazione",     typeof(DateTime),   true),
            new PropertyColumnMapping(true, nameof(CodiceFiscaleCliente), "CodiceFiscaleCliente", typeof(String),  true),
            new PropertyColumnMapping(true, nameof(Importo),            "Importo",            typeof(Double),     true),
            new PropertyColumnMapping(true, nameof(NumeroScontrino),    "NumeroScontrino",    typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Ordine),             "Ordine",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ImportatoTs),        "ImportatoTs",        typeof(Int32),      true),
        };

        /// <summary>
        /// Single-entry subset on IdDatiTs, built with the same arguments as its DefaultMappings
        /// entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdDatiTs = {
            new PropertyColumnMapping(true, nameof(IdDatiTs),  "IdDatiTs", typeof(Int32), true),
        };

        /// <summary>
        /// Single-entry subset on IdCorrispettivo, built with the same arguments as its
        /// DefaultMappings entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdCorrispettivo = {
            new PropertyColumnMapping(true, nameof(IdCorrispettivo),  "IdCorrispettivo", typeof(Int32), true),
        };

        /// <summary>
        /// Three-entry subset of Anno, Mese and ProvenienzaElenco. IdCont is not part of it, unlike
        /// the four-entry subset in CorrispettivoRiepilogo.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoMeseProvenienza = {
            new PropertyColumnMapping(true, nameof(Anno),             "Anno",    typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(Mese),             "Mese",    typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco), "ProvenienzaElenco", typeof(Int32), true),
        };

        /// <summary>
        /// Three-entry subset over Anno, Mese and DataOperazione; no other property is described by
        /// it.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetMeseAnnoDataOperazione = {
            new PropertyColumnMapping(true, nameof(Anno),           "Anno",           typeof(Int32),     true),
            new PropertyColumnMapping(true, nameof(Mese),           "Mese",           typeof(Int32),     true),
            new PropertyColumnMapping(true, nameof(DataOperazione), "DataOperazione", typeof(DateTime),  true),
        };

        /// <summary>
        /// The narrowest array here, holding DataOperazione alone.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDataOperazione = {
            new PropertyColumnMapping(true, nameof(DataOperazione), "DataOperazione", typeof(DateTime),  true),
        };
        #endregion
    }
}
