/*
 * Holds one record that mixes int keys, two double amounts and several strings, and describes its
 * 13 columns with two mapping arrays. DefaultMappings and InsertMappings are identical entry for
 * entry, with same-named columns and a final true, but they are separate instances.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
  /// <summary>
  /// No constructor is declared, so string properties start as null and numeric ones as 0 until
  /// they are set.
  /// </summary>
  public class Cont_Spesometro_Corrispettivi
  {
    public int Anno { get; set; }
    public string CodiceFiscale { get; set; }
    /// <summary>
    /// Data and DataModifica are strings, so their format is whatever text is stored, and comparing
    /// them orders by characters, not by time.
    /// </summary>
    public string Data { get; set; }
    public string DataModifica { get; set; }
    public int Id { get; set; }
    public int IdCont { get; set; }
    public int IdRigaSpesometro { get; set; }
    public double Importo { get; set; }
    public double ImportoMassimo { get; set; }
    public string NoleggioLeasing { get; set; }
    public string NumeroScontrino { get; set; }
    public int NumRegIva { get; set; }
    public string Quadro { get; set; }

    public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("CodiceFiscale","CodiceFiscale",typeof(string),true),
			new PropertyColumnMapping("Data","Data",typeof(string),true),
			new PropertyColumnMapping("DataModifica","DataModifica",typeof(string),true),
			new PropertyColumnMapping("Id","Id",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("IdRigaSpesometro","IdRigaSpesometro",typeof(int),true),
			new PropertyColumnMapping("Importo","Importo",typeof(double),true),
			new PropertyColumnMapping("ImportoMassimo","ImportoMassimo",typeof(double),true),
			new PropertyColumnMapping("NoleggioLeasing","NoleggioLeasing",typeof(string),true),
			new PropertyColumnMapping("NumeroScontrino","NumeroScontrino",typeof(string),true),
			new PropertyColumnMapping("NumRegIva","NumRegIva",typeof(int),true),
			new PropertyColumnMapping("Quadro","Quadro",typeof(string),true)
		};

		/// <summary>
		/// Has the same 13 entries and flags as DefaultMappings, Id included, so any change to the
		/// column list must be repeated in both arrays to keep them aligned.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("CodiceFiscale","CodiceFiscale",typeof(string),true),
			new PropertyColumnMapping("Data","Data",typeof(string),true),
			new PropertyColumnMapping("DataModifica","DataModifica",typeof(string),true),
			new PropertyColumnMapping("Id","Id",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("IdRigaSpesometro","IdRigaSpesometro",typeof(int),true),
			new PropertyColumnMapping("Importo","Importo",typeof(double),true),
			new PropertyColumnMapping("ImportoMassimo","ImportoMassimo",typeof(double),true),
			new PropertyColumnMapping("NoleggioLeasing","NoleggioLeasing",typeof(string),true),
			new PropertyColumnMapping("NumeroScontrino","NumeroScontrino",typeof(string),true),
			new PropertyColumnMapping("NumRegIva","NumRegIva",typeof(int),true),
			new PropertyColumnMapping("Quadro","Quadro",typeof(string),true)
		};
  }
}
