/*
 * Holds one F24_Crediti record as plain settable properties, with no logic, plus three static
 * arrays of Core.Data.Mapping.PropertyColumnMapping that pair each property name with a column of
 * the same name and type. DefaultMappings and DefaultMappingsWithDefaultValue both list all 33
 * properties in the same alphabetical order and with the same types. The second differs only by a
 * leading true argument on every entry. DeleteMappings names just Anno, CodTrib and IdApp. The
 * arrays are static readonly, so the references are fixed but their elements are shared by every
 * caller and can still be replaced in place.
 */
namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// The mapping entries refer to properties only through string literals, not nameof, so
    /// renaming or retyping a property still compiles but leaves the maps on the old name or type.
    /// Any such change must be repeated by hand in DefaultMappings and
    /// DefaultMappingsWithDefaultValue, and also in DeleteMappings for Anno, CodTrib and IdApp.
    /// </summary>
    public class F24_Crediti
    {
        /// <summary>
        /// Stored as short. It is one of the three columns listed in DeleteMappings, together with
        /// CodTrib and IdApp, so its value forms part of the key those mappings name.
        /// </summary>
        public short Anno { get; set; }
        /// <summary>
        /// Kept apart from Anno. Nothing in this class copies one into the other, so each must be
        /// set on its own.
        /// </summary>
        public short AnnoOriginale { get; set; }
        /// <summary>
        /// An int, unlike the short Anno. Both default arrays also declare it as int, so a change
        /// of width means editing the property and both typeof entries together.
        /// </summary>
        public int AnnoUnico { get; set; }
        /// <summary>
        /// Like every string property here, it stays null until assigned, because no initializer is
        /// given.
        /// </summary>
        public string CausContr { get; set; }
        public string CodEnte { get; set; }
        public string CodPosiz { get; set; }
        public string CodReg { get; set; }
        public string CodSede { get; set; }
        /// <summary>
        /// Second column of DeleteMappings and the only string among its three keys, so a null or
        /// differently cased value gives a different key.
        /// </summary>
        public string CodTrib { get; set; }
        /// <summary>
        /// Held as a double, like Importo. The class keeps no rule tying the two amounts, so each
        /// is stored exactly as written.
        /// </summary>
        public double CreditoNuovo { get; set; }
        /// <summary>
        /// A bool with no initializer, so a new instance reads false until set.
        /// </summary>
        public bool DaF24 { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an instance that never had it assigned holds
        /// DateTime.MinValue, not null. Code that must spot an unset date has to compare against
        /// that value.
        /// </summary>
        public System.DateTime DataInvio { get; set; }
        public string DichiaranteConiuge { get; set; }
        /// <summary>
        /// Only a flag on the object, and setting it removes nothing by itself. It is not among the
        /// DeleteMappings columns.
        /// </summary>
        public bool Eliminato { get; set; }
        /// <summary>
        /// Not part of DeleteMappings. Two instances with different Id values but equal Anno,
        /// CodTrib and IdApp therefore share the same delete key.
        /// </summary>
        public  int Id { get; set; }
        /// <summary>
        /// Third key column of DeleteMappings, typed int there and here.
        /// </summary>
        public int IdApp { get; set; }
        /// <summary>
        /// Stands beside Id the way AnnoOriginale and MeseOriginale stand beside Anno and Mese. No
        /// code here keeps any pair in step.
        /// </summary>
        public int IdOriginale { get; set; }
        public double Importo { get; set; }
        public bool InviatoARiepilogo { get; set; }
        public string Matricola { get; set; }
        /// <summary>
        /// An int with no range check, so 0, 13 or a negative value are all accepted as written.
        /// </summary>
        public int Mese { get; set; }
        /// <summary>
        /// Independent of Mese. Like it, it starts at 0 on a new instance.
        /// </summary>
        public int MeseOriginale { get; set; }
        public string NRif { get; set; }
        public string PerA { get; set; }
        public string PerDa { get; set; }
        /// <summary>
        /// Starts at 0 on a new instance. Nothing here increments it or keeps it unique.
        /// </summary>
        public int ProgrInvio { get; set; }
        public string Provenienza { get; set; }
        public string Rate { get; set; }
        /// <summary>
        /// A short, matching the typeof(short) in both default arrays. A wider column type would
        /// need all three places changed.
        /// </summary>
        public short Sezione { get; set; }
        public string StrCodice { get; set; }
        public string StrDebiti { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Last in alphabetical order, and likewise the final entry in each default array. A new
        /// property should be slotted into both arrays by the same name order if the tables are to
        /// stay easy to compare.
        /// </summary>
        public bool Utilizza { get; set; }

		#region Mappings

		/// <summary>
		/// Mapping predefinito di colonne.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
				  new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("AnnoOriginale", "AnnoOriginale", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CausContr", "CausContr", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodEnte", "CodEnte", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodReg", "CodReg", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodSede", "CodSede", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("CreditoNuovo", "CreditoNuovo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DaF24", "DaF24", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DataInvio", "DataInvio", typeof(System.DateTime), true),
				  new Core.Data.Mapping.PropertyColumnMapping("DichiaranteConiuge", "DichiaranteConiuge", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Eliminato", "Eliminato", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("IdOriginale", "IdOriginale", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Importo", "Importo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping("InviatoARiepilogo", "InviatoARiepilogo", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Matricola", "Matricola", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Mese", "Mese", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("MeseOriginale", "MeseOriginale", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("NRif", "NRif", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("PerA", "PerA", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("PerDa", "PerDa", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("ProgrInvio", "ProgrInvio", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Rate", "Rate", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Sezione", "Sezione", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping("StrCodice", "StrCodice", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("StrDebiti", "StrDebiti", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("UserName", "UserName", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping("Utilizza", "Utilizza", typeof(bool), true),
				  
		  };

		/// <summary>
		/// Mapping predefinito di colonne by-pass valore predefinito.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappingsWithDefaultValue = new Core.Data.Mapping.PropertyColumnMapping[] {
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Anno", "Anno", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "AnnoOriginale", "AnnoOriginale", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "AnnoUnico", "AnnoUnico", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CausContr", "CausContr", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodEnte", "CodEnte", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodPosiz", "CodPosiz", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodReg", "CodReg", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodSede", "CodSede", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CodTrib", "CodTrib", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "CreditoNuovo", "CreditoNuovo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DaF24", "DaF24", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DataInvio", "DataInvio", typeof(System.DateTime), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "DichiaranteConiuge", "DichiaranteConiuge", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Id", "Id", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdApp", "IdApp", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "IdOriginale", "IdOriginale", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Importo", "Importo", typeof(double), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "InviatoARiepilogo", "InviatoARiepilogo", typeof(bool), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Matricola", "Matricola", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "MeseOriginale", "MeseOriginale", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "NRif", "NRif", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "PerA", "PerA", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "PerDa", "PerDa", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "ProgrInvio", "ProgrInvio", typeof(int), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Rate", "Rate", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "Sezione", "Sezione", typeof(short), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "StrCodice", "StrCodice", typeof(string), true),
				  new Core.Data.Mapping.PropertyColumnMapping(true, "StrDebiti", "StrDebiti", typeof(string), true),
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
