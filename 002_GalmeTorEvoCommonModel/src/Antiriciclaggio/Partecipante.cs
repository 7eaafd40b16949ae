/*
 * Describes a record with an integer Id, the editing user and time, and Nome and Cognome, plus
 * static column-mapping lists for the whole row, for updates, and for single-key deletes and
 * filters. DefaultMappings and SetMappings hold the same five entries in the same order, so a new
 * column must be added to both to appear in both.
 */
using System;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Core.Data.Mapping;



namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class Partecipante
    {
        public Partecipante()
        {

        }
		
		public int Id { set; get; }
		
		public string UtenteModifica { set; get; }
		
		public DateTime DataModifica { set; get; }

        public string Nome { set; get; }

        public string Cognome { set; get; }

        /// <summary>
        /// The entries use three different overloads: Id and UtenteModifica take no flag,
        /// DataModifica adds a trailing true, and Nome and Cognome also take a leading true. When
        /// copying an entry, keep its overload, because the flags differ from column to column.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {			
			new PropertyColumnMapping("Id","Id",typeof(int)),
			
			new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(String)),
			
			new PropertyColumnMapping("DataModifica","DataModifica",typeof(DateTime), true),

            new PropertyColumnMapping(true, "Nome", "Nome", typeof(String), true),

            new PropertyColumnMapping(true, "Cognome", "Cognome", typeof(String), true)
		};

        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id","Id",typeof(int)),
            new PropertyColumnMapping("UtenteModifica","UtenteModifica",typeof(String)),
            new PropertyColumnMapping("DataModifica","DataModifica",typeof(DateTime), true),
            new PropertyColumnMapping(true, "Nome", "Nome", typeof(String), true),
            new PropertyColumnMapping(true, "Cognome", "Cognome", typeof(String), true)
        };

        /// <summary>
        /// Here Id carries a trailing true, unlike its entry in DefaultMappings. MappingsWhereId
        /// below is an identical single-entry list.
        /// </summary>
        public readonly static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
			new PropertyColumnMapping("Id","Id",typeof(int), true)
		};
			
		public readonly static PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id","Id",typeof(int), true)
		};
		
		
    }
}
