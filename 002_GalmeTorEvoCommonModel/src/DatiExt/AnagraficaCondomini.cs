using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class AnagraficaCondomini
    {

        /// <summary>
        /// Parameterless constructor for the mapping layer, which sets properties after creating
        /// the record.
        /// </summary>
        public AnagraficaCondomini()
        {

        }

        /// <summary>
        /// IdCondominio is mapped as int here, but the property below is a long. Both sides must
        /// change together.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("Anno","Anno",typeof(int),true)      //Anno  
            , new PropertyColumnMapping("CodiceComune","CodiceComune",typeof(string),true)      //CodiceComune  
            , new PropertyColumnMapping("CodiceFiscale","CodiceFiscale",typeof(string),true)      //CodiceFiscale  
            , new PropertyColumnMapping("ComuneDomicilio","ComuneDomicilio",typeof(string),true)      //ComuneDomicilio  
            , new PropertyColumnMapping("Contatore","Contatore",typeof(int),true)      //Contatore  
            , new PropertyColumnMapping("DataDomanda","DataDomanda",typeof(DateTime),true)      //DataDomanda  
            , new PropertyColumnMapping("Denominazione","Denominazione",typeof(string),true)      //Denominazione  
            , new PropertyColumnMapping("Foglio","Foglio",typeof(string),true)      //Foglio  
            , new PropertyColumnMapping("IdCondominio","IdCondominio",typeof(int),true)      //IdCondominio  
            , new PropertyColumnMapping("IndirizzoDomicilio","IndirizzoDomicilio",typeof(string),true)      //IndirizzoDomicilio  
            , new PropertyColumnMapping("IP","IP",typeof(string),true)      //IP  
            , new PropertyColumnMapping("NumeroDomanda","NumeroDomanda",typeof(string),true)      //NumeroDomanda  
            , new PropertyColumnMapping("Particella1","Particella1",typeof(string),true)      //Particella1  
            , new PropertyColumnMapping("Particella2","Particella2",typeof(string),true)      //Particella2  
            , new PropertyColumnMapping("ProvinciaDomicilio","ProvinciaDomicilio",typeof(string),true)      //ProvinciaDomicilio  
            , new PropertyColumnMapping("ProvinciaUfficioAgenziaDomanda","ProvinciaUfficioAgenziaDomanda",typeof(string),true)      //ProvinciaUfficioAgenziaDomanda  
            , new PropertyColumnMapping("SezioneUrbana","SezioneUrbana",typeof(string),true)      //SezioneUrbana  
            , new PropertyColumnMapping("SorgenteGestione","SorgenteGestione",typeof(string),true)      //SorgenteGestione  
            , new PropertyColumnMapping("Subalterno","Subalterno",typeof(string),true)      //Subalterno  
            , new PropertyColumnMapping("TU","TU",typeof(string),true)      //TU  
            };
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public long IdCondominio { get; set; }
        public int Anno { get; set; }
        public string CodiceFiscale { get; set; }
        public string Denominazione { get; set; }
        public string ComuneDomicilio { get; set; }
        public string ProvinciaDomicilio { get; set; }
        public string IndirizzoDomicilio { get; set; }
        public string CodiceComune { get; set; }
        /// <summary>
        /// TU and IP are kept under these exact names, and the mapping entries refer to them by
        /// those strings.
        /// </summary>
        public string TU { get; set; }
        public string IP { get; set; }
        public string SezioneUrbana { get; set; }
        public string Foglio { get; set; }
        public string Particella1 { get; set; }
        public string Particella2 { get; set; }
        public string Subalterno { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a missing request date shows up as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataDomanda { get; set; }
        public string NumeroDomanda { get; set; }
        public string ProvinciaUfficioAgenziaDomanda { get; set; }
        public string SorgenteGestione { get; set; }
        /// <summary>
        /// Contatore is a plain int column with no identity flag in its mapping.
        /// </summary>
        public int Contatore { get; set; }
    }
}
