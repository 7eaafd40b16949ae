/*
 * Holds one row as fourteen auto-properties and offers six static mapping arrays, each listing a
 * different subset of them as a property name with a CLR type. DefaultMappings and
 * DefaultMappingsV1 cover the full row and differ only by two compensation columns. The four short
 * arrays name just Periodo, or the Abilitata and compensation flags. The array a caller passes
 * decides which properties take part, so a property missing from that array is not covered by it.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class LiquidazioneAttivita
    {

        /// <summary>
        /// Leaves every property at its default, so Id starts at 0 and the strings at null.
        /// </summary>
        public LiquidazioneAttivita()
        {

        }

        /// <summary>
        /// Twelve entries: the full row minus CompensazioneImpostaDaContabilita and
        /// CompensazioneImpostaForzata. Id alone uses the five-argument constructor, passing false
        /// then true where every other entry passes true. The mapping layer therefore receives it
        /// with different settings from the rest of the row.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("Id","Id",typeof(long),false,true)      //Id  
            , new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            , new PropertyColumnMapping("IdCont","IdCont",typeof(int),true)      //IdCont  
            , new PropertyColumnMapping("CodiceAttivita","CodiceAttivita",typeof(string),true)      //CodiceAttivita  
            , new PropertyColumnMapping("DescrizioneAttivita","DescrizioneAttivita",typeof(string),true)      //DescrizioneAttivita  
            , new PropertyColumnMapping("PeriodicitaIva","PeriodicitaIva",typeof(int),true)      //PeriodicitaIva  
            , new PropertyColumnMapping("CompensazioneImposta","CompensazioneImposta",typeof(int),true)      //CompensazioneImposta  
            , new PropertyColumnMapping("Riporta","Riporta",typeof(int),true)      //Riporta  
            , new PropertyColumnMapping("Abilitata","Abilitata",typeof(int),true)      //Abilitata  
            , new PropertyColumnMapping("Storicizzato","Storicizzato",typeof(int),true)      //Storicizzato  
            , new PropertyColumnMapping("UtenteStor","UtenteStor",typeof(string),true)      //UtenteStor  
            , new PropertyColumnMapping("DataStor","DataStor",typeof(string),true)      //DataStor  
            };

        /// <summary>
        /// Same as DefaultMappings plus the two compensation columns, inserted between
        /// CompensazioneImposta and Riporta to follow the property order. With 14 entries it is the
        /// only array in the file that covers every property.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsV1 =    {
            new PropertyColumnMapping("Id","Id",typeof(long),false,true)      //Id  
            , new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            , new PropertyColumnMapping("IdCont","IdCont",typeof(int),true)      //IdCont  
            , new PropertyColumnMapping("CodiceAttivita","CodiceAttivita",typeof(string),true)      //CodiceAttivita  
            , new PropertyColumnMapping("DescrizioneAttivita","DescrizioneAttivita",typeof(string),true)      //DescrizioneAttivita  
            , new PropertyColumnMapping("PeriodicitaIva","PeriodicitaIva",typeof(int),true)      //PeriodicitaIva  
            , new PropertyColumnMapping("CompensazioneImposta","CompensazioneImposta",typeof(int),true)      //CompensazioneImposta  
            , new PropertyColumnMapping("CompensazioneImpostaDaContabilita","CompensazioneImpostaDaContabilita",typeof(int),true)      //CompensazioneImpostaDaContabilita  
            , new PropertyColumnMapping("CompensazioneImpostaForzata","CompensazioneImpostaForzata",typeof(int),true)      //CompensazioneImpostaForzata  
            , new PropertyColumnMapping("Riporta","Riporta",typeof(int),true)      //Riporta  
            , new PropertyColumnMapping("Abilitata","Abilitata",typeof(int),true)      //Abilitata  
            , new PropertyColumnMapping("Storicizzato","Storicizzato",typeof(int),true)      //Storicizzato  
            , new PropertyColumnMapping("UtenteStor","UtenteStor",typeof(string),true)      //UtenteStor  
            , new PropertyColumnMapping("DataStor","DataStor",typeof(string),true)      //DataStor  
            };

        /// <summary>
        /// Holds Periodo alone, with the same content as WherePeriodoMappings; the two arrays are
        /// separate instances, so editing one leaves the other unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeletePeriodoMappings =    {
            new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            };

        /// <summary>
        /// Lists only Abilitata, which is an int flag rather than a bool.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetAbilitatoMappings =    {
            new PropertyColumnMapping("Abilitata","Abilitata",typeof(int),true)      //Abilitata  
            };

        /// <summary>
        /// Names Abilitata, CompensazioneImposta and CompensazioneImpostaForzata but not
        /// CompensazioneImpostaDaContabilita, so that column is outside this subset.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetAbilitatoCompensazioneMappings =    {
            new PropertyColumnMapping("Abilitata","Abilitata",typeof(int),true)      //Abilitata  
            , new PropertyColumnMapping("CompensazioneImposta","CompensazioneImposta",typeof(int),true)      //CompensazioneImposta  
            , new PropertyColumnMapping("CompensazioneImpostaForzata","CompensazioneImpostaForzata",typeof(int),true)      //CompensazioneImpostaForzata  
            };

        public static readonly PropertyColumnMapping[] WherePeriodoMappings =    {
            new PropertyColumnMapping("Periodo","Periodo",typeof(int),true)      //Periodo  
            };
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public long Id { get; set; }
        /// <summary>
        /// Periodo appears in DefaultMappings, DefaultMappingsV1, DeletePeriodoMappings and
        /// WherePeriodoMappings, but in neither of the two Abilitata arrays.
        /// </summary>
        public int Periodo { get; set; }
        public int IdCont { get; set; }
        public string CodiceAttivita { get; set; }
        public string DescrizioneAttivita { get; set; }
        public int PeriodicitaIva { get; set; }
        public int CompensazioneImposta { get; set; }
        /// <summary>
        /// Listed only in DefaultMappingsV1; DefaultMappings has no entry for it.
        /// </summary>
        public int CompensazioneImpostaDaContabilita { get; set; }
        /// <summary>
        /// Appears in DefaultMappingsV1 and SetAbilitatoCompensazioneMappings but not in
        /// DefaultMappings.
        /// </summary>
        public int CompensazioneImpostaForzata { get; set; }
        public int Riporta { get; set; }
        public int Abilitata { get; set; }
        public int Storicizzato { get; set; }
        public string UtenteStor { get; set; }
        /// <summary>
        /// DataStor is a string in the property and in both default arrays, so any date it carries
        /// is kept as text and its format is not checked here.
        /// </summary>
        public string DataStor { get; set; }
    }
}
