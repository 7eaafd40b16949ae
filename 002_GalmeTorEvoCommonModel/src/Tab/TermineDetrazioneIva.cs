/*
 * Record with an id, two year numbers and a date kept as text, which DataTermineDetrazioneDate
 * parses on each read.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class TermineDetrazioneIva
    {
        public Int64 Id { get; set; }

        public int AnnoDetraibilita { get; set; }

        public int AnnoRegistrazione { get; set; }

        public String DataTermineDetrazione { get; set; }

        /// <summary>
        /// Parses with the current culture; when the text is null or not a date, TryParse fails and
        /// DateTime.MinValue is returned, so callers must read MinValue as no date.
        /// </summary>
        public DateTime DataTermineDetrazioneDate
        {
            get
            {
                DateTime parse;
                DateTime.TryParse(this.DataTermineDetrazione, out parse);
                return parse;
            }
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int64), true),
            new PropertyColumnMapping("AnnoDetraibilita", "AnnoDetraibilita", typeof(Int32), true),
            new PropertyColumnMapping("AnnoRegistrazione", "AnnoRegistrazione", typeof(Int32), true),
            new PropertyColumnMapping("DataTermineDetrazione", "DataTermineDetrazione", typeof(String), true)
        };
    }
}
