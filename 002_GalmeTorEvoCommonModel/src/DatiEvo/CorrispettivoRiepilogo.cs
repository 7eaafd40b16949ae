/*
 * Mutable row model that stores a Chiave/Valore string pair tagged with Anno, Mese, IdCont,
 * ProvenienzaElenco and Registro. Static PropertyColumnMapping arrays describe the columns for
 * full reads and writes and for narrower subsets. No logic runs here: callers set the properties
 * and choose the array that matches their statement. Valore is a String, so any numeric content
 * travels as text and must be converted by whoever reads it.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    public class CorrispettivoRiepilogo {
        public int    Id                  { get; set; }
        public int    Anno                { get; set; }
        public int    Mese                { get; set; }
        public int    IdCont              { get; set; }
        public int    ProvenienzaElenco   { get; set; }
        public int    Registro            { get; set; }
        public String Chiave              { get; set; }
        public String Valore              { get; set; }

        #region Costruttore/i
        public CorrispettivoRiepilogo() {}
        #endregion

        #region Metodi di Mapping...
        /// <summary>
        /// Covers all eight properties. Id uses the four-argument overload with a false final flag,
        /// and the other seven use the five-argument overload with both flags true, following the
        /// same pattern as CorrispettivoDatiTs.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
            new PropertyColumnMapping(nameof(Id),                 "Id",                 typeof(Int32), false),
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Registro),           "Registro",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Chiave),             "Chiave",             typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Valore),             "Valore",             typeof(String),     true),
        };

        /// <summary>
        /// Seven entries: DefaultMappings without Id, in the same order. MappingsInsert repeats
        /// them as a separate array, so a new property needs adding to all three.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = {
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Registro),           "Registro",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Chiave),             "Chiave",             typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Valore),             "Valore",             typeof(String),     true),
        };

        public static readonly PropertyColumnMapping[] MappingsInsert = {
            new PropertyColumnMapping(true, nameof(Anno),               "Anno",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Mese),               "Mese",               typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(IdCont),             "IdCont",             typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco),  "ProvenienzaElenco",  typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Registro),           "Registro",           typeof(Int32),      true),
            new PropertyColumnMapping(true, nameof(Chiave),             "Chiave",             typeof(String),     true),
            new PropertyColumnMapping(true, nameof(Valore),             "Valore",             typeof(String),     true),
        };

        /// <summary>
        /// Four-entry subset in the order Anno, Mese, IdCont, ProvenienzaElenco. It differs from
        /// the next array only in lacking Registro.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoMeseProvenienzaIdCont = {
            new PropertyColumnMapping(true, nameof(Anno),  "Anno", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(Mese),  "Mese", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(IdCont),"IdCont", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco), "ProvenienzaElenco", typeof(Int32), true),
        };

        /// <summary>
        /// The four columns of the previous subset plus Registro, in the same order.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoMeseIdContProvenienzaElencoRegistro = {
            new PropertyColumnMapping(true, nameof(Anno),  "Anno", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(Mese),  "Mese", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(IdCont),"IdCont", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(ProvenienzaElenco), "ProvenienzaElenco", typeof(Int32), true),
            new PropertyColumnMapping(true, nameof(Registro), "Registro", typeof(Int32), true),
        };

        /// <summary>
        /// Only Id, built exactly like the Id entry in DefaultMappings: the four-argument overload
        /// with a false flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = {
            new PropertyColumnMapping(nameof(Id),  "Id", typeof(Int32), false),
        };
        #endregion
    }
}
