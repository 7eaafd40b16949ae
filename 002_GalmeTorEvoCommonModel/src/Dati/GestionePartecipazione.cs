/*
 * Holds one participation row as flat auto-properties and pairs it with a static table of property
 * mappings. The class has no logic: values only pass through getters and setters. DefaultMappings
 * lists one entry per property, with its name and CLR type, in the same alphabetical order as the
 * properties. Nothing in the class checks that the array and the property list agree, so a new or
 * renamed property needs a matching edit in both places.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Dati
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class GestionePartecipazione
    {

        /// <summary>
        /// The empty constructor leaves every property at its language default: 0 for the int and
        /// double members, false for Eliminato, null for the strings and DateTime.MinValue for
        /// LastUpdate. A fresh instance therefore looks the same as a row whose numeric columns
        /// really hold zero.
        /// </summary>
        public GestionePartecipazione()
        {

        }

        /// <summary>
        /// Each of the 27 entries repeats the property name as its first two strings, gives a type
        /// matching the declared property (for example typeof(double) for QuotaPartecipazione) and
        /// passes true as the fourth argument. None uses the five-argument form that
        /// LiquidazioneAttivita uses for its Id entry. Being static readonly fixes only the array
        /// reference, so its elements can still be replaced.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("Anno","Anno",typeof(int),true)      //Anno  
            , new PropertyColumnMapping("AppStoricizzata","AppStoricizzata",typeof(int),true)      //AppStoricizzata  
            , new PropertyColumnMapping("CodDitta","CodDitta",typeof(string),true)      //CodDitta  
            , new PropertyColumnMapping("CodiceFiscale","CodiceFiscale",typeof(string),true)      //CodiceFiscale  
            , new PropertyColumnMapping("DescrizioneDitta","DescrizioneDitta",typeof(string),true)      //DescrizioneDitta  
            , new PropertyColumnMapping("Detrazioni","Detrazioni",typeof(string),true)      //Detrazioni  
            , new PropertyColumnMapping("Eliminato","Eliminato",typeof(bool),true)      //Eliminato  
            , new PropertyColumnMapping("IdApp","IdApp",typeof(int),true)      //IdApp  
            , new PropertyColumnMapping("Importato","Importato",typeof(string),true)      //Importato  
            , new PropertyColumnMapping("LastUpdate","LastUpdate",typeof(DateTime),true)      //LastUpdate  
            , new PropertyColumnMapping("Nome","Nome",typeof(string),true)      //Nome  
            , new PropertyColumnMapping("PartecipazioneID","PartecipazioneID",typeof(int),true)      //PartecipazioneID  
            , new PropertyColumnMapping("PerditeIllimitate","PerditeIllimitate",typeof(string),true)      //PerditeIllimitate  
            , new PropertyColumnMapping("QuotaCreditiImposta","QuotaCreditiImposta",typeof(double),true)      //QuotaCreditiImposta  
            , new PropertyColumnMapping("QuotaOneriDetraib","QuotaOneriDetraib",typeof(double),true)      //QuotaOneriDetraib  
            , new PropertyColumnMapping("QuotaPartecipazione","QuotaPartecipazione",typeof(double),true)      //QuotaPartecipazione  
            , new PropertyColumnMapping("QuotaRedditoNonImponibile","QuotaRedditoNonImponibile",typeof(double),true)      //QuotaRedditoNonImponibile  
            , new PropertyColumnMapping("QuotaRedditoPerdita","QuotaRedditoPerdita",typeof(double),true)      //QuotaRedditoPerdita  
            , new PropertyColumnMapping("QuotaRedditoSocietaNonOperative","QuotaRedditoSocietaNonOperative",typeof(double),true)      //QuotaRedditoSocietaNonOperative  
            , new PropertyColumnMapping("QuotaRitenutaAcconto","QuotaRitenutaAcconto",typeof(double),true)      //QuotaRitenutaAcconto  
            , new PropertyColumnMapping("RagioneSociale","RagioneSociale",typeof(string),true)      //RagioneSociale  
            , new PropertyColumnMapping("RedditoTerreni","RedditoTerreni",typeof(string),true)      //RedditoTerreni  
            , new PropertyColumnMapping("Ricercatori","Ricercatori",typeof(string),true)      //Ricercatori  
            , new PropertyColumnMapping("RitornoDaEstero","RitornoDaEstero",typeof(string),true)      //RitornoDaEstero  
            , new PropertyColumnMapping("Tipo","Tipo",typeof(int),true)      //Tipo  
            , new PropertyColumnMapping("Utente","Utente",typeof(string),true)      //Utente  
            , new PropertyColumnMapping("Workstation","Workstation",typeof(string),true)      //Workstation  
            };
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public int Anno { get; set; }
        public int AppStoricizzata { get; set; }
        public string CodDitta { get; set; }
        public string CodiceFiscale { get; set; }
        public string DescrizioneDitta { get; set; }
        public string Detrazioni { get; set; }
        /// <summary>
        /// Eliminato is the only bool property, and its entry says typeof(bool); changing the
        /// property type without the entry leaves the two disagreeing.
        /// </summary>
        public bool Eliminato { get; set; }
        public int IdApp { get; set; }
        public string Importato { get; set; }
        /// <summary>
        /// LastUpdate is a non-nullable DateTime, so an unset value can only appear as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdate { get; set; }
        public string Nome { get; set; }
        public int PartecipazioneID { get; set; }
        /// <summary>
        /// PerditeIllimitate, RedditoTerreni, Ricercatori, RitornoDaEstero, Detrazioni and
        /// Importato are strings rather than numbers or flags, so whatever they encode is kept as
        /// text.
        /// </summary>
        public string PerditeIllimitate { get; set; }
        /// <summary>
        /// The seven Quota fields are double, so amounts are held in binary floating point. A value
        /// such as 0.1 is not stored exactly, and equality comparisons on these fields can fail.
        /// </summary>
        public double QuotaCreditiImposta { get; set; }
        public double QuotaOneriDetraib { get; set; }
        public double QuotaPartecipazione { get; set; }
        public double QuotaRedditoNonImponibile { get; set; }
        public double QuotaRedditoPerdita { get; set; }
        public double QuotaRedditoSocietaNonOperative { get; set; }
        public double QuotaRitenutaAcconto { get; set; }
        public string RagioneSociale { get; set; }
        public string RedditoTerreni { get; set; }
        public string Ricercatori { get; set; }
        public string RitornoDaEstero { get; set; }
        public int Tipo { get; set; }
        public string Utente { get; set; }
        public string Workstation { get; set; }
    }
}
