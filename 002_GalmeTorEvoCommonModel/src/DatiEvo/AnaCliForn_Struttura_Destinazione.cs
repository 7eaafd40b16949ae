/*
 * A serializable record with a description, an order number, a Default flag and audit fields, plus
 * static mapping arrays that pair each property with a column of the same name. DataModifica is
 * raised to 01/01/1900 on read, and IsDaSalvare is derived from Id and Descrizione.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Struttura_Destinazione
    {
        DateTime dataModifica;
        public DateTime DataModifica
        {
            get
            {
                // Floors and stores as the other model does: a default(DateTime) reads back as
                // 01/01/1900, and the field keeps that value afterwards.
                if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            set { dataModifica = value; }
        }
        public string Descrizione { get; set; }
        public int Eliminato { get; set; }
        public int Default { get; set; }
        public int Id { get; set; }
        public int Ordine { get; set; }
        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            // Example: Id 0 with Descrizione "" gives false; Id 0 with "X", or Id 3 with null,
            // gives true. The setter discards its argument.
            get { return Id > 0 || !string.IsNullOrEmpty(Descrizione); }
            set { }
        }

        #region Mapping

        /// <summary>
        /// DefaultMappings and MappingsSet hold the same seven entries; only Default is built with
        /// the leading-true overload.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        
        {
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
             new PropertyColumnMapping("Descrizione","Descrizione", typeof(string), true),
             new PropertyColumnMapping("Eliminato","Eliminato", typeof(int), true),
             new PropertyColumnMapping(true,"Default","Default", typeof(int), true),
             new PropertyColumnMapping("Id","Id", typeof(int), true),
             new PropertyColumnMapping("Ordine","Ordine", typeof(int), true),
             new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };

        /// <summary>
        /// DeleteMappings and MappingsWhereId each hold a single Id entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = 
        {
            new PropertyColumnMapping("Id", "Id", typeof (int))
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id","Id", typeof (int))
        };

        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
             new PropertyColumnMapping("Descrizione","Descrizione", typeof(string), true),
             new PropertyColumnMapping("Eliminato","Eliminato", typeof(int), true),
             new PropertyColumnMapping(true,"Default","Default", typeof(int), true),
             new PropertyColumnMapping("Id","Id", typeof(int), true),
             new PropertyColumnMapping("Ordine","Ordine", typeof(int), true),
             new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
        };

        #endregion
    }
}
