/*
 * Describes one row of the Gestioni_RicordaPassword table as six settable properties, plus static
 * PropertyColumnMapping arrays that pair each property with a same-named column and its CLR type.
 * One array lists all six columns, two list the five without Id, and one holds Id alone, so a
 * caller can pick the column set that fits each statement.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class GestioniRicordaPassword
    {
        /// <summary>
        /// This is an instance property even though every object returns the same text, so code
        /// that has only the type and no instance cannot read it.
        /// </summary>
        public string TableName => "Gestioni_RicordaPassword";

        public int Id { get; set; }
        public string TagGestione { get; set; }
        public string UtenteGb { get; set; }
        public int IdIntermediario { get; set; }
        public string CodFiscIntermediario { get; set; }
        public int RicordaPassword { get; set; }

        #region PropertyColumnMapping 
        /// <summary>
        /// Both names in every entry come from nameof, so renaming a property also renames the
        /// column it points to, and the table column must change with it. Each entry here passes
        /// false as the fourth argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(System.Int32),false),
			new PropertyColumnMapping(nameof(TagGestione), nameof(TagGestione), typeof(System.String),false),
			new PropertyColumnMapping(nameof(UtenteGb), nameof(UtenteGb), typeof(System.String),false),
			new PropertyColumnMapping(nameof(IdIntermediario), nameof(IdIntermediario), typeof(System.Int32),false),
			new PropertyColumnMapping(nameof(CodFiscIntermediario), nameof(CodFiscIntermediario), typeof(System.String),false),
			new PropertyColumnMapping(nameof(RicordaPassword), nameof(RicordaPassword), typeof(System.Int32),false)
        };

        /// <summary>
        /// Holds the same five entries as MappingsSet, which is DefaultMappings without Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new[]
        {
			new PropertyColumnMapping(nameof(TagGestione), nameof(TagGestione), typeof(System.String),false),
			new PropertyColumnMapping(nameof(UtenteGb), nameof(UtenteGb), typeof(System.String),false),
			new PropertyColumnMapping(nameof(IdIntermediario), nameof(IdIntermediario), typeof(System.Int32),false),
			new PropertyColumnMapping(nameof(CodFiscIntermediario), nameof(CodFiscIntermediario), typeof(System.String),false),
			new PropertyColumnMapping(nameof(RicordaPassword), nameof(RicordaPassword), typeof(System.Int32),false)
        };
        
        /// <summary>
        /// This is the only entry in the file that omits the fourth argument, so the constructor's
        /// default for it applies.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(System.Int32))
        };
        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
			new PropertyColumnMapping(nameof(TagGestione), nameof(TagGestione), typeof(System.String),false),
			new PropertyColumnMapping(nameof(UtenteGb), nameof(UtenteGb), typeof(System.String),false),
			new PropertyColumnMapping(nameof(IdIntermediario), nameof(IdIntermediario), typeof(System.Int32),false),
			new PropertyColumnMapping(nameof(CodFiscIntermediario), nameof(CodFiscIntermediario), typeof(System.String),false),
			new PropertyColumnMapping(nameof(RicordaPassword), nameof(RicordaPassword), typeof(System.Int32),false)
        };
        #endregion

    }
}
