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
	public class Dati_Terreni_Det
	{
		#region Properties

		#region DB_Operations
		
        /// <summary>
        /// ID:              0
        /// Oggetto DB:      AliqIci
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string AliqIci { get; set; }
		
        /// <summary>
        /// ID:              1
        /// Oggetto DB:      AliqIciPrec
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string AliqIciPrec { get; set; }
		
        /// <summary>
        /// ID:              2
        /// Oggetto DB:      AliquotaMiniImu
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double AliquotaMiniImu { get; set; }
		
        /// <summary>
        /// ID:              3
        /// Oggetto DB:      AnnoApp
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int AnnoApp { get; set; }
		
        /// <summary>
        /// ID:              4
        /// Oggetto DB:      AreaEdif
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string AreaEdif { get; set; }
		
        /// <summary>
        /// ID:              5
        /// Oggetto DB:      Canone
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Canone { get; set; }
		
        /// <summary>
        /// ID:              6
        /// Oggetto DB:      CanoneAnnoPrecedente
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double CanoneAnnoPrecedente { get; set; }
		
        /// <summary>
        /// ID:              7
        /// Oggetto DB:      CanoneAnnuo
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double CanoneAnnuo { get; set; }
		
        /// <summary>
        /// ID:              8
        /// Oggetto DB:      CanoneDataontratto
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CanoneDataontratto { get; set; }
		
        /// <summary>
        /// ID:              9
        /// Oggetto DB:      CanoneForzato
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int CanoneForzato { get; set; }
		
        /// <summary>
        /// ID:              10
        /// Oggetto DB:      CanoneNumeroContratto
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CanoneNumeroContratto { get; set; }
		
        /// <summary>
        /// ID:              11
        /// Oggetto DB:      CasPart
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CasPart { get; set; }
		
        /// <summary>
        /// ID:              12
        /// Oggetto DB:      ColDirIAP
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool ColDirIAP { get; set; }
		
        /// <summary>
        /// ID:              13
        /// Oggetto DB:      DataDa
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime DataDa { get; set; }
		
        /// <summary>
        /// ID:              14
        /// Oggetto DB:      DataIciA
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime DataIciA { get; set; }
		
        /// <summary>
        /// ID:              15
        /// Oggetto DB:      DataIrpefA
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime DataIrpefA { get; set; }
		
        /// <summary>
        /// ID:              16
        /// Oggetto DB:      Detrazione200
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool Detrazione200 { get; set; }
		
        /// <summary>
        /// ID:              17
        /// Oggetto DB:      EsenzIci
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string EsenzIci { get; set; }
		
        /// <summary>
        /// ID:              18
        /// Oggetto DB:      EsenzIrpef
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string EsenzIrpef { get; set; }
		
        /// <summary>
        /// ID:              19
        /// Oggetto DB:      ID
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      11
        /// Campo Default:   True
        /// Campo Nullable:  False
        /// </summary>
        public int ID { get; set; }
		
        /// <summary>
        /// ID:              20
        /// Oggetto DB:      IdTerreno
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int IdTerreno { get; set; }
		
        /// <summary>
        /// ID:              21
        /// Oggetto DB:      Impo
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool Impo { get; set; }
		
        /// <summary>
        /// ID:              22
        /// Oggetto DB:      ImuNonDovuta
        /// Tipo Oggetto DB: tinyint
        /// Tipo C#:         Int16
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public short ImuNonDovuta { get; set; }
		
        /// <summary>
        /// ID:              23
        /// Oggetto DB:      NonRip
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool NonRip { get; set; }
		
        /// <summary>
        /// ID:              24
        /// Oggetto DB:      PercAgr
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string PercAgr { get; set; }
		
        /// <summary>
        /// ID:              25
        /// Oggetto DB:      PercDomin
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string PercDomin { get; set; }
		
        /// <summary>
        /// ID:              26
        /// Oggetto DB:      PercUtilizzo
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string PercUtilizzo { get; set; }
		
        /// <summary>
        /// ID:              27
        /// Oggetto DB:      SIT
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string SIT { get; set; }
		
        /// <summary>
        /// ID:              28
        /// Oggetto DB:      SogIvs
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string SogIvs { get; set; }
		
        /// <summary>
        /// ID:              29
        /// Oggetto DB:      TasiAccAliq
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiAccAliq { get; set; }
		
        /// <summary>
        /// ID:              30
        /// Oggetto DB:      TasiEseRid
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int TasiEseRid { get; set; }
		
        /// <summary>
        /// ID:              31
        /// Oggetto DB:      TasiSalAliq
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiSalAliq { get; set; }
		
        /// <summary>
        /// ID:              32
        /// Oggetto DB:      Titolo
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Titolo { get; set; }
		
        /// <summary>
        /// ID:              33
        /// Oggetto DB:      ValoreICI
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double ValoreICI { get; set; }
		
        /// <summary>
        /// ID:              34
        /// Oggetto DB:      ValVen
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string ValVen { get; set; }
		#endregion
		#endregion
		#region Default_Mappings
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("AliqIci",									"AliqIci", typeof(string), true),
			new PropertyColumnMapping("AliqIciPrec",									"AliqIciPrec", typeof(string), true),
			new PropertyColumnMapping("AliquotaMiniImu",									"AliquotaMiniImu", typeof(double), true),
			new PropertyColumnMapping("AnnoApp",									"AnnoApp", typeof(int), true),
			new PropertyColumnMapping("AreaEdif",									"AreaEdif", typeof(string), true),
			new PropertyColumnMapping("Canone",									"Canone", typeof(string), true),
			new PropertyColumnMapping("CanoneAnnoPrecedente",									"CanoneAnnoPrecedente", typeof(double), true),
			new PropertyColumnMapping("CanoneAnnuo",									"CanoneAnnuo", typeof(double), true),
			new PropertyColumnMapping("CanoneDataontratto",									"CanoneDataontratto", typeof(string), true),
			new PropertyColumnMapping("CanoneForzato",									"CanoneForzato", typeof(int), true),
			new PropertyColumnMapping("CanoneNumeroContratto",									"CanoneNumeroContratto", typeof(string), true),
			new PropertyColumnMapping("CasPart",									"CasPart", typeof(string), true),
			new PropertyColumnMapping("ColDirIAP",									"ColDirIAP", typeof(bool), true),
			new PropertyColumnMapping("DataDa",									"DataDa", typeof(System.DateTime), true),
			new PropertyColumnMapping("DataIciA",									"DataIciA", typeof(System.DateTime), true),
			new PropertyColumnMapping("DataIrpefA",									"DataIrpefA", typeof(System.DateTime), true),
			new PropertyColumnMapping("Detrazione200",									"Detrazione200", typeof(bool), true),
			new PropertyColumnMapping("EsenzIci",									"EsenzIci", typeof(string), true),
			new PropertyColumnMapping("EsenzIrpef",									"EsenzIrpef", typeof(string), true),
			new PropertyColumnMapping("ID",									"ID", typeof(int), true),
			new PropertyColumnMapping("IdTerreno",									"IdTerreno", typeof(int), true),
			new PropertyColumnMapping("Impo",									"Impo", typeof(bool), true),
			new PropertyColumnMapping("ImuNonDovuta",									"ImuNonDovuta", typeof(short), true),
			new PropertyColumnMapping("NonRip",									"NonRip", typeof(bool), true),
			new PropertyColumnMapping("PercAgr",									"PercAgr", typeof(string), true),
			new PropertyColumnMapping("PercDomin",									"PercDomin", typeof(string), true),
			new PropertyColumnMapping("PercUtilizzo",									"PercUtilizzo", typeof(string), true),
			new PropertyColumnMapping("SIT",									"SIT", typeof(string), true),
			new PropertyColumnMapping("SogIvs",									"SogIvs", typeof(string), true),
			new PropertyColumnMapping("TasiAccAliq",									"TasiAccAliq", typeof(double), true),
			new PropertyColumnMapping("TasiEseRid",									"TasiEseRid", typeof(int), true),
			new PropertyColumnMapping("TasiSalAliq",									"TasiSalAliq", typeof(double), true),
			new PropertyColumnMapping("Titolo",									"Titolo", typeof(string), true),
			new PropertyColumnMapping("ValoreICI",									"ValoreICI", typeof(double), true),
			new PropertyColumnMapping("ValVen",									"ValVen", typeof(string), true)
		};
		#endregion
	}
	
}
