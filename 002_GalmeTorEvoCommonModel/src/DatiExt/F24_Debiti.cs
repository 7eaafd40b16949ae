/*
 * Holds one F24_Debiti record as plain settable properties, with no logic, plus three static
 * PropertyColumnMapping arrays that pair each property with a column of the same name and type.
 * DefaultMappings and DefaultMappingsWithDefaultValue each list all 41 properties alphabetically
 * with matching types. The second adds a leading true to every entry. DeleteMappings names the
 * same three columns as F24_Crediti: Anno, CodTrib and IdApp. Because the arrays are static
 * readonly, their references are fixed, but their elements are shared process-wide and can be
 * overwritten in place.
 */
namespace GalmeTor.Evo.Common.Model.DatiExt
{
	/// <summary>
	/// Properties are bound to the maps only by string literals, so the compiler does not catch a
	/// rename or type change that was not copied into both default arrays. The same applies to
	/// DeleteMappings for the three key properties.
	/// </summary>
	public class F24_Debiti
	{
		/// <summary>
		/// A short and one of the three DeleteMappings columns, so it is part of the key those
		/// mappings name.
		/// </summary>
		public short Anno { get; set; }
		/// <summary>
		/// An int, whereas Anno is short. Both default arrays declare it int as well.
		/// </summary>
		public int AnnoUnico { get; set; }
		public string CausContr { get; set; }
		public string CodEnte { get; set; }
		public string CodReg { get; set; }
		public string CodSede { get; set; }
		/// <summary>
		/// The string member of the DeleteMappings key. A null here still forms a key value, with
		/// no check applied in this class.
		/// </summary>
		public string CodTrib { get; set; }
		/// <summary>
		/// A bool with no initializer, so it reads false on a new instance.
		/// </summary>
		public bool CompVerticale { get; set; }
		/// <summary>
		/// A non-nullable DateTime, so an unassigned value is DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime DataInvio { get; set; }
		/// <summary>
		/// Held as a string, unlike DataInvio, so no date parsing or validation happens here. It
		/// keeps whatever text is assigned, and null until then.
		/// </summary>
		public string DataSca { get; set; }
		/// <summary>
		/// A double set independently of DebitoOriginale and Importo. The class computes none of
		/// these amounts from the others.
		/// </summary>
		public double DebitoNuovo { get; set; }
		/// <summary>
		/// Not copied from or into DebitoNuovo anywhere in this class, so both must be assigned
		/// explicitly.
		/// </summary>
		public double DebitoOriginale { get; set; }
		public string DichiaranteConiuge { get; set; }
		public string Eccezione { get; set; }
		/// <summary>
		/// Not among the DeleteMappings columns. Records differing only in Id have the same delete
		/// key.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// Third key column in DeleteMappings, typed int in both places.
		/// </summary>
		public int IdApp { get; set; }
		/// <summary>
		/// An int separate from IdApp. Nothing here ties the two values together.
		/// </summary>
		public int IdAppSceltaPag { get; set; }
		/// <summary>
		/// Declared as a string, while Id, IdApp, IdAppSceltaPag and IdRiga are all int. Its
		/// mapping entries use typeof(string) to match.
		/// </summary>
		public string IdCrediti { get; set; }
		/// <summary>
		/// An int that starts at 0. Nothing here makes it unique or assigns it.
		/// </summary>
		public int IdRiga { get; set; }
        public double Importo { get; set; }
        /// <summary>
        /// Independent of the Ravvedimento flag. The class does not zero it when the flag is false,
        /// so both must be kept consistent by whoever sets them.
        /// </summary>
        public double ImportoRavvedimento { get; set; }
        public bool InviatoARiepilogo { get; set; }
        public string Matricola { get; set; }
        public int Mese { get; set; }
        /// <summary>
        /// Stored separately from NumRate. Setting it true does not reset NumRate, and NumRate
        /// greater than 0 does not clear it.
        /// </summary>
        public bool NoRate { get; set; }
        public string NRif { get; set; }
        /// <summary>
        /// A short that defaults to 0. The mapping arrays use typeof(short), so widening it means
        /// changing three places.
        /// </summary>
        public short NumRate { get; set; }
        public string PerA { get; set; }
        public string PerDa { get; set; }
        public int ProgrInvio { get; set; }
        public string Provenienza { get; set; }
        /// <summary>
        /// A bool flag only. ImportoRavvedimento keeps its value whatever this flag holds.
        /// </summary>
        public bool Ravvedimento { get; set; }
        /// <summary>
        /// A plain flag. The property setters here never read it, so it blocks no assignment on
        /// this object.
        /// </summary>
        public bool RigaBloccata { get; set; }
        /// <summary>
        /// A short held apart from Sezione. Both exist side by side and neither is derived from the
        /// other.
        /// </summary>
        public short SezF24 { get; set; }
        /// <summary>
        /// A short, like SezF24, with no range enforced, so any value from -32768 to 32767 is
        /// stored.
        /// </summary>
        public short Sezione { get; set; }
        public double SpostamentoConInt { get; set; }
        public string StrCodice { get; set; }
        /// <summary>
        /// A short, whereas TipoRiga is int. Their mapping entries follow the same widths, so the
        /// two cannot be swapped without editing the arrays.
        /// </summary>
        public short TipoPag { get; set; }
        /// <summary>
        /// An int with no validation, defaulting to 0 on a new instance.
        /// </summary>
        public int TipoRiga { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Last property, and last entry in each default array. Keeping the alphabetical order in
        /// all three lists makes a missing entry easy to spot.
        /// </summary>
        public bool Utilizza { get; set; }
        #region Mappings

        /// <summary>
        /// Mapping predefinito di colonne.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
				  new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CausContr", "CausContr", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodEnte", "CodEnte", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodReg", "CodReg", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodSede", "CodSede", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CompVerticale", "CompVerticale", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DataInvio", "DataInvio", typeof(System.DateTime), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DataSca", "DataSca", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DebitoNuovo", "DebitoNuovo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DebitoOriginale", "DebitoOriginale", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DichiaranteConiuge", "DichiaranteConiuge", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Eccezione", "Eccezione", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdAppSceltaPag", "IdAppSceltaPag", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdCrediti", "IdCrediti", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdRiga", "IdRiga", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Importo", "Importo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("ImportoRavvedimento", "ImportoRavvedimento", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("InviatoARiepilogo", "InviatoARiepilogo", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Matricola", "Matricola", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Mese", "Mese", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("NoRate", "NoRate", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("NRif", "NRif", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("NumRate", "NumRate", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("PerA", "PerA", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("PerDa", "PerDa", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("ProgrInvio", "ProgrInvio", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Ravvedimento", "Ravvedimento", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("RigaBloccata", "RigaBloccata", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("SezF24", "SezF24", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Sezione", "Sezione", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("SpostamentoConInt", "SpostamentoConInt", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("StrCodice", "StrCodice", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("TipoPag", "TipoPag", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("TipoRiga", "TipoRiga", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("UserName", "UserName", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Utilizza", "Utilizza", typeof(bool), true),
				  
		  };

        /// <summary>
        /// Mapping predefinito di colonne by-pass valore predefinito.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappingsWithDefaultValue = new Core.Data.Mapping.PropertyColumnMapping[] {
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Anno", "Anno", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "AnnoUnico", "AnnoUnico", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CausContr", "CausContr", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodEnte", "CodEnte", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodReg", "CodReg", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodSede", "CodSede", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodTrib", "CodTrib", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CompVerticale", "CompVerticale", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DataInvio", "DataInvio", typeof(System.DateTime), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DataSca", "DataSca", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DebitoNuovo", "DebitoNuovo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DebitoOriginale", "DebitoOriginale", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DichiaranteConiuge", "DichiaranteConiuge", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Eccezione", "Eccezione", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Id", "Id", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdApp", "IdApp", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdAppSceltaPag", "IdAppSceltaPag", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdCrediti", "IdCrediti", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdRiga", "IdRiga", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Importo", "Importo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "ImportoRavvedimento", "ImportoRavvedimento", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "InviatoARiepilogo", "InviatoARiepilogo", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Matricola", "Matricola", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "NoRate", "NoRate", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "NRif", "NRif", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "NumRate", "NumRate", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "PerA", "PerA", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "PerDa", "PerDa", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "ProgrInvio", "ProgrInvio", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Ravvedimento", "Ravvedimento", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "RigaBloccata", "RigaBloccata", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "SezF24", "SezF24", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Sezione", "Sezione", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "SpostamentoConInt", "SpostamentoConInt", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "StrCodice", "StrCodice", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "TipoPag", "TipoPag", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "TipoRiga", "TipoRiga", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "UserName", "UserName", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Utilizza", "Utilizza", typeof(bool), true),
				  
		  };
        /// <summary>
        /// Mapping di colonne chiave da utilizzare per eliminazioni.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
              new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
              new Core.Data.Mapping.PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
              new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
          };
        #endregion
    }
}
