using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class Anagrafica_Percipienti
    {

        /// <summary>
        /// Parameterless constructor so the record can be created empty and then filled from a row.
        /// </summary>
        public Anagrafica_Percipienti()
        {

        }

        /// <summary>
        /// Id is mapped with both flags false, unlike the identity-style Id of the liquidation
        /// records. The value must be supplied rather than generated.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("Id","Id",typeof(long),false,false)      //Id  
            , new PropertyColumnMapping("Anno","Anno",typeof(int),true)      //Anno  
            , new PropertyColumnMapping("Cognome","Cognome",typeof(string),true)      //Cognome  
            , new PropertyColumnMapping("Nome","Nome",typeof(string),true)      //Nome  
            , new PropertyColumnMapping("CodiceFiscale","CodiceFiscale",typeof(string),true)      //CodiceFiscale  
            , new PropertyColumnMapping("DataNascita","DataNascita",typeof(DateTime),true)      //DataNascita  
            , new PropertyColumnMapping("ComuneNascita","ComuneNascita",typeof(string),true)      //ComuneNascita  
            , new PropertyColumnMapping("ProvinciaNascita","ProvinciaNascita",typeof(string),true)      //ProvinciaNascita  
            , new PropertyColumnMapping("Sesso","Sesso",typeof(string),true)      //Sesso  
            , new PropertyColumnMapping("ComuneRes","ComuneRes",typeof(string),true)      //ComuneRes  
            , new PropertyColumnMapping("ProvinciaRes","ProvinciaRes",typeof(string),true)      //ProvinciaRes  
            , new PropertyColumnMapping("IndirizzoRes","IndirizzoRes",typeof(string),true)      //IndirizzoRes  
            , new PropertyColumnMapping("CodiceRegioneRes","CodiceRegioneRes",typeof(string),true)      //CodiceRegioneRes  
            , new PropertyColumnMapping("CodComuneRes","CodComuneRes",typeof(string),true)      //CodComuneRes  
            , new PropertyColumnMapping("CodFiscEstero","CodFiscEstero",typeof(string),true)      //CodFiscEstero  
            , new PropertyColumnMapping("LocResEstera","LocResEstera",typeof(string),true)      //LocResEstera  
            , new PropertyColumnMapping("IndirizzoEstero","IndirizzoEstero",typeof(string),true)      //IndirizzoEstero  
            , new PropertyColumnMapping("CodStatoEstero","CodStatoEstero",typeof(string),true)      //CodStatoEstero  
            , new PropertyColumnMapping("NonResidentiSchumacker","NonResidentiSchumacker",typeof(int),true)      //NonResidentiSchumacker  
            };
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public long Id { get; set; }
        public int Anno { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// Non-nullable, so an unknown birth date is held as DateTime.MinValue.
        /// </summary>
        public DateTime DataNascita { get; set; }
        public string ComuneNascita { get; set; }
        public string ProvinciaNascita { get; set; }
        public string Sesso { get; set; }
        public string ComuneRes { get; set; }
        public string ProvinciaRes { get; set; }
        public string IndirizzoRes { get; set; }
        public string CodiceRegioneRes { get; set; }
        public string CodComuneRes { get; set; }
        /// <summary>
        /// The foreign fields (CodFiscEstero, LocResEstera, IndirizzoEstero, CodStatoEstero) sit
        /// alongside the domestic residence fields and do not replace them.
        /// </summary>
        public string CodFiscEstero { get; set; }
        public string LocResEstera { get; set; }
        public string IndirizzoEstero { get; set; }
        public string CodStatoEstero { get; set; }
        /// <summary>
        /// Stored as an int flag column, not a bool.
        /// </summary>
        public int NonResidentiSchumacker { get; set; }
    }
}
