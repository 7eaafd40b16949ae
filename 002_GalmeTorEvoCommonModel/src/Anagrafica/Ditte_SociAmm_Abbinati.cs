/*
 * Carries one link between a company code and a partner or administrator code, qualified by year,
 * application and type. A boolean, AbbSuAnaDitte, records whether the link sits on the company
 * record. DefaultMappings maps all six properties one to one onto columns of the same name.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    using GalmeTor.Evo.Core.Data.Mapping;

    public class Ditte_SociAmm_Abbinati
    {
        public bool AbbSuAnaDitte { get; set; }
        public string Anno { get; set; }
        public string Applicazione { get; set; }
        public string CodDitta { get; set; }
        public string CodSocio { get; set; }
        public string Tipo { get; set; }

        #region Mappings

        /// <summary>
        /// Anno is mapped as a string, not a number. The trailing comma after the last entry is
        /// allowed by C# array initializers and adds no element.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
                                                                         {
                                                                             new PropertyColumnMapping("AbbSuAnaDitte","AbbSuAnaDitte", typeof(bool)),
                                                                             new PropertyColumnMapping("Anno","Anno", typeof(string)),
                                                                             new PropertyColumnMapping("Applicazione","Applicazione", typeof(string)),
                                                                             new PropertyColumnMapping("CodDitta","CodDitta", typeof(string)),
                                                                             new PropertyColumnMapping("CodSocio","CodSocio", typeof(string)),
                                                                             new PropertyColumnMapping("Tipo","Tipo", typeof(string)),
                                                                         };

        #endregion
    }
}
