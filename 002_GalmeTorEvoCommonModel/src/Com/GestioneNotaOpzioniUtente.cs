/*
 * Holds one user's display options for the note list: three nullable view settings, a year filter
 * and a modification timestamp. Four static arrays describe how the mapping layer binds these
 * properties to columns. DefaultMappings and MappingsSet hold the same seven entries in the same
 * order, and DeleteMappings and MappingsWhereId hold Id alone. The class has no equality override,
 * so two instances are equal only when they are the same reference.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
namespace GalmeTor.Evo.Common.Model.Com
{
    public class GestioneNotaOpzioniUtente
    {
        public int Id { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Null is a separate state from any number for each of the three view settings. A caller
        /// reading them must handle the no-value case apart from zero.
        /// </summary>
        public int? VisualizzaAperte { get; set; }
        public int? VisualizzaInCorso { get; set; }
        public int? VisualizzaChiuse { get; set; }
        public DateTime DataModifica { get; set; }
        public int FiltraUltimoAnnoApplicazione { get; set; }

        public GestioneNotaOpzioniUtente()
        {
        }

        /// <summary>
        /// The three nullable view settings are declared with typeof(int) here.
        /// FiltraUltimoAnnoApplicazione is listed before DataModifica, the reverse of the property
        /// order above.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("Username", "Username", typeof(string)),
            new PropertyColumnMapping("VisualizzaAperte", "VisualizzaAperte", typeof(int)),
            new PropertyColumnMapping("VisualizzaInCorso", "VisualizzaInCorso", typeof(int)),
            new PropertyColumnMapping("VisualizzaChiuse", "VisualizzaChiuse", typeof(int)),
            new PropertyColumnMapping(true, "FiltraUltimoAnnoApplicazione", "FiltraUltimoAnnoApplicazione", typeof(int), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true)
        };

        /// <summary>
        /// Rows are removed by Id only. Username plays no part in deletes or in the id lookup.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("Username", "Username", typeof(string)),
            new PropertyColumnMapping("VisualizzaAperte", "VisualizzaAperte", typeof(int)),
            new PropertyColumnMapping("VisualizzaInCorso", "VisualizzaInCorso", typeof(int)),
            new PropertyColumnMapping("VisualizzaChiuse", "VisualizzaChiuse", typeof(int)),
            new PropertyColumnMapping(true, "FiltraUltimoAnnoApplicazione", "FiltraUltimoAnnoApplicazione", typeof(int), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true)
        };
    }
}
