/*
 * Holds one row with PartitaIva, CodiceFiscale and CodDitta strings, a CodDittaModificaProvenienza
 * code, a short AggiornaPerDatiFattura value and audit fields, plus static arrays of column
 * mappings. Reading DataModifica raises any earlier date to 1 January 1900 and stores it, so a
 * never-set value reads as that date. The mapping arrays are only data, and the class does not use
 * them itself: DefaultMappings and MappingsSet list every property, while DeleteMappings,
 * DeleteMappingsCodDitta and MappingsWhereId each list one key.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
   public class AnaCliForn_DitteAbbinate
   {
        public int Id { get; set; }
        public string PartitaIva { get; set; }
        public string CodiceFiscale { get; set; }
        public string CodDitta { get; set; }
        public string CodDittaModificaProvenienza { get; set; }
        public short AggiornaPerDatiFattura { get; set; }

        private DateTime dataModifica;
        public DateTime DataModifica
        {
            // Reading also writes: a value before 1 January 1900, such as the DateTime.MinValue of
            // a new object, is replaced in the field and returned as 1900-01-01. The string parses
            // to the same date under day-first and month-first cultures because day and month are
            // both 01.
            get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
            set { dataModifica = value; }
        }

        public string UtenteModifica { get; set; }
        public int Eliminato { get; set; }

        /// <summary>
        /// Lists all nine properties with their types, and AggiornaPerDatiFattura is given as Int16
        /// to match its short property.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
			{
                new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
                new PropertyColumnMapping(true, "PartitaIva", "PartitaIva", typeof(String), true),
                new PropertyColumnMapping(true, "CodiceFiscale", "CodiceFiscale", typeof(String), true),
                new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(String), true),
                new PropertyColumnMapping(true, "CodDittaModificaProvenienza", "CodDittaModificaProvenienza", typeof(String), true),
                new PropertyColumnMapping(true, "AggiornaPerDatiFattura", "AggiornaPerDatiFattura", typeof(Int16), true),
                new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
                new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
                new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            };

        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
			};

        /// <summary>
        /// Holds only the CodDitta entry, where DeleteMappings holds only Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsCodDitta = new PropertyColumnMapping[]
            {
                new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String)),
            };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
			};

        /// <summary>
        /// Has the same nine entries as DefaultMappings in the same order, but as a separate array
        /// instance, so replacing an element in one leaves the other unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
			{
                new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
                new PropertyColumnMapping(true, "PartitaIva", "PartitaIva", typeof(String), true),
                new PropertyColumnMapping(true, "CodiceFiscale", "CodiceFiscale", typeof(String), true),
                new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(String), true),
                new PropertyColumnMapping(true, "CodDittaModificaProvenienza", "CodDittaModificaProvenienza", typeof(String), true),
                new PropertyColumnMapping(true, "AggiornaPerDatiFattura", "AggiornaPerDatiFattura", typeof(Int16), true),
                new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
                new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
                new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
			};
	}
}
