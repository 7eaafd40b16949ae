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
	// DATA CREAZIONE:	6/11/2019
	// ===============================================
	public class Dati_Fabbricati_Sez8
	{
		#region Properties

		#region DB_Operations
		
        /// <summary>
        /// ID:              0
        /// Oggetto DB:      Anno
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int Anno { get; set; }
		
        /// <summary>
        /// ID:              1
        /// Oggetto DB:      AnnoApp
        /// Tipo Oggetto DB: number
        /// Tipo C#:         Int32
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int AnnoApp { get; set; }
		
        /// <summary>
        /// ID:              2
        /// Oggetto DB:      CodCom
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodCom { get; set; }
		
        /// <summary>
        /// ID:              3
        /// Oggetto DB:      CodiceIdentificativoContratto
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      26
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodiceIdentificativoContratto { get; set; }
		
        /// <summary>
        /// ID:              4
        /// Oggetto DB:      CodUff
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      10
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string CodUff { get; set; }
		
        /// <summary>
        /// ID:              5
        /// Oggetto DB:      Comune
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      50
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Comune { get; set; }
		
        /// <summary>
        /// ID:              6
        /// Oggetto DB:      ContrattiInf30Giorni
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool ContrattiInf30Giorni { get; set; }
		
        /// <summary>
        /// ID:              7
        /// Oggetto DB:      Dal
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime Dal { get; set; }
		
        /// <summary>
        /// ID:              8
        /// Oggetto DB:      Data
        /// Tipo Oggetto DB: datetime
        /// Tipo C#:         DateTime
        /// Dimensione:      3
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public System.DateTime Data { get; set; }
		
        /// <summary>
        /// ID:              9
        /// Oggetto DB:      IdFabb
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int IdFabb { get; set; }
		
        /// <summary>
        /// ID:              10
        /// Oggetto DB:      IdSQL
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int IdSQL { get; set; }
		
        /// <summary>
        /// ID:              11
        /// Oggetto DB:      ModNum
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int ModNum { get; set; }
		
        /// <summary>
        /// ID:              12
        /// Oggetto DB:      NOrd
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int NOrd { get; set; }
		
        /// <summary>
        /// ID:              13
        /// Oggetto DB:      Numero
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      20
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Numero { get; set; }
		
        /// <summary>
        /// ID:              14
        /// Oggetto DB:      NumeroModNum
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int NumeroModNum { get; set; }
		
        /// <summary>
        /// ID:              15
        /// Oggetto DB:      NumeroRigo
        /// Tipo Oggetto DB: int
        /// Tipo C#:         Int32
        /// Dimensione:      4
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public int NumeroRigo { get; set; }
		
        /// <summary>
        /// ID:              16
        /// Oggetto DB:      Prov
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      30
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Prov { get; set; }
		
        /// <summary>
        /// ID:              17
        /// Oggetto DB:      Serie
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      6
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Serie { get; set; }
		
        /// <summary>
        /// ID:              18
        /// Oggetto DB:      Sottonumero
        /// Tipo Oggetto DB: nvarchar
        /// Tipo C#:         String
        /// Dimensione:      10
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public string Sottonumero { get; set; }
		
        /// <summary>
        /// ID:              19
        /// Oggetto DB:      StatoDiEmergenza
        /// Tipo Oggetto DB: bit
        /// Tipo C#:         Boolean
        /// Dimensione:      1
        /// Campo Default:   True
        /// Campo Nullable:  True
        /// </summary>
        public bool StatoDiEmergenza { get; set; }
		#endregion
		#endregion
		#region Default_Mappings
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno",									"Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoApp",									"AnnoApp", typeof(int), true),
			new PropertyColumnMapping("CodCom",									"CodCom", typeof(string), true),
			new PropertyColumnMapping("CodiceIdentificativoContratto",									"CodiceIdentificativoContratto", typeof(string), true),
			new PropertyColumnMapping("CodUff",									"CodUff", typeof(string), true),
			new PropertyColumnMapping("Comune",									"Comune", typeof(string), true),
			new PropertyColumnMapping("ContrattiInf30Giorni",									"ContrattiInf30Giorni", typeof(bool), true),
			new PropertyColumnMapping("Dal",									"Dal", typeof(System.DateTime), true),
			new PropertyColumnMapping("Data",									"Data", typeof(System.DateTime), true),
			new PropertyColumnMapping("IdFabb",									"IdFabb", typeof(int), true),
			new PropertyColumnMapping("IdSQL",									"IdSQL", typeof(int), true),
			new PropertyColumnMapping("ModNum",									"ModNum", typeof(int), true),
			new PropertyColumnMapping("NOrd",									"NOrd", typeof(int), true),
			new PropertyColumnMapping("Numero",									"Numero", typeof(string), true),
			new PropertyColumnMapping("NumeroModNum",									"NumeroModNum", typeof(int), true),
			new PropertyColumnMapping("NumeroRigo",									"NumeroRigo", typeof(int), true),
			new PropertyColumnMapping("Prov",									"Prov", typeof(string), true),
			new PropertyColumnMapping("Serie",									"Serie", typeof(string), true),
			new PropertyColumnMapping("Sottonumero",									"Sottonumero", typeof(string), true),
			new PropertyColumnMapping("StatoDiEmergenza",									"StatoDiEmergenza", typeof(bool), true)
		};
		#endregion
	}
	
}
