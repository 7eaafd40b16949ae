/*
 * Describes one foreign-state record, with validity dates, flags and text columns, and is loaded
 * through DefaultMappings from the table named by TableName. The only computed member is
 * CodiceUnivoco, which joins three of the columns into one key.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class StatiEsteri
    {
        /// <summary>
        /// Static, so callers can name the table without an instance; the value differs from the
        /// class name.
        /// </summary>
        public static String TableName { get { return "StatiEsteriV2"; } }

        public String CodiceStato {get;set;}

        public String SiglaStato { get; set; }

        public String Provincia { get; set; }

        public String Pr { get; set; }

        public String Citta { get; set; }

        public bool UE { get; set; }

        public string CodCat { get; set; }

        public bool Estinto { get; set; }

        public bool Variato { get; set; }

        public DateTime DataDal { get; set; }

        public DateTime DataAl { get; set; }

        public string StrutturaPIva { get; set; }

        public string DM_451999 { get; set; }

        public string DM_21112001 { get; set; }

        public string DM_2312002 { get; set; }

        public string Limitazioni { get; set; }

        public bool BlackList { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Joins CodiceStato, SiglaStato and CodCat with "$$" separators, so "100", "AB" and "Z100"
        /// give "100$$AB$$Z100". A null part becomes an empty segment, so a missing CodCat gives
        /// "100$$AB$$". The key is rebuilt on every read and follows later changes to the three
        /// properties.
        /// </summary>
        public string CodiceUnivoco
        {
            get
            {
                return CodiceStato + "$$" + SiglaStato + "$$" + CodCat;
            }
        }

        /// <summary>
        /// Entries follow property declaration order and use identical property and column names,
        /// so renaming a property means changing its string here too; CodCat is the only entry
        /// whose last argument is false.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceStato", "CodiceStato", typeof(String), true),
            new PropertyColumnMapping("SiglaStato", "SiglaStato", typeof(String), true),
            new PropertyColumnMapping("Provincia", "Provincia", typeof(String), true),
            new PropertyColumnMapping("Pr", "Pr", typeof(String), true),
            new PropertyColumnMapping("Citta", "Citta", typeof(String), true),
            new PropertyColumnMapping("UE", "UE", typeof(bool), true),
            new PropertyColumnMapping("CodCat", "CodCat", typeof(string), false),
            new PropertyColumnMapping("Estinto", "Estinto", typeof(bool), true),
            new PropertyColumnMapping("Variato", "Variato", typeof(bool), true),
            new PropertyColumnMapping("DataDal", "DataDal", typeof(DateTime), true),
            new PropertyColumnMapping("DataAl", "DataAl", typeof(DateTime), true),
            new PropertyColumnMapping("StrutturaPIva", "StrutturaPIva", typeof(String), true),
            new PropertyColumnMapping("DM_451999", "DM_451999", typeof(String), true),
            new PropertyColumnMapping("DM_21112001", "DM_21112001", typeof(String), true),
            new PropertyColumnMapping("DM_2312002", "DM_2312002", typeof(String), true),
            new PropertyColumnMapping("Limitazioni", "Limitazioni", typeof(string), true),
            new PropertyColumnMapping("BlackList", "BlackList", typeof(bool), true),
            new PropertyColumnMapping("Note", "Note", typeof(String), true)
        };
    }
}
