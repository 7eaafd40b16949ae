/*
 * Holds one row of ten properties, from a long Id through the creating user and creation time, and
 * maps each one to a same-named column in a single DefaultMappings array.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Programma Invio Liquidazioni
    /// </summary>
    public class LiquidazioniPeriodicheIvaProgInvio 
    {
        /// <summary>
        /// Id is the only property mapped with the five-argument constructor, passing false as the
        /// fourth argument and true as the fifth.
        /// </summary>
        public long Id { get; set; }
        public string CodPaese { get; set; }
        public string CodFiscTrasmittente { get; set; }
        public string NumeroProgressivo { get; set; }
        /// <summary>
        /// Anno and Periodo are int and default to 0, while NumeroProgressivo is a string, so no
        /// numeric handling applies to it.
        /// </summary>
        public int Anno { get; set; }
        public string CodDitta { get; set; }
        public int Periodo { get; set; }
        public string NomenclaturaFile { get; set; }
        public string UtenteCreazione { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value is DateTime.MinValue rather than null, and
        /// nothing in this class fills it in.
        /// </summary>
        public DateTime DataCreazione { get; set; }

        #region PropertyColumnMapping 
        /// <summary>
        /// Entries follow declaration order. Apart from Id, all nine entries pass true as the
        /// fourth argument and omit the fifth.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(System.Int64),false,true),
			new PropertyColumnMapping(nameof(CodPaese), nameof(CodPaese), typeof(System.String),true),
			new PropertyColumnMapping(nameof(CodFiscTrasmittente), nameof(CodFiscTrasmittente), typeof(System.String),true),
			new PropertyColumnMapping(nameof(NumeroProgressivo), nameof(NumeroProgressivo), typeof(System.String),true),
			new PropertyColumnMapping(nameof(Anno), nameof(Anno), typeof(System.Int32),true),
			new PropertyColumnMapping(nameof(CodDitta), nameof(CodDitta), typeof(System.String),true),
			new PropertyColumnMapping(nameof(Periodo), nameof(Periodo), typeof(System.Int32),true),
			new PropertyColumnMapping(nameof(NomenclaturaFile), nameof(NomenclaturaFile), typeof(System.String),true),
			new PropertyColumnMapping(nameof(UtenteCreazione), nameof(UtenteCreazione), typeof(System.String),true),
			new PropertyColumnMapping(nameof(DataCreazione), nameof(DataCreazione), typeof(System.DateTime),true)
			
        };
        #endregion
    }    
}
