/*
 * Holds one row of progressive-number data and four static PropertyColumnMapping arrays, each
 * pairing a property name with an identically named column and its CLR type. DefaultMappings
 * covers every property and DefaultMappingsWO_Id covers all but Id. The two delete arrays each
 * pick a two-column key: CodFiscTrasmittente plus either the string NumeroProgressivo or the int
 * NumeroProgressivoPrenotato. The arrays are static readonly, so every caller shares one copy;
 * readonly fixes only the array reference, not the elements inside it.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class ProgressivoInvio_DatiFatture
    {
        public int Anno { get; set; }

        public string CodDitta { get; set; }

        public string CodFiscTrasmittente { get; set; }

        public string CodPaese { get; set; }

        public DateTime Data { get; set; }

        /// <summary>
        /// The setter is private, so code outside the class cannot assign Id directly; Id is also
        /// the only property that DefaultMappings lists and DefaultMappingsWO_Id leaves out.
        /// </summary>
        public int Id { get; private set; }

        public string NomenclaturaFile { get; set; }

        public string NumeroProgressivo { get; set; }
        /// <summary>
        /// An int, unlike the string NumeroProgressivo above it, and each of the two has its own
        /// two-column array below.
        /// </summary>
        public int NumeroProgressivoPrenotato { get; set; }

        public int Periodo { get; set; }

        public string Utente { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodFiscTrasmittente", "CodFiscTrasmittente", typeof(string), true),
            new PropertyColumnMapping("CodPaese", "CodPaese", typeof(string), true),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("NomenclaturaFile", "NomenclaturaFile", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivo", "NumeroProgressivo", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivoPrenotato", "NumeroProgressivoPrenotato", typeof(int), true),            
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("Utente", "Utente", typeof(string), true)
        };

        /// <summary>
        /// Must stay in step with DefaultMappings: a property added to one array without the other
        /// makes the two sets differ by more than Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsWO_Id =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodFiscTrasmittente", "CodFiscTrasmittente", typeof(string), true),
            new PropertyColumnMapping("CodPaese", "CodPaese", typeof(string), true),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new PropertyColumnMapping("NomenclaturaFile", "NomenclaturaFile", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivo", "NumeroProgressivo", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivoPrenotato", "NumeroProgressivoPrenotato", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("Utente", "Utente", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("CodFiscTrasmittente", "CodFiscTrasmittente", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivo", "NumeroProgressivo", typeof(string), true),
        };

        public static readonly PropertyColumnMapping[] DeleteMappingsPrenotato =
        {
            new PropertyColumnMapping("CodFiscTrasmittente", "CodFiscTrasmittente", typeof(string), true),
            new PropertyColumnMapping("NumeroProgressivoPrenotato", "NumeroProgressivoPrenotato", typeof(int), true),
        };
        
        public ProgressivoInvio_DatiFatture()
        { }
    }        
}
