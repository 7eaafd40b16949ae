/*
 * Holds a chart-of-accounts entry whose comma-separated RegimiContabili text is exposed as a list,
 * parsed once on first read. DefaultMappings binds the five stored properties to same-named
 * columns.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.CONT_Piaco_Elenco
    /// Piano dei Conti: Elenco
    /// </summary>
    public partial class CONT_Piaco_Elenco
    {
        /// <summary>
        /// Cache for ListaRegimiContabili; it stays null until the getter first runs.
        /// </summary>
        private List<string> _listaRegimiContabili;



        public int IdPiaCo { get; set; }
        public string Descrizione { get; set; }
        public bool Engine { get; set; }
        public DateTime Al { get; set; }
        public string RegimiContabili { get; set; }
        public List<string> ListaRegimiContabili
        {
            get
            {
                // Parsed only once, so later changes to RegimiContabili are not reflected. "01,03"
                // gives ["01", "03"]; parts are not trimmed. Text without a comma, or text that
                // fails the emptiness check, becomes a one-item list holding that value, possibly
                // null.
                if (_listaRegimiContabili == null)
                    _listaRegimiContabili = Utils.IsStringNotNullOrEmpty(RegimiContabili) && RegimiContabili.Contains(',') ? RegimiContabili.Split(',').ToList() : new List<string>() { RegimiContabili };
                return _listaRegimiContabili;
            }
        }

        /// <summary>
        /// IdPiaCo is the only mapping without CanBeNull set.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("IdPiaCo", "IdPiaCo", typeof(int)),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string)) { CanBeNull = true },
			new PropertyColumnMapping("Engine", "Engine", typeof(bool)) { CanBeNull = true },
			new PropertyColumnMapping("Al", "Al", typeof(DateTime)) { CanBeNull = true },
			new PropertyColumnMapping("RegimiContabili", "RegimiContabili", typeof(string)) { CanBeNull = true }};
        /* End of class CONT_Piaco_Elenco */
    }
}
