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
	// DATA CREAZIONE:	28/10/2019
	// ===============================================
	public class Dati_Fabbricati_Det
	{
		#region Properties

		#region DB_Operations
		
        /// <summary>
        /// ID:              0
        /// Oggetto DB:      AlICI
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime AlICI { get; set; }
		
        /// <summary>
        /// ID:              1
        /// Oggetto DB:      AliqICIAnno
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double AliqICIAnno { get; set; }
		
        /// <summary>
        /// ID:              2
        /// Oggetto DB:      AliqICIAnnoPrec
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double AliqICIAnnoPrec { get; set; }
		
        /// <summary>
        /// ID:              3
        /// Oggetto DB:      AliquotaMiniImu
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double AliquotaMiniImu { get; set; }
		
        /// <summary>
        /// ID:              4
        /// Oggetto DB:      AlIrpef
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime AlIrpef { get; set; }
		
        /// <summary>
        /// ID:              5
        /// Oggetto DB:      AnnoApp
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int AnnoApp { get; set; }
		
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
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int CanoneForzato { get; set; }
		
        /// <summary>
        /// ID:              10
        /// Oggetto DB:      CanoneLordo
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double CanoneLordo { get; set; }
		
        /// <summary>
        /// ID:              11
        /// Oggetto DB:      CanoneNumeroContratto
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CanoneNumeroContratto { get; set; }
		
        /// <summary>
        /// ID:              12
        /// Oggetto DB:      CasiParticolariImu
        /// Tipo Oggetto DB: tinyint
        /// Tipo C#:         Int16
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public short CasiParticolariImu { get; set; }
		
        /// <summary>
        /// ID:              13
        /// Oggetto DB:      CasoPart
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int CasoPart { get; set; }
		
        /// <summary>
        /// ID:              14
        /// Oggetto DB:      CedolareSecca
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool CedolareSecca { get; set; }
		
        /// <summary>
        /// ID:              15
        /// Oggetto DB:      CodUtilizzo
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int CodUtilizzo { get; set; }
		
        /// <summary>
        /// ID:              16
        /// Oggetto DB:      ContribDimor
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int ContribDimor { get; set; }
		
        /// <summary>
        /// ID:              17
        /// Oggetto DB:      Correlato
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool Correlato { get; set; }
		
        /// <summary>
        /// ID:              18
        /// Oggetto DB:      Dal
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime Dal { get; set; }
		
        /// <summary>
        /// ID:              19
        /// Oggetto DB:      DetrazioneMiniImu
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrazioneMiniImu { get; set; }
		
        /// <summary>
        /// ID:              20
        /// Oggetto DB:      DetrazioneMiniImuNonRipr
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrazioneMiniImuNonRipr { get; set; }
		
        /// <summary>
        /// ID:              21
        /// Oggetto DB:      DetrazNonRiprAcconto
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrazNonRiprAcconto { get; set; }
		
        /// <summary>
        /// ID:              22
        /// Oggetto DB:      DetrazNonRiprSaldo
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrazNonRiprSaldo { get; set; }
		
        /// <summary>
        /// ID:              23
        /// Oggetto DB:      DetrICIAnno
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrICIAnno { get; set; }
		
        /// <summary>
        /// ID:              24
        /// Oggetto DB:      DetrICIAnnoPrec
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double DetrICIAnnoPrec { get; set; }
		
        /// <summary>
        /// ID:              25
        /// Oggetto DB:      EseRidICI
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int EseRidICI { get; set; }
		
        /// <summary>
        /// ID:              26
        /// Oggetto DB:      EseRidIrpef
        /// Tipo Oggetto DB: tinyint
        /// Tipo C#:         Int32
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int EseRidIrpef { get; set; }
		
        /// <summary>
        /// ID:              27
        /// Oggetto DB:      FabbRuraleAcconto
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool FabbRuraleAcconto { get; set; }
		
        /// <summary>
        /// ID:              28
        /// Oggetto DB:      FabbRuraleSaldo
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool FabbRuraleSaldo { get; set; }
		
        /// <summary>
        /// ID:              29
        /// Oggetto DB:      ICIAnnoPrec
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double ICIAnnoPrec { get; set; }
		
        /// <summary>
        /// ID:              30
        /// Oggetto DB:      IdFabb
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int IdFabb { get; set; }
		
        /// <summary>
        /// ID:              31
        /// Oggetto DB:      IdSql
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int IdSql { get; set; }
		
        /// <summary>
        /// ID:              32
        /// Oggetto DB:      Impo
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool Impo { get; set; }
		
        /// <summary>
        /// ID:              33
        /// Oggetto DB:      NonRip
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool NonRip { get; set; }
		
        /// <summary>
        /// ID:              34
        /// Oggetto DB:      PercPoss
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double PercPoss { get; set; }
		
        /// <summary>
        /// ID:              35
        /// Oggetto DB:      PertCod
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int PertCod { get; set; }
		
        /// <summary>
        /// ID:              36
        /// Oggetto DB:      PertCod_New
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      18
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string PertCod_New { get; set; }
		
        /// <summary>
        /// ID:              37
        /// Oggetto DB:      SIT
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int SIT { get; set; }
		
        /// <summary>
        /// ID:              38
        /// Oggetto DB:      TasiAccAliq
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiAccAliq { get; set; }
		
        /// <summary>
        /// ID:              39
        /// Oggetto DB:      TasiAccDetr
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiAccDetr { get; set; }
		
        /// <summary>
        /// ID:              40
        /// Oggetto DB:      TasiAccRurale
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool TasiAccRurale { get; set; }
		
        /// <summary>
        /// ID:              41
        /// Oggetto DB:      TasiEseRid
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int TasiEseRid { get; set; }
		
        /// <summary>
        /// ID:              42
        /// Oggetto DB:      TasiPerRip
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiPerRip { get; set; }
		
        /// <summary>
        /// ID:              43
        /// Oggetto DB:      TasiSalAliq
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiSalAliq { get; set; }
		
        /// <summary>
        /// ID:              44
        /// Oggetto DB:      TasiSalDetr
        /// Tipo Oggetto DB: float
        /// Tipo C#:         Double
        /// Dimensione:      8
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public double TasiSalDetr { get; set; }
		
        /// <summary>
        /// ID:              45
        /// Oggetto DB:      TasiSalRurale
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool TasiSalRurale { get; set; }
		
        /// <summary>
        /// ID:              46
        /// Oggetto DB:      TasiTipoSogg
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string TasiTipoSogg { get; set; }
		#endregion
		#endregion
		#region Default_Mappings
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("AlICI",									"AlICI", typeof(System.DateTime), true),
			new PropertyColumnMapping("AliqICIAnno",									"AliqICIAnno", typeof(double), true),
			new PropertyColumnMapping("AliqICIAnnoPrec",									"AliqICIAnnoPrec", typeof(double), true),
			new PropertyColumnMapping("AliquotaMiniImu",									"AliquotaMiniImu", typeof(double), true),
			new PropertyColumnMapping("AlIrpef",									"AlIrpef", typeof(System.DateTime), true),
			new PropertyColumnMapping("AnnoApp",									"AnnoApp", typeof(int), true),
			new PropertyColumnMapping("CanoneAnnoPrecedente",									"CanoneAnnoPrecedente", typeof(double), true),
			new PropertyColumnMapping("CanoneAnnuo",									"CanoneAnnuo", typeof(double), true),
			new PropertyColumnMapping("CanoneDataontratto",									"CanoneDataontratto", typeof(string), true),
			new PropertyColumnMapping("CanoneForzato",									"CanoneForzato", typeof(int), true),
			new PropertyColumnMapping("CanoneLordo",									"CanoneLordo", typeof(double), true),
			new PropertyColumnMapping("CanoneNumeroContratto",									"CanoneNumeroContratto", typeof(string), true),
			new PropertyColumnMapping("CasiParticolariImu",									"CasiParticolariImu", typeof(short), true),
			new PropertyColumnMapping("CasoPart",									"CasoPart", typeof(int), true),
			new PropertyColumnMapping("CedolareSecca",									"CedolareSecca", typeof(bool), true),
			new PropertyColumnMapping("CodUtilizzo",									"CodUtilizzo", typeof(int), true),
			new PropertyColumnMapping("ContribDimor",									"ContribDimor", typeof(int), true),
			new PropertyColumnMapping("Correlato",									"Correlato", typeof(bool), true),
			new PropertyColumnMapping("Dal",									"Dal", typeof(System.DateTime), true),
			new PropertyColumnMapping("DetrazioneMiniImu",									"DetrazioneMiniImu", typeof(double), true),
			new PropertyColumnMapping("DetrazioneMiniImuNonRipr",									"DetrazioneMiniImuNonRipr", typeof(double), true),
			new PropertyColumnMapping("DetrazNonRiprAcconto",									"DetrazNonRiprAcconto", typeof(double), true),
			new PropertyColumnMapping("DetrazNonRiprSaldo",									"DetrazNonRiprSaldo", typeof(double), true),
			new PropertyColumnMapping("DetrICIAnno",									"DetrICIAnno", typeof(double), true),
			new PropertyColumnMapping("DetrICIAnnoPrec",									"DetrICIAnnoPrec", typeof(double), true),
			new PropertyColumnMapping("EseRidICI",									"EseRidICI", typeof(int), true),
			new PropertyColumnMapping("EseRidIrpef",									"EseRidIrpef", typeof(int), true),
			new PropertyColumnMapping("FabbRuraleAcconto",									"FabbRuraleAcconto", typeof(bool), true),
			new PropertyColumnMapping("FabbRuraleSaldo",									"FabbRuraleSaldo", typeof(bool), true),
			new PropertyColumnMapping("ICIAnnoPrec",									"ICIAnnoPrec", typeof(double), true),
			new PropertyColumnMapping("IdFabb",									"IdFabb", typeof(int), true),
			new PropertyColumnMapping("IdSql",									"IdSql", typeof(int), true),
			new PropertyColumnMapping("Impo",									"Impo", typeof(bool), true),
			new PropertyColumnMapping("NonRip",									"NonRip", typeof(bool), true),
			new PropertyColumnMapping("PercPoss",									"PercPoss", typeof(double), true),
			new PropertyColumnMapping("PertCod",									"PertCod", typeof(int), true),
			new PropertyColumnMapping("PertCod_New",									"PertCod_New", typeof(string), true),
			new PropertyColumnMapping("SIT",									"SIT", typeof(int), true),
			new PropertyColumnMapping("TasiAccAliq",									"TasiAccAliq", typeof(double), true),
			new PropertyColumnMapping("TasiAccDetr",									"TasiAccDetr", typeof(double), true),
			new PropertyColumnMapping("TasiAccRurale",									"TasiAccRurale", typeof(bool), true),
			new PropertyColumnMapping("TasiEseRid",									"TasiEseRid", typeof(int), true),
			new PropertyColumnMapping("TasiPerRip",									"TasiPerRip", typeof(double), true),
			new PropertyColumnMapping("TasiSalAliq",									"TasiSalAliq", typeof(double), true),
			new PropertyColumnMapping("TasiSalDetr",									"TasiSalDetr", typeof(double), true),
			new PropertyColumnMapping("TasiSalRurale",									"TasiSalRurale", typeof(bool), true),
			new PropertyColumnMapping("TasiTipoSogg",									"TasiTipoSogg", typeof(string), true)
		};
		#endregion
	}
	
}
