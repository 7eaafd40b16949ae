/*
 * Holds one record of option flags and strings, with two static PropertyColumnMapping arrays that
 * pair each property name with a column of the same text and a type matching the property.
 * DefaultMappings covers all twelve properties, listed alphabetically. DittaConiugeMappings covers
 * only DittaConiuge, so code given that array reaches that one column alone. The class has no
 * logic of its own.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class Opzioni
    {
        /// <summary>
        /// Each entry's type argument must stay in step with its property's type, for example
        /// typeof(bool) for the BloccoImportazione flags. A new property is part of this set only
        /// once an entry for it is added here.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("BloccaBlackList", "BloccaBlackList", typeof(string), true),
            new PropertyColumnMapping("BloccoImportazioneAff", "BloccoImportazioneAff", typeof(bool), true),
            new PropertyColumnMapping("BloccoImportazioneImm", "BloccoImportazioneImm", typeof(bool), true),
            new PropertyColumnMapping("BloccoImportazioneLea", "BloccoImportazioneLea", typeof(bool), true),
            new PropertyColumnMapping("BloccoImportazioneMat", "BloccoImportazioneMat", typeof(bool), true),
            new PropertyColumnMapping("ControllatoMeseAnno770S", "ControllatoMeseAnno770S", typeof(bool), true),
            new PropertyColumnMapping("DittaConiuge", "DittaConiuge", typeof(string), true),
            new PropertyColumnMapping("EspandiBlackList", "EspandiBlackList", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("UsaFormFabbricati", "UsaFormFabbricati", typeof(bool), true),
            new PropertyColumnMapping("UsaFormStudiVerifica", "UsaFormStudiVerifica", typeof(bool), true),
            new PropertyColumnMapping("UsaFormTerreni", "UsaFormTerreni", typeof(bool), true)
        };

        /// <summary>
        /// Repeats the DittaConiuge entry of DefaultMappings with the same type and flag, so a
        /// change to that column must be made in both arrays.
        /// </summary>
        public static PropertyColumnMapping[] DittaConiugeMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DittaConiuge", "DittaConiuge", typeof(string), true)
        };

        public string BloccaBlackList { get; set; }

        public bool BloccoImportazioneAff { get; set; }

        public bool BloccoImportazioneImm { get; set; }

        public bool BloccoImportazioneLea { get; set; }

        public bool BloccoImportazioneMat { get; set; }

        public bool ControllatoMeseAnno770S { get; set; }

        public string DittaConiuge { get; set; }

        public string EspandiBlackList { get; set; }

        public int Id { get; set; }

        public bool UsaFormFabbricati { get; set; }

        public bool UsaFormStudiVerifica { get; set; }

        public bool UsaFormTerreni { get; set; }
    }
}
