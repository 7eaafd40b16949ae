using GalmeTor.Evo.Core.Data.Mapping;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Saved mapping template for one company and year, with its account links held in
    /// RaccordoConti.
    /// </summary>
    public class ModelloRaccordoImport
    {
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
            new PropertyColumnMapping("IdModelloRaccordoCodDitta", "IdModelloRaccordoCodDitta", typeof(long), false),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), false),
            new PropertyColumnMapping("DataInserimento", "DataInserimento", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataUltimaModifica", "DataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("UtenteInserimento", "UtenteInserimento", typeof(string), true),
            new PropertyColumnMapping("UtenteUltimaModifica", "UtenteUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("RegCont", "RegCont", typeof(int), true)
        };

        /// <summary>
        /// Only modification data and the description change on update. Company, year and Id stay
        /// fixed.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataUltimaModifica", "DataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("UtenteUltimaModifica", "UtenteUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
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

        public long IdModelloRaccordoCodDitta
        {
            get;
            set;
        }

        public string CodDitta
        {
            get;
            set;
        }

        public int Anno
        {
            get;
            set;
        }

        public long IdCont
        {
            get;
            set;
        }

        public int RegCont
        {
            get;
            set;
        }

        public System.DateTime DataInserimento
        {
            get;
            set;
        }

        public System.DateTime DataUltimaModifica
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

        public string Descrizione
        {
            get;
            set;
        }

        /// <summary>
        /// RaccordoConti is not in any mapping, so its entries are stored as separate
        /// ModelloRaccordoImportConti rows.
        /// </summary>
        public Dictionary<string, ModelloRaccordoImportConti> RaccordoConti
        {
            get;
            set;
        }

        public string GetKey
        {
            get
            {
                // Same key format as ModelloCaricamentoImport, for example "5#2#A01".
                return string.Format("{0}#{1}#{2}", Id, IdModelloRaccordoCodDitta, CodDitta);
            }
        }

        public ModelloRaccordoImport()
        {
            RaccordoConti = new Dictionary<string, ModelloRaccordoImportConti>();
            // String fields start empty rather than null.
            Descrizione = CodDitta = UtenteUltimaModifica = UtenteInserimento = string.Empty;
        }
    }
}
