/*
 * Describes one accounting regime: its code, order, description, Dal/Al pair, notes, integer
 * category values and per-registry-type enable flags. RegContAbilitatoTipoAna turns a
 * TipologiaAnagrafica into the matching flag. Regimi_ContabiliCompatibilitaList compares Codice
 * with an activity's current regime number to judge a switch between regimes.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Anagrafica;
using System;
using System.Runtime.Serialization;

namespace GalmeTor.Evo.Common.Model.Tab
{
    [Serializable]
    [DataContract]
    public class RegimeContabile
    {
        /// <summary>
        /// Compared with CodAttDitteExt.RegCont in Regimi_ContabiliCompatibilitaList, so it must
        /// use the same numbering as that field.
        /// </summary>
        [DataMember]
        public int Codice { get; set; }

        [DataMember]
        public int Ordine { get; set; }

        [DataMember]
        public string Descrizione { get; set; }

        [DataMember]
        public int Dal { get; set; }

        [DataMember]
        public int Al { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public bool VisStatoPatrimoniale { get; set; }

        [DataMember]
        public int Professionista { get; set; }

        [DataMember]
        public int Impresa { get; set; }

        [DataMember]
        public int MinimiForf { get; set; }

        [DataMember]
        public int Agricoltura { get; set; }

        /// <summary>
        /// Each of these five flags answers RegContAbilitatoTipoAna for one TipologiaAnagrafica
        /// value: PfPrivato, PfPiva, Sp, Sc and Enc, in that order.
        /// </summary>
        [DataMember]
        public bool PF_01_Abilitato { get; set; }

        [DataMember]
        public bool PFPIva_02_Abilitato { get; set; }

        [DataMember]
        public bool SP_03_Abilitato { get; set; }

        [DataMember]
        public bool SC_04_Abilitato { get; set; }

        [DataMember]
        public bool ENC_05_Abilitato { get; set; }

        [DataMember]
        public int UltimoAnnoEntrata { get; set; }

        [DataMember]
        public string MessaggioAnnoUltimaEntrataSuperato { get; set; }

        [DataMember]
        public int TipologiaImpresa { get; set; }


        /// <summary>
        /// Picks the enable flag for the given registry type; for example, TipologiaAnagrafica.Sc
        /// returns SC_04_Abilitato. The flags are plain properties, so the result reflects whatever
        /// was loaded into them.
        /// </summary>
        public bool RegContAbilitatoTipoAna(TipologiaAnagrafica tipo)
        {
            switch (tipo)
            {
                case TipologiaAnagrafica.PfPrivato:
                    return this.PF_01_Abilitato;
                case TipologiaAnagrafica.PfPiva:
                    return this.PFPIva_02_Abilitato;
                case TipologiaAnagrafica.Sp:
                    return this.SP_03_Abilitato;
                case TipologiaAnagrafica.Sc:
                    return this.SC_04_Abilitato;
                case TipologiaAnagrafica.Enc:
                    return this.ENC_05_Abilitato;
                // Any TipologiaAnagrafica value without its own case counts as enabled, so an enum
                // value with no matching flag allows every regime.
                default:
                    return true;
            }

        }
        /// <summary>
        /// Lists all nineteen properties against same-named columns; the bool flags are mapped as
        /// bool, so their source columns must convert to that type, and a new property needs its
        /// own entry here to be filled.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
	  {
				new PropertyColumnMapping("Codice", "Codice", typeof(int), true),
				new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
				new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				new PropertyColumnMapping("Dal", "Dal", typeof(int), true),
				new PropertyColumnMapping("Al", "Al", typeof(int), true),
				new PropertyColumnMapping("Note", "Note", typeof(string), true),
				new PropertyColumnMapping("VisStatoPatrimoniale", "VisStatoPatrimoniale", typeof(bool), true),				
				new PropertyColumnMapping("Professionista", "Professionista", typeof(int), true),
				new PropertyColumnMapping("Impresa", "Impresa", typeof(int), true),
				new PropertyColumnMapping("MinimiForf", "MinimiForf", typeof(int), true),
				new PropertyColumnMapping("Agricoltura", "Agricoltura", typeof(int), true),
				new PropertyColumnMapping("PF_01_Abilitato", "PF_01_Abilitato", typeof(bool), true),
				new PropertyColumnMapping("PFPIva_02_Abilitato", "PFPIva_02_Abilitato", typeof(bool), true),
				new PropertyColumnMapping("SP_03_Abilitato", "SP_03_Abilitato", typeof(bool), true),
				new PropertyColumnMapping("SC_04_Abilitato", "SC_04_Abilitato", typeof(bool), true),
				new PropertyColumnMapping("ENC_05_Abilitato", "ENC_05_Abilitato", typeof(bool), true),
				new PropertyColumnMapping("UltimoAnnoEntrata", "UltimoAnnoEntrata", typeof(int), true),
				new PropertyColumnMapping("MessaggioAnnoUltimaEntrataSuperato", "MessaggioAnnoUltimaEntrataSuperato", typeof(string), true),
				new PropertyColumnMapping("TipologiaImpresa", "TipologiaImpresa", typeof(int), true)
	};
    }
}
