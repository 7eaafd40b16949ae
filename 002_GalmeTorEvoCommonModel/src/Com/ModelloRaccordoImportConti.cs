using System;
using GalmeTor.Evo.Core.Data.Mapping;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Links one CodiceContoGB to the user account codes in ContiUtente. The stored column
    /// CodiciContoAggregati is the ';'-joined form of that list.
    /// </summary>
    public class ModelloRaccordoImportConti
    {
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
            new PropertyColumnMapping("IdModelloRaccordo", "IdModelloRaccordo", typeof(long), false),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), false),
            new PropertyColumnMapping("CodiceContoGB", "CodiceContoGB", typeof(string), false),
            new PropertyColumnMapping("CodiciContoAggregati", "CodiciContoAggregati", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodiceContoGB", "CodiceContoGB", typeof(string), false),
            new PropertyColumnMapping("CodiciContoAggregati", "CodiciContoAggregati", typeof(string), true)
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

        public long IdModelloRaccordo
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public string CodiceContoGB { get; set; }

        public List<string> ContiUtente
        {
            get;
            set;
        }

        public bool IsDaAggiornare { get; set; }

        private string _CodiciContoAggregati;

        /// <summary>
        /// The getter is always rebuilt from ContiUtente, not from the backing field. For example,
        /// ["A","B","C"] gives "A;B;C" and an empty list gives "".
        /// </summary>
        public string CodiciContoAggregati
        {
            get
            {
                if (ContiUtente == null || ContiUtente.Count == 0)
                    return string.Empty;
                else
                    return ContiUtente.Aggregate((i, j) => i + ";" + j);
            }
            // The value must not be null, because Split would throw. ContiUtente must already
            // exist, because it is cleared and refilled here. For example, "A; B;;C" gives
            // ["A","B","C"].
            set
            {
                _CodiciContoAggregati = value;
                ContiUtente.Clear();

                foreach (var conto in _CodiciContoAggregati.Split(';').ToList())
                {
                    if (String.IsNullOrEmpty(conto))
                        continue;

                    ContiUtente.Add(conto.Trim());
                }
            }
        }

        /// <summary>
        /// Aggiunge un codice conto utente alla lista
        /// </summary>
        /// <param name="pCodiceContoGB"></param>
        /// <param name="pCodiceContoUtente"></param>
        public void AddContoUtente(string pCodiceContoGB, string pCodiceContoUtente)
        {
            // Calls meant for a different CodiceContoGB are ignored. The match is exact and
            // case-sensitive, and a null pCodiceContoGB throws.
            if (!pCodiceContoGB.Equals(CodiceContoGB, StringComparison.InvariantCulture))
                return;

            // Duplicates are detected case-insensitively, so "ab" is not added when "AB" is
            // already present.
            if (!ContiUtente.Any(c => c.Equals(pCodiceContoUtente, StringComparison.InvariantCultureIgnoreCase)))
                ContiUtente.Add(pCodiceContoUtente);
            // Keeps the backing field in step with the list after the change.
            if (ContiUtente == null || ContiUtente.Count == 0)
                _CodiciContoAggregati = string.Empty;
            else
                _CodiciContoAggregati = ContiUtente.Aggregate((i, j) => i + ";" + j);
        }

        /// <summary>
        /// Rimuove un codice conto utente dalla lista
        /// </summary>
        /// <param name="pCodiceContoGB"></param>
        /// <param name="pCodiceContoUtente"></param>
        public void RemoveContoUtente(string pCodiceContoGB, string pCodiceContoUtente)
        {
            if (!pCodiceContoGB.Equals(CodiceContoGB, StringComparison.InvariantCulture))
                return;

            // Removes every case-insensitive match, not just the first.
            if (ContiUtente.Any(c => c.Equals(pCodiceContoUtente, StringComparison.InvariantCultureIgnoreCase)))
                ContiUtente.RemoveAll(c => c.Equals(pCodiceContoUtente, StringComparison.InvariantCultureIgnoreCase));
            if (ContiUtente == null || ContiUtente.Count == 0)
                _CodiciContoAggregati = string.Empty;
            else
                _CodiciContoAggregati = ContiUtente.Aggregate((i, j) => i + ";" + j);
        }

        public ModelloRaccordoImportConti()
        {
            // ContiUtente must be created before the next line, because the CodiciContoAggregati
            // setter clears it.
            ContiUtente = new List<string>();
            CodiceContoGB = CodDitta = CodiciContoAggregati = string.Empty;
        }

        public ModelloRaccordoImportConti(long pIdProgressivoCodDitta, string pCodDitta, string pUserName,
            DateTime pDataModifica, string pCodiceContoGB, string pCodiceContoUtente)
            : this()
        {
            IdModelloRaccordo = pIdProgressivoCodDitta;
            CodDitta = pCodDitta;
            CodiceContoGB = pCodiceContoGB;
            if (ContiUtente == null)
                ContiUtente = new List<string>();
            // The new link starts with exactly this one user account code.
            ContiUtente.Add(pCodiceContoUtente);
        }
    }
}
