/*
 * Holds one row as 23 auto-properties, with a static DefaultMappings array listing the same 23
 * names in the same order. Three groups (OperazioniIva, RicaviMedi and RisultatoTest) each hold a
 * value for Anno1 to Anno3, and each value is paired with an int Forzato companion. Adding a year
 * to a group means adding the value, its companion and both of their entries. The class stores and
 * returns values without computing any of them.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// Unlike LiquidazioneAttivita it has no entry built with the five-argument constructor: every
    /// mapping uses four arguments with true.
    /// </summary>
    public class SocietaNonOperative
    {
        /// <summary>
        /// Leaves doubles and ints at 0 and strings at null, so a Forzato field at 0 looks the same
        /// as one never set.
        /// </summary>
        public SocietaNonOperative()
        {
        }

        /// <summary>
        /// The OperazioniIva and RicaviMedi entries use typeof(Double), which is the same
        /// System.Double type as the double properties, so they match despite the different
        /// spelling.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =    {
            new PropertyColumnMapping("DataOra","DataOra",typeof(string),true)      //DataOra  
            , new PropertyColumnMapping("OperazioniIvaAnno1","OperazioniIvaAnno1",typeof(Double),true)      //OperazioniIvaAnno1  
            , new PropertyColumnMapping("OperazioniIvaAnno1Forzato","OperazioniIvaAnno1Forzato",typeof(int),true)      //OperazioniIvaAnno1Forzato  
            , new PropertyColumnMapping("OperazioniIvaAnno2","OperazioniIvaAnno2",typeof(Double),true)      //OperazioniIvaAnno2  
            , new PropertyColumnMapping("OperazioniIvaAnno2Forzato","OperazioniIvaAnno2Forzato",typeof(int),true)      //OperazioniIvaAnno2Forzato  
            , new PropertyColumnMapping("OperazioniIvaAnno3","OperazioniIvaAnno3",typeof(Double),true)      //OperazioniIvaAnno3  
            , new PropertyColumnMapping("OperazioniIvaAnno3Forzato","OperazioniIvaAnno3Forzato",typeof(int),true)      //OperazioniIvaAnno3Forzato  
            , new PropertyColumnMapping("RicaviMediAnno1","RicaviMediAnno1",typeof(Double),true)      //RicaviMediAnno1  
            , new PropertyColumnMapping("RicaviMediAnno1Forzato","RicaviMediAnno1Forzato",typeof(int),true)      //RicaviMediAnno1Forzato  
            , new PropertyColumnMapping("RicaviMediAnno2","RicaviMediAnno2",typeof(Double),true)      //RicaviMediAnno2  
            , new PropertyColumnMapping("RicaviMediAnno2Forzato","RicaviMediAnno2Forzato",typeof(int),true)      //RicaviMediAnno2Forzato  
            , new PropertyColumnMapping("RicaviMediAnno3","RicaviMediAnno3",typeof(Double),true)      //RicaviMediAnno3  
            , new PropertyColumnMapping("RicaviMediAnno3Forzato","RicaviMediAnno3Forzato",typeof(int),true)      //RicaviMediAnno3Forzato  
            , new PropertyColumnMapping("RisultatoSocNonOperative","RisultatoSocNonOperative",typeof(int),true)      //RisultatoSocNonOperative  
            , new PropertyColumnMapping("RisultatoSocNonOperativeTesto","RisultatoSocNonOperativeTesto",typeof(string),true)      //RisultatoSocNonOperativeTesto  
            , new PropertyColumnMapping("RisultatoTestAnno1","RisultatoTestAnno1",typeof(int),true)      //RisultatoTestAnno1  
            , new PropertyColumnMapping("RisultatoTestAnno1Forzato","RisultatoTestAnno1Forzato",typeof(int),true)      //RisultatoTestAnno1Forzato  
            , new PropertyColumnMapping("RisultatoTestAnno2","RisultatoTestAnno2",typeof(int),true)      //RisultatoTestAnno2  
            , new PropertyColumnMapping("RisultatoTestAnno2Forzato","RisultatoTestAnno2Forzato",typeof(int),true)      //RisultatoTestAnno2Forzato  
            , new PropertyColumnMapping("RisultatoTestAnno3","RisultatoTestAnno3",typeof(int),true)      //RisultatoTestAnno3  
            , new PropertyColumnMapping("RisultatoTestAnno3Forzato","RisultatoTestAnno3Forzato",typeof(int),true)      //RisultatoTestAnno3Forzato  
            , new PropertyColumnMapping("Storicizzato","Storicizzato",typeof(int),true)      //Storicizzato  
            , new PropertyColumnMapping("UserName","UserName",typeof(string),true)      //UserName  
            };
        /// <summary>
        /// DataOra is a string, so any timestamp it carries is stored as text and nothing here
        /// parses or validates it.
        /// </summary>
        public string DataOra { get; set; }
        public double OperazioniIvaAnno1 { get; set; }
        public int OperazioniIvaAnno1Forzato { get; set; }
        public double OperazioniIvaAnno2 { get; set; }
        public int OperazioniIvaAnno2Forzato { get; set; }
        public double OperazioniIvaAnno3 { get; set; }
        public int OperazioniIvaAnno3Forzato { get; set; }
        public double RicaviMediAnno1 { get; set; }
        public int RicaviMediAnno1Forzato { get; set; }
        public double RicaviMediAnno2 { get; set; }
        public int RicaviMediAnno2Forzato { get; set; }
        public double RicaviMediAnno3 { get; set; }
        public int RicaviMediAnno3Forzato { get; set; }
        /// <summary>
        /// RisultatoSocNonOperative is an int with RisultatoSocNonOperativeTesto as a separate
        /// string. The class does not keep the two in agreement, so setting one leaves the other as
        /// it was.
        /// </summary>
        public int RisultatoSocNonOperative { get; set; }
        public string RisultatoSocNonOperativeTesto { get; set; }
        public int RisultatoTestAnno1 { get; set; }
        public int RisultatoTestAnno1Forzato { get; set; }
        public int RisultatoTestAnno2 { get; set; }
        public int RisultatoTestAnno2Forzato { get; set; }
        public int RisultatoTestAnno3 { get; set; }
        public int RisultatoTestAnno3Forzato { get; set; }
        public int Storicizzato { get; set; }
        /// <summary>
        /// UserName is last in both the array and the property list; adding a column means adding
        /// both a property and a matching entry.
        /// </summary>
        public string UserName { get; set; }
    }
}
