using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class LiquidazioneModuli
    {

        /// <summary>
        /// Parameterless constructor, needed so the mapping layer can create the record before
        /// setting its columns.
        /// </summary>
        public LiquidazioneModuli()
        {

        }

        /// <summary>
        /// The column set without OperazioniStraordinarie. Rows read with it leave that property at
        /// 0.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("Id","Id",typeof(long),false,true)      //Id  
            , new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            , new PropertyColumnMapping("Modulo","Modulo",typeof(int),true)      //Modulo  
            , new PropertyColumnMapping("PeriodicitaIva","PeriodicitaIva",typeof(int),true)      //PeriodicitaIva  
            , new PropertyColumnMapping("Mese","Mese",typeof(int),true)      //Mese  
            , new PropertyColumnMapping("Trimestre","Trimestre",typeof(int),true)      //Trimestre  
            , new PropertyColumnMapping("Subforniture","Subforniture",typeof(int),true)      //Subforniture  
            , new PropertyColumnMapping("EventiEccezionali","EventiEccezionali",typeof(string),true)      //EventiEccezionali  
            , new PropertyColumnMapping("Situazione","Situazione",typeof(int),true)      //Situazione  
            , new PropertyColumnMapping("StringaIdCont","StringaIdCont",typeof(string),true)      //StringaIdCont  
            };

        /// <summary>
        /// DefaultMappings plus OperazioniStraordinarie as the last column. Choose it only where
        /// the table has that column.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsV1 =    {
            new PropertyColumnMapping("Id","Id",typeof(long),false,true)      //Id  
            , new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            , new PropertyColumnMapping("Modulo","Modulo",typeof(int),true)      //Modulo  
            , new PropertyColumnMapping("PeriodicitaIva","PeriodicitaIva",typeof(int),true)      //PeriodicitaIva  
            , new PropertyColumnMapping("Mese","Mese",typeof(int),true)      //Mese  
            , new PropertyColumnMapping("Trimestre","Trimestre",typeof(int),true)      //Trimestre  
            , new PropertyColumnMapping("Subforniture","Subforniture",typeof(int),true)      //Subforniture  
            , new PropertyColumnMapping("EventiEccezionali","EventiEccezionali",typeof(string),true)      //EventiEccezionali  
            , new PropertyColumnMapping("Situazione","Situazione",typeof(int),true)      //Situazione  
            , new PropertyColumnMapping("StringaIdCont","StringaIdCont",typeof(string),true)      //StringaIdCont  
            , new PropertyColumnMapping("OperazioniStraordinarie","OperazioniStraordinarie",typeof(int),true)      //OperazioniStraordinarie  
            };

        /// <summary>
        /// Keyed on Periodo alone, so it matches every module row of the period.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeletePeriodoMappings =    {
            new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            };
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public long Id { get; set; }
        public int Periodo { get; set; }
        public int Modulo { get; set; }
        public int PeriodicitaIva { get; set; }
        public int Mese { get; set; }
        public int Trimestre { get; set; }
        public int Subforniture { get; set; }
        public string EventiEccezionali { get; set; }
        public int Situazione { get; set; }
        /// <summary>
        /// StringaIdCont is text, unlike the int IdCont in LiquidazioneAttivita, so it can hold
        /// more than one value in a single field.
        /// </summary>
        public string StringaIdCont { get; set; }
        public int OperazioniStraordinarie { get; set; }
    }
}
