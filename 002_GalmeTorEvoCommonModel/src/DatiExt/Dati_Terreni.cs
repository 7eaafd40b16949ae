namespace GalmeTor.Evo.Common.Model.DatiExt
{
	using System;
	using GalmeTor.Evo.Core.Data.Mapping;

	// ===============================================
	//
	// Microsoft Visual Studio 2010
	//
	// Codice generato automaticamente.
	//
	// DATA CREAZIONE:	3/11/2019
	// ===============================================
	public class Dati_Terreni
	{
		#region Properties

		#region DB_Operations
		
        /// <summary>
        /// ID:              0
        /// Oggetto DB:      AnnoApp
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int AnnoApp { get; set; }
		
        /// <summary>
        /// ID:              1
        /// Oggetto DB:      BaseImpoImuCoeffRival
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Int32
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int BaseImpoImuCoeffRival { get; set; }
		
        /// <summary>
        /// ID:              2
        /// Oggetto DB:      BaseImpoImuRedDomRival
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double BaseImpoImuRedDomRival { get; set; }
		
        /// <summary>
        /// ID:              3
        /// Oggetto DB:      BaseImpoImuRival25
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      9
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double BaseImpoImuRival25 { get; set; }
		
        /// <summary>
        /// ID:              4
        /// Oggetto DB:      BaseImpoImuValImu
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      9
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double BaseImpoImuValImu { get; set; }
		
        /// <summary>
        /// ID:              5
        /// Oggetto DB:      CIstat
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      20
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CIstat { get; set; }
		
        /// <summary>
        /// ID:              6
        /// Oggetto DB:      CodCat
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodCat { get; set; }
		
        /// <summary>
        /// ID:              7
        /// Oggetto DB:      CodCatNew
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      20
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodCatNew { get; set; }
		
        /// <summary>
        /// ID:              8
        /// Oggetto DB:      CodRegione
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodRegione { get; set; }
		
        /// <summary>
        /// ID:              9
        /// Oggetto DB:      Comune
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Comune { get; set; }
		
        /// <summary>
        /// ID:              10
        /// Oggetto DB:      DescComune
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string DescComune { get; set; }
		
        /// <summary>
        /// ID:              11
        /// Oggetto DB:      DescProvincia
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      40
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string DescProvincia { get; set; }
		
        /// <summary>
        /// ID:              12
        /// Oggetto DB:      ID
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  False
        /// </summary>
        public int ID { get; set; }
		
        /// <summary>
        /// ID:              13
        /// Oggetto DB:      Impo
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool Impo { get; set; }
		
        /// <summary>
        /// ID:              14
        /// Oggetto DB:      Note
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      50
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Note { get; set; }
		
        /// <summary>
        /// ID:              15
        /// Oggetto DB:      ParCat
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string ParCat { get; set; }
		
        /// <summary>
        /// ID:              16
        /// Oggetto DB:      Provincia
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Provincia { get; set; }
		
        /// <summary>
        /// ID:              17
        /// Oggetto DB:      RedAgr
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double RedAgr { get; set; }
		
        /// <summary>
        /// ID:              18
        /// Oggetto DB:      RedAgr_2
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double RedAgr_2 { get; set; }
		
        /// <summary>
        /// ID:              19
        /// Oggetto DB:      RedDom
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double RedDom { get; set; }
		
        /// <summary>
        /// ID:              20
        /// Oggetto DB:      RedDom_2
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double RedDom_2 { get; set; }
		
        /// <summary>
        /// ID:              21
        /// Oggetto DB:      Regione
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Regione { get; set; }
		
        /// <summary>
        /// ID:              22
        /// Oggetto DB:      Riv7
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      19
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double Riv7 { get; set; }
		
        /// <summary>
        /// ID:              23
        /// Oggetto DB:      Riv7_2
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      19
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double Riv7_2 { get; set; }
		
        /// <summary>
        /// ID:              24
        /// Oggetto DB:      Riv8
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double Riv8 { get; set; }
		
        /// <summary>
        /// ID:              25
        /// Oggetto DB:      Riv8_2
        /// Tipo Oggetto DB: dec
        /// Tipo C#:         Double
        /// Dimensione:      5
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double Riv8_2 { get; set; }
		
        /// <summary>
        /// ID:              26
        /// Oggetto DB:      TipoCalcoloICI
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int TipoCalcoloICI { get; set; }
		
        /// <summary>
        /// ID:              27
        /// Oggetto DB:      Via
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Via { get; set; }
		
        /// <summary>
        /// ID:              28
        /// Oggetto DB:      Foglio
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Foglio { get; set; }
		#endregion
		#endregion
		#region Default_Mappings
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("AnnoApp",									"AnnoApp", typeof(int), true),
			new PropertyColumnMapping("BaseImpoImuCoeffRival",									"BaseImpoImuCoeffRival", typeof(int), true),
			new PropertyColumnMapping("BaseImpoImuRedDomRival",									"BaseImpoImuRedDomRival", typeof(double), true),
			new PropertyColumnMapping("BaseImpoImuRival25",									"BaseImpoImuRival25", typeof(double), true),
			new PropertyColumnMapping("BaseImpoImuValImu",									"BaseImpoImuValImu", typeof(double), true),
			new PropertyColumnMapping("CIstat",									"CIstat", typeof(string), true),
			new PropertyColumnMapping("CodCat",									"CodCat", typeof(string), true),
			new PropertyColumnMapping("CodCatNew",									"CodCatNew", typeof(string), true),
			new PropertyColumnMapping("CodRegione",									"CodRegione", typeof(string), true),
			new PropertyColumnMapping("Comune",									"Comune", typeof(string), true),
			new PropertyColumnMapping("DescComune",									"DescComune", typeof(string), true),
			new PropertyColumnMapping("DescProvincia",									"DescProvincia", typeof(string), true),
			new PropertyColumnMapping("ID",									"ID", typeof(int), true),
			new PropertyColumnMapping("Impo",									"Impo", typeof(bool), true),
			new PropertyColumnMapping("Note",									"Note", typeof(string), true),
			new PropertyColumnMapping("ParCat",									"ParCat", typeof(string), true),
			new PropertyColumnMapping("Provincia",									"Provincia", typeof(string), true),
			new PropertyColumnMapping("RedAgr",									"RedAgr", typeof(double), true),
			new PropertyColumnMapping("RedAgr_2",									"RedAgr_2", typeof(double), true),
			new PropertyColumnMapping("RedDom",									"RedDom", typeof(double), true),
			new PropertyColumnMapping("RedDom_2",									"RedDom_2", typeof(double), true),
			new PropertyColumnMapping("Regione",									"Regione", typeof(string), true),
			new PropertyColumnMapping("Riv7",									"Riv7", typeof(double), true),
			new PropertyColumnMapping("Riv7_2",									"Riv7_2", typeof(double), true),
			new PropertyColumnMapping("Riv8",									"Riv8", typeof(double), true),
			new PropertyColumnMapping("Riv8_2",									"Riv8_2", typeof(double), true),
			new PropertyColumnMapping("TipoCalcoloICI",									"TipoCalcoloICI", typeof(int), true),
			new PropertyColumnMapping("Via",									"Via", typeof(string), true),
			new PropertyColumnMapping("Foglio",									"Foglio", typeof(string), true)
		};
		#endregion
		#region Insert_Mappings
		/// <summary>
		/// Same rows as DefaultMappings in the same order, minus ID only, so an insert never
		/// supplies the non-nullable ID column and leaves its value to the database. Every other
		/// column is written, so 28 values go into each insert against the 29 read back through
		/// DefaultMappings. Any change to a row in DefaultMappings, whether a name, a type or the
		/// order, has to be repeated here, since the two arrays are separate copies and nothing
		/// keeps them in step; a column added to one list only would be read but never inserted, or
		/// inserted but never read. Reinserting ID here would make the insert supply that column
		/// itself.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("AnnoApp",									"AnnoApp", typeof(int), true),
			new PropertyColumnMapping("BaseImpoImuCoeffRival",									"BaseImpoImuCoeffRival", typeof(int), true),
			new PropertyColumnMapping("BaseImpoImuRedDomRival",									"BaseImpoImuRedDomRival", typeof(double), true),
			new PropertyColumnMapping("BaseImpoImuRival25",									"BaseImpoImuRival25", typeof(double), true),
			new PropertyColumnMapping("BaseImpoImuValImu",									"BaseImpoImuValImu", typeof(double), true),
			new PropertyColumnMapping("CIstat",									"CIstat", typeof(string), true),
			new PropertyColumnMapping("CodCat",									"CodCat", typeof(string), true),
			new PropertyColumnMapping("CodCatNew",									"CodCatNew", typeof(string), true),
			new PropertyColumnMapping("CodRegione",									"CodRegione", typeof(string), true),
			new PropertyColumnMapping("Comune",									"Comune", typeof(string), true),
			new PropertyColumnMapping("DescComune",									"DescComune", typeof(string), true),
			new PropertyColumnMapping("DescProvincia",									"DescProvincia", typeof(string), true),
			new PropertyColumnMapping("Impo",									"Impo", typeof(bool), true),
			new PropertyColumnMapping("Note",									"Note", typeof(string), true),
			new PropertyColumnMapping("ParCat",									"ParCat", typeof(string), true),
			new PropertyColumnMapping("Provincia",									"Provincia", typeof(string), true),
			new PropertyColumnMapping("RedAgr",									"RedAgr", typeof(double), true),
			new PropertyColumnMapping("RedAgr_2",									"RedAgr_2", typeof(double), true),
			new PropertyColumnMapping("RedDom",									"RedDom", typeof(double), true),
			new PropertyColumnMapping("RedDom_2",									"RedDom_2", typeof(double), true),
			new PropertyColumnMapping("Regione",									"Regione", typeof(string), true),
			new PropertyColumnMapping("Riv7",									"Riv7", typeof(double), true),
			new PropertyColumnMapping("Riv7_2",									"Riv7_2", typeof(double), true),
			new PropertyColumnMapping("Riv8",									"Riv8", typeof(double), true),
			new PropertyColumnMapping("Riv8_2",									"Riv8_2", typeof(double), true),
			new PropertyColumnMapping("TipoCalcoloICI",									"TipoCalcoloICI", typeof(int), true),
			new PropertyColumnMapping("Via",									"Via", typeof(string), true),
			new PropertyColumnMapping("Foglio",									"Foglio", typeof(string), true)
		};
		#endregion
	}
	
}
