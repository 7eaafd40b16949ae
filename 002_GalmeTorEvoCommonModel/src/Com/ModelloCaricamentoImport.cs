using System;
using GalmeTor.Evo.Core.Data.Mapping;
using System.Collections.Generic;
using System.Text;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Saved import template for one company and year, together with its column layout in
    /// ElencoColonne.
    /// </summary>
    public class ModelloCaricamentoImport
    {
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
            new PropertyColumnMapping("IdModelloCaricamentoCodDitta", "IdModelloCaricamentoCodDitta", typeof(long), false),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), false),
            new PropertyColumnMapping("DataInserimento", "DataInserimento", typeof(DateTime), true),
            new PropertyColumnMapping("DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UtenteInserimento", "UtenteInserimento", typeof(string), true),
            new PropertyColumnMapping("UtenteUltimaModifica", "UtenteUltimaModifica", typeof(string), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
			new PropertyColumnMapping("RigheEscluse", "RigheEscluse", typeof(string), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
			new PropertyColumnMapping("RegCont", "RegCont", typeof(int), true)
		};

		/// <summary>
		/// Only these four fields change on update. Company, year, Id and the insert data stay as
		/// first written.
		/// </summary>
		public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UtenteUltimaModifica", "UtenteUltimaModifica", typeof(string), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
			new PropertyColumnMapping("RigheEscluse", "RigheEscluse", typeof(string), true)
		};

		/// <summary>
		/// Rows are updated by Id alone.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true)
		};

        public long Id
        {
            get;
            set;
        }

        public long IdModelloCaricamentoCodDitta
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public long IdCont
        {
            get;
            set;
        }

        public int Anno
        {
            get;
            set;
        }

        public int RegCont
        {
            get;
            set;
        }

        public DateTime DataInserimento
        {
            get;
            set;
        }

        public DateTime DataUltimaModifica
        {
            get;
            set;
        }

        public string UtenteInserimento
        {
            get;
            set;
        }

        public string UtenteUltimaModifica
        {
            get;
            set;
        }

        public string RigheEscluse
        {
            get;
            set;
        }

        public string Descrizione
        {
            get;
            set;
        }

        /// <summary>
        /// salvo solo informazioni sul tipo di colonna, (0) se da escludere, (1) se data, (2) se descrizione o (3) se importo
        /// dal libro inventari -1 se attivo/passivo
        /// </summary>
        public string DescrizioneColonne
        {
            // One line per column in list order. For example, NumColonna 2 with
            // TipoCampoDaImportare "1" gives "Col.2 - 1" followed by a newline. A null or empty
            // list gives an empty string.
            get
            {
                if (ElencoColonne != null && ElencoColonne.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (ModelloCaricamentoImportColonne col in ElencoColonne)
                        sb.AppendFormat("Col.{0} - {1}{2}", col.NumColonna, col.GetDescrizioneTipoCampo, System.Environment.NewLine);
                    return sb.ToString();
                }
                else
                    return string.Empty;
            }
        }

        public string GetKey
        {
            get
            {
                // Composite key, for example Id 5, IdModelloCaricamentoCodDitta 2 and CodDitta
                // "A01" give "5#2#A01".
                return string.Format("{0}#{1}#{2}", Id,IdModelloCaricamentoCodDitta, CodDitta);
            }
        }

        /// <summary>
        /// ElencoColonne is not part of these mappings, so the columns are stored as separate
        /// ModelloCaricamentoImportColonne rows.
        /// </summary>
        public List<ModelloCaricamentoImportColonne> ElencoColonne { get; set; }

        public ModelloCaricamentoImport()
        {
            ElencoColonne = new List<ModelloCaricamentoImportColonne>();
            // String fields start empty rather than null, so formatting and mapping never see null
            // from a new instance.
            Descrizione = UtenteUltimaModifica = UtenteInserimento = RigheEscluse = CodDitta = string.Empty;
        }
    }
}
