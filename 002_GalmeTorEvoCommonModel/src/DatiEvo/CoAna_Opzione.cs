/*
 * Holds one option entry, a string key and string value tied to a year (Anno) with creation and
 * change audit fields, and declares the property-to-column maps used to persist it.
 * DefaultMappings covers all eight properties, while DeleteMappingsAnnoKeyOpzione narrows a match
 * to year plus key.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class CoAna_Opzione
    {
        public CoAna_Opzione()
        {
            // Chained assignment gives all four strings string.Empty, so they start non-null;
            // Anno, Id and both dates keep their defaults (0 and DateTime.MinValue).
            KeyOpzione = ValueOpzione = UserNameModifica = UserNameCreazione = string.Empty;
        }

        public int Anno { get; set; }
        public DateTime DataCreazione { get; set; }
        public DateTime DataModifica { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameModifica { get; set; }
        public string KeyOpzione { get; set; }
        public string ValueOpzione { get; set; }
        public long Id { get; set; }

        /// <summary>
        /// Each entry pairs a property with a same-named column; only the Id entry passes an extra
        /// trailing flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof (long), true, true),
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof (DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof (string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("KeyOpzione", "KeyOpzione", typeof (string), true),
            new PropertyColumnMapping("ValueOpzione", "ValueOpzione", typeof (string), true)
        };

        /// <summary>
        /// Uses just Anno and KeyOpzione, so a match built from it ignores Id and covers every row
        /// with that year and key.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsAnnoKeyOpzione =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("KeyOpzione", "KeyOpzione", typeof (string), true)
        };
    }
}
