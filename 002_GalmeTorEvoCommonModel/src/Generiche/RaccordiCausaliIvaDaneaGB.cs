/*
 * Entity that links a Danea IVA code string to an IdIv integer and to four integer Id fields for
 * purchases, sales and their negative variants, plus the audit fields Eliminato and
 * UtenteModifica. The static PropertyColumnMapping arrays pair each property with a column of the
 * same name and its type, for reading, for delete, for the key, and for insert or update. The
 * delete and key arrays hold only Id. DataModifica is the only property with logic of its own.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Serializers that work on fields capture the private dataModifica as it is stored, before any
    /// clamping by the DataModifica getter.
    /// </summary>
    [Serializable()]
    public class RaccordiCausaliIvaDaneaGB
    {
        /// <summary>
        /// Id is the row key: DeleteMappings and MappingsWhereId map only this property.
        /// </summary>
        public int Id { get; set; }
        public string CodIvaDanea { get; set; }
        public int IdIv { get; set; }

        /// <summary>
        /// Backing field for DataModifica, holding DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime dataModifica;
        public DateTime DataModifica
        {
            get
            {
                // The getter clamps any earlier date to 1 January 1900 and writes it back to the
                // field. For example, an unset field (0001-01-01) becomes 1900-01-01 on first
                // read, while 2021-03-05 passes through unchanged. The literal reads the same
                // day-first or month-first.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            // The setter stores any value without a check, so a pre-1900 date stays in the field
            // until the next get.
            set { dataModifica = value; }
        }

        public int Eliminato { get; set; }
        public string UtenteModifica { get; set; }
        public int IdCoAcquisti { get; set; }
        public int IdCoVendite { get; set; }
        public int IdCoAcquisti_Negativo { get; set; }
        public int IdCoVendite_Negativo { get; set; }

        #region Costruttori

        public RaccordiCausaliIvaDaneaGB()
        {
        }

        #endregion

        #region mappings
        /// <summary>
        /// Rappresenta i campi della tabella (da utilizzare nella POPOLAZIONE delle propriet dell' entity)
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id",typeof(int), true)
            ,new PropertyColumnMapping(true,"CodIvaDanea","CodIvaDanea",typeof(string), true)
            ,new PropertyColumnMapping("IdIv","IdIv",typeof(int))
            ,new PropertyColumnMapping("DataModifica","DataModifica",typeof(System.DateTime), true)
            ,new PropertyColumnMapping(true,"IdCoAcquisti","IdCoAcquisti",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoVendite","IdCoVendite",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoAcquisti_Negativo","IdCoAcquisti_Negativo",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoVendite_Negativo","IdCoVendite_Negativo",typeof(int), true)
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
            ,new PropertyColumnMapping(true,"CodIvaDanea","CodIvaDanea",typeof(string), true)
            ,new PropertyColumnMapping("IdIv","IdIv",typeof(int))
            ,new PropertyColumnMapping("DataModifica","DataModifica",typeof(System.DateTime), true)
            ,new PropertyColumnMapping(true,"IdCoAcquisti","IdCoAcquisti",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoVendite","IdCoVendite",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoAcquisti_Negativo","IdCoAcquisti_Negativo",typeof(int), true)
            ,new PropertyColumnMapping(true,"IdCoVendite_Negativo","IdCoVendite_Negativo",typeof(int), true)
            ,new PropertyColumnMapping("Eliminato","Eliminato",typeof(int), true)
            ,new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(string), true)
        };
        #endregion mappings
    }
}
