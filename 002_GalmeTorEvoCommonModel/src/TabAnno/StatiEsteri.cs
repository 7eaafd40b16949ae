/*
 * Models one foreign-state row. It holds string codes and a description, two Boolean flags, three
 * DM_ string columns, limitations and notes. A static map pairs each of the ten properties with a
 * column of the same name and type. No logic runs here.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class StatiEsteri
    {
        public string CodiceStato { get; set; }
        public string CodiceStatoUE { get; set; }
        public string Descrizione { get; set; }
        /// <summary>
        /// UE and BlackList are true Boolean values mapped as typeof(Boolean), unlike the int and
        /// Int16 flags used in several other row classes.
        /// </summary>
        public Boolean UE { get; set; }
        /// <summary>
        /// The DM_ names are the same string in the property and in the mapping. Renaming either
        /// side without the other leaves the map pointing at a name the class no longer has.
        /// </summary>
        public string DM_451999 { get; set; }
        public string DM_21112001 { get; set; }
        public string DM_2312002 { get; set; }
        public string Limitazioni { get; set; }
        public Boolean BlackList { get; set; }
        public string Note { get; set; }

        public StatiEsteri()
        {
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceStato", "CodiceStato", typeof(string), true),
            new PropertyColumnMapping("CodiceStatoUE", "CodiceStatoUE", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("UE", "UE", typeof(Boolean), true),
            new PropertyColumnMapping("DM_451999", "DM_451999", typeof(string), true),
            new PropertyColumnMapping("DM_21112001", "DM_21112001", typeof(string), true),
            new PropertyColumnMapping("DM_2312002", "DM_2312002", typeof(string), true),
            new PropertyColumnMapping("Limitazioni", "Limitazioni", typeof(string), true),
            new PropertyColumnMapping("BlackList", "BlackList", typeof(Boolean), true),
            new PropertyColumnMapping("Note", "Note", typeof(string), true)
        };
    }
}
