/*
 * Holds one row of a chart-of-accounts layout table as plain settable properties. DefaultMappings
 * binds every property to a column with the same name and the type declared here, for the data
 * layer to fill. The class has no methods and no equality override, so instances compare by
 * reference and all calculations on these values happen in callers.
 */
using System.Data.SqlClient;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class PianoContiCeeDal2017
    {
        #region Columns
        /// <summary>
        /// Flag columns. Until set, each one is false, which looks the same as a stored false.
        /// </summary>
        public bool Abbreviato { get; set; }
        public bool Ordinario { get; set; }
        public bool MicroImprese { get; set; }
        public bool NuovoArrotondamento { get; set; }
        public bool EvidenziaRiga { get; set; }
        public bool TotaleEsteso { get; set; }
        public bool TotaleAbbr { get; set; }
        public bool EscludiDaXBRL { get; set; }
        public bool GrassettoVoce { get; set; }
        public bool GrassettoTotale { get; set; }
        /// <summary>
        /// Integer columns. They start at 0, and nothing in the class checks their range or sign,
        /// so values such as SegnoCP are kept exactly as given.
        /// </summary>
        public int Ord { get; set; }
        public int Ordine { get; set; }
        public int Gruppo { get; set; }
        public int SegnoCP { get; set; }
        public int CasoPart { get; set; }
        /// <summary>
        /// Text columns. They stay null until set, so readers must allow for null as well as empty
        /// strings.
        /// </summary>
        public string ForzaAP { get; set; }
        /// <summary>
        /// Cee0 to Cee5 and Cee are separate columns. Nothing here builds Cee from the numbered
        /// parts or checks that they agree.
        /// </summary>
        public string Cee0 { get; set; }
        public string Cee1 { get; set; }
        public string Cee2 { get; set; }
        public string Cee3 { get; set; }
        public string Cee4 { get; set; }
        public string Cee5 { get; set; }
        public string Cee { get; set; }
        public string Desc { get; set; }
        public string Numerazione { get; set; }
        public string CampoXBRLTele { get; set; }
        public string Abb { get; set; }
        public string DettagliEsteso { get; set; }
        public string DettagliAbbr { get; set; }
        public string DettagliMicro { get; set; }
        /// <summary>
        /// Sql is only stored as text. This class never runs, parses or validates it.
        /// </summary>
        public string Sql { get; set; }
        public string CampoXBRL { get; set; }
        public string CampoXBRLEsteso { get; set; }
        public string CampoXBRLPadre { get; set; }
        public string CampoXBRLFigli { get; set; }
        /// <summary>
        /// The three RicalcoloParticolare columns and the Abbreviato, Ordinario and MicroImprese
        /// flags are separate values. The class does not tie any suffix to a flag.
        /// </summary>
        public string RicalcoloParticolareABB { get; set; }
        public string RicalcoloParticolareORD { get; set; }
        public string RicalcoloParticolareMIC { get; set; }
        public string SequenzaCalcoloEuro { get; set; }
        public string ContoAppoggio { get; set; }
        public string ContoAppoggioOrd { get; set; }
        public string InserisciRigaTotaleAbbMicro { get; set; }
        public string InserisciRigaTotaleOrd { get; set; }
        public string DescrizioneTotale { get; set; }
        #endregion
        /// <summary>
        /// Every property appears once, in declaration order, with the same property and column
        /// name and the type declared above. The fourth argument is true in every entry. A property
        /// added to the class is only covered by this list once it gets its own entry here.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
            new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Abbreviato", "Abbreviato", typeof(bool), true),
				new PropertyColumnMapping("Ordinario", "Ordinario", typeof(bool), true),
				new PropertyColumnMapping("MicroImprese", "MicroImprese", typeof(bool), true),
				new PropertyColumnMapping("NuovoArrotondamento", "NuovoArrotondamento", typeof(bool), true),
				new PropertyColumnMapping("EvidenziaRiga", "EvidenziaRiga", typeof(bool), true),
				new PropertyColumnMapping("TotaleEsteso", "TotaleEsteso", typeof(bool), true),
				new PropertyColumnMapping("TotaleAbbr", "TotaleAbbr", typeof(bool), true),
				new PropertyColumnMapping("EscludiDaXBRL", "EscludiDaXBRL", typeof(bool), true),
				new PropertyColumnMapping("GrassettoVoce", "GrassettoVoce", typeof(bool), true),
				new PropertyColumnMapping("GrassettoTotale", "GrassettoTotale", typeof(bool), true),
				new PropertyColumnMapping("Ord", "Ord", typeof(int), true),
				new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
				new PropertyColumnMapping("Gruppo", "Gruppo", typeof(int), true),
				new PropertyColumnMapping("SegnoCP", "SegnoCP", typeof(int), true),
				new PropertyColumnMapping("CasoPart", "CasoPart", typeof(int), true),
				new PropertyColumnMapping("ForzaAP", "ForzaAP", typeof(string), true),
				new PropertyColumnMapping("Cee0", "Cee0", typeof(string), true),
				new PropertyColumnMapping("Cee1", "Cee1", typeof(string), true),
				new PropertyColumnMapping("Cee2", "Cee2", typeof(string), true),
				new PropertyColumnMapping("Cee3", "Cee3", typeof(string), true),
				new PropertyColumnMapping("Cee4", "Cee4", typeof(string), true),
				new PropertyColumnMapping("Cee5", "Cee5", typeof(string), true),
				new PropertyColumnMapping("Cee", "Cee", typeof(string), true),
				new PropertyColumnMapping("Desc", "Desc", typeof(string), true),
				new PropertyColumnMapping("Numerazione", "Numerazione", typeof(string), true),
				new PropertyColumnMapping("CampoXBRLTele", "CampoXBRLTele", typeof(string), true),
				new PropertyColumnMapping("Abb", "Abb", typeof(string), true),
				new PropertyColumnMapping("DettagliEsteso", "DettagliEsteso", typeof(string), true),
				new PropertyColumnMapping("DettagliAbbr", "DettagliAbbr", typeof(string), true),
				new PropertyColumnMapping("DettagliMicro", "DettagliMicro", typeof(string), true),
				new PropertyColumnMapping("Sql", "Sql", typeof(string), true),
				new PropertyColumnMapping("CampoXBRL", "CampoXBRL", typeof(string), true),
				new PropertyColumnMapping("CampoXBRLEsteso", "CampoXBRLEsteso", typeof(string), true),
				new PropertyColumnMapping("CampoXBRLPadre", "CampoXBRLPadre", typeof(string), true),
				new PropertyColumnMapping("CampoXBRLFigli", "CampoXBRLFigli", typeof(string), true),
				new PropertyColumnMapping("RicalcoloParticolareABB", "RicalcoloParticolareABB", typeof(string), true),
				new PropertyColumnMapping("RicalcoloParticolareORD", "RicalcoloParticolareORD", typeof(string), true),
				new PropertyColumnMapping("RicalcoloParticolareMIC", "RicalcoloParticolareMIC", typeof(string), true),
				new PropertyColumnMapping("SequenzaCalcoloEuro", "SequenzaCalcoloEuro", typeof(string), true),
				new PropertyColumnMapping("ContoAppoggio", "ContoAppoggio", typeof(string), true),
				new PropertyColumnMapping("ContoAppoggioOrd", "ContoAppoggioOrd", typeof(string), true),
				new PropertyColumnMapping("InserisciRigaTotaleAbbMicro", "InserisciRigaTotaleAbbMicro", typeof(string), true),
				new PropertyColumnMapping("InserisciRigaTotaleOrd", "InserisciRigaTotaleOrd", typeof(string), true),
				new PropertyColumnMapping("DescrizioneTotale", "DescrizioneTotale", typeof(string), true)
			};

    }
}
