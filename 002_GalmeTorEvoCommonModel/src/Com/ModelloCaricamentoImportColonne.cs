using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// One column of an import template, tied to its parent by IdModelloCaricamento and CodDitta.
    /// </summary>
    public class ModelloCaricamentoImportColonne
    {
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
            new PropertyColumnMapping("IdModelloCaricamento", "IdModelloCaricamento", typeof(long), false),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), false),
			new PropertyColumnMapping("NumColonna", "NumColonna", typeof(int), true),
			new PropertyColumnMapping("TipoCampoDaImportare", "TipoCampoDaImportare", typeof(string), true),
			new PropertyColumnMapping("NumGruppoConto", "NumGruppoConto", typeof(int), true)
		};

		/// <summary>
		/// On update only the column number, type and account group change. The parent link stays
		/// as inserted.
		/// </summary>
		public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("NumColonna", "NumColonna", typeof(int), true),
			new PropertyColumnMapping("TipoCampoDaImportare", "TipoCampoDaImportare", typeof(string), true),
			new PropertyColumnMapping("NumGruppoConto", "NumGruppoConto", typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true)
		};


        public long Id
        {
            get;
            set;
        }

        public long IdModelloCaricamento
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public int NumColonna
        {
            get;
            set;
        }

        public string TipoCampoDaImportare
        {
            get;
            set;
        }

        public string GetDescrizioneTipoCampo
        {
            get
            {
                // Turns a null type into an empty string for display.
                if (String.IsNullOrEmpty(TipoCampoDaImportare))
                    return string.Empty;
                return TipoCampoDaImportare;
            }
        }

        public int NumGruppoConto
        {
            get;
            set;
        }

        public ModelloCaricamentoImportColonne()
        {
            TipoCampoDaImportare = CodDitta = string.Empty;
            // A new column defaults to account group 1.
            NumGruppoConto = 1;
        }
    }
}
