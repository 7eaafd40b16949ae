using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Mapping row between an account code of the external program and a local account code, both
    /// kept as strings. The mapping arrays follow the same layout as the VAT-code mapping class.
    /// </summary>
    [Serializable()]
    public class RaccordiContoDaneaGB
    {
        /// <summary>
        /// Id is the key used by DeleteMappings and MappingsWhereId.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ContoDanea and ContoGB appear in both DefaultMappings and MappingsSet; renaming either
        /// property means renaming its mapping entry.
        /// </summary>
        public string ContoDanea { get; set; }
        public string ContoGB { get; set; }

        private DateTime dataModifica;
        public DateTime DataModifica
        {
            get
            {
                // Dates before 01/01/1900, including an unset DateTime.MinValue, are clamped to
                // that floor and written back into the field, so the getter changes the stored
                // value on first read.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            set { dataModifica = value; }
        }

        public int Eliminato { get; set; }
        public string UtenteModifica { get; set; }

        #region Costruttori

        public RaccordiContoDaneaGB()
        {
        }

        #endregion

        #region mappings
        /// <summary>
        /// Rappresenta i campi della tabella (da utilizzare nella POPOLAZIONE delle propriet dell' entity)
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id",typeof(int), true)
            ,new PropertyColumnMapping(true,"ContoDanea","ContoDanea",typeof(string), true)
            ,new PropertyColumnMapping("ContoGB","ContoGB",typeof(string))
            ,new PropertyColumnMapping("DataModifica","DataModifica",typeof(System.DateTime), true)
            ,new PropertyColumnMapping("Eliminato","Eliminato",typeof(int), true)
            ,new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(string), true)
        };


        /// <summary>
        /// Rappresenta i campi della tabella usati per valorizzare i parametri dei MetaData per la DELETE
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]  {
        new PropertyColumnMapping("Id","Id",typeof(int))
        };

        /// <summary>
        /// Rappresenta i campi della tabella usati per valorizzare i parametri dei MetaData per la chiave
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[] {
        new PropertyColumnMapping("Id","Id",typeof(int))
        };

        /// <summary>
        /// Rappresenta i campi della tabella usati per valorizzare i parametri dei MetaData per la valorizzazione dei campi in update o insert
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id",typeof(int), true)
            ,new PropertyColumnMapping(true,"ContoDanea","ContoDanea",typeof(string), true)
            ,new PropertyColumnMapping("ContoGB","ContoGB",typeof(string))
            ,new PropertyColumnMapping("DataModifica","DataModifica",typeof(System.DateTime), true)
            ,new PropertyColumnMapping("Eliminato","Eliminato",typeof(int), true)
            ,new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(string), true)
        };
        #endregion mappings
    }
}
