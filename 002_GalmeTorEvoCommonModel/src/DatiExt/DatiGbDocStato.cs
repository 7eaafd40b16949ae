/*
 * Records the state of one document (IdDoc, ModNum, Anno), together with who changed it last and
 * when. GetStatoDocumento turns the stored integer state into the StatoDocumento enum. Besides the
 * full DefaultMappings, the class offers a list without Id and three lists keyed by Id, by IdDoc
 * with ModNum, or by ModNum with Anno. TableName is filled in by the constructor and appears in
 * none of the mappings.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class DatiGbDocStato
    {
        /// <summary>
        /// Sets TableName at construction so every new instance already names its table; an object
        /// initialiser can still overwrite it.
        /// </summary>
        public DatiGbDocStato()
        {
            TableName = "DatiGbDocStato";
        }

        public string TableName { get; set; }
        public long Id { get; set; }
        public long IdDoc { get; set; }
        public string UserName { get; set; }
        public DateTime UltimaModifica { get; set; }
        public int ModNum { get; set; }
        public int Anno { get; set; }
        /// <summary>
        /// Stored as a plain int; GetStatoDocumento gives the enum view of the same value.
        /// </summary>
        public int StatoDocumento { get; set; }
        public int ScriviValoriAZero { get; set; }

        /// <summary>
        /// Inside this getter, the bare name StatoDocumento resolves to the int property, which is
        /// why the enum member is reached through the DatiExt. prefix.
        /// </summary>
        public StatoDocumento GetStatoDocumento
        {
            get
            {
                StatoDocumento statoDocumento = DatiExt.StatoDocumento.NonValorizzato;
                // The int becomes a numeric string such as "2". Enum.TryParse accepts numeric
                // strings, including values with no named member, so a stored 2 comes back as the
                // enum value 2.
                System.Enum.TryParse<StatoDocumento>(StatoDocumento.ToString(), out statoDocumento);
                return statoDocumento;
            }
        }
        /// <summary>
        /// Only Id is built with false as its fourth argument plus an extra true; the other seven
        /// columns share the single true flag.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]{new Core.Data.Mapping.PropertyColumnMapping("StatoDocumento", "StatoDocumento", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(DateTime), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("UserName", "UserName", typeof(string), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("IdDoc", "IdDoc", typeof(long), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), false, true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("ScriviValoriAZero", "ScriviValoriAZero", typeof(int), true)};
        /// <summary>
        /// The same columns as DefaultMappings, in the same order, with Id left out.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] MappingsSet = new[]{new Core.Data.Mapping.PropertyColumnMapping("StatoDocumento", "StatoDocumento", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(DateTime), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("UserName", "UserName", typeof(string), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("IdDoc", "IdDoc", typeof(long), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                                                                                                                 new Core.Data.Mapping.PropertyColumnMapping("ScriviValoriAZero", "ScriviValoriAZero", typeof(int), true)};

        /// <summary>
        /// Holds only Id, with the same flags Id carries in DefaultMappings.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), false, true)
        };

        /// <summary>
        /// IdDoc and ModNum pass false, false here, although DefaultMappings gives them true, so
        /// these entries differ in their flags as well as in which columns are present.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereIdDocAndModNum = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("IdDoc", "IdDoc", typeof(long), false, false),
            new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), false, false)
        };

        /// <summary>
        /// Pairs ModNum with Anno, both built with false, false like the entries in the IdDoc and
        /// ModNum list.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereModNumAndAnno = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), false, false),
            new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), false, false)
        };
    }
}
