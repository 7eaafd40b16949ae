/*
 * Holds one PrimaNota_RegistrazioniNoIva row, with ImportoDare and ImportoAvere as separate
 * doubles, plus four static PropertyColumnMapping arrays tying properties to same-named columns.
 * Unlike DefaultMappings, MappingsSet uses the five-argument form for Conto and the three-argument
 * form for DescrizioneForzata.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
	public class PrimaNota_RegistrazioniNoIva
	{
        public int Id { get; set; }
        public int IdPrimaNota_DatiGenerici { get; set; }
        public string Conto { get; set; }
        public string DescrizioneForzata { get; set; }
        /// <summary>
        /// ImportoDare and ImportoAvere are independent doubles defaulting to 0; nothing here
        /// requires either one to be zero.
        /// </summary>
        public double ImportoDare { get; set; }
        public double ImportoAvere { get; set; }
        public double Progr1Padre { get; set; }

        /// <summary>
        /// Entries follow property order. Id, IdPrimaNota_DatiGenerici and Conto use the
        /// three-argument form; the remaining four use the five-argument form with true at both
        /// ends.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {

            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
            new PropertyColumnMapping(cModelName: "Conto",  cDataBaseName: "Conto", typeof(string)),
            new PropertyColumnMapping(true, "DescrizioneForzata", "DescrizioneForzata", typeof(string), true),
            new PropertyColumnMapping(true, "ImportoDare", "ImportoDare", typeof(double), true),
            new PropertyColumnMapping(true, "ImportoAvere", "ImportoAvere", typeof(double), true),
            new PropertyColumnMapping(true, "Progr1Padre", "Progr1Padre", typeof(double), true),
            };

        /// <summary>
        /// Holds only Id, the same entry as MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id", cDataBaseName: "Id", typeof(int)),
            };

        /// <summary>
        /// Same columns and order as DefaultMappings, but Conto and DescrizioneForzata swap
        /// argument forms, so the two arrays are not interchangeable for those columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(cModelName: "DescrizioneForzata",  cDataBaseName: "DescrizioneForzata", typeof(string)),
            new PropertyColumnMapping(true, "ImportoDare", "ImportoDare", typeof(double), true),
            new PropertyColumnMapping(true, "ImportoAvere", "ImportoAvere", typeof(double), true),
            new PropertyColumnMapping(true, "Progr1Padre", "Progr1Padre", typeof(double), true),
            };
    }
}
