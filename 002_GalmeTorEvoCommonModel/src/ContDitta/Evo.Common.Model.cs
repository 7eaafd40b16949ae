/*
 * Gathers table-name strings and a set of nested integer-backed enums inside one class,
 * EnumContabilita, which declares no instance members, so it is used only through its static
 * fields and nested types.
 */
using System.Windows.Forms;


namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class EnumContabilita
    {

        #region Public Attributes
        public static string strNomeTabContCorrispettivi = "CONT_CORRISPETTIVI";
        public static string strNomeTabContPiaco = "CONT_PIACO";
        public static string strNomeTabDDT = "FATTUREDDT";
        public static string strNomeTabFatture = "FATTURE";
        public static string CopiaContoAnniSuccDaGestTab = "GESTTAB COPIA CONTO ANNI SUCC";
        #endregion
        public enum Cont
        {
            PrefCli = 40,
            PrefForn = 41,
            PrefRetribuzioni = 45,
        }
        public enum RegIvaSpeciale
        {
            Agriturismo = 4,
            Agricoltura = 8,
            MargineAnalitico = 51,
            MargineGlobale = 52,
            MargineForfetario = 53
        }

        /// <summary>
        /// The only member is 0, which is also the default of any field of this type, so an unset
        /// value reads as EstrattoConto.
        /// </summary>
        public enum ProvenienzaElencoPrimeNote
        {
            EstrattoConto = 0
        }
        public enum ModalitaRegistrazione
        {
            PrimaNota = 0,
            Corrispettivi = 1,
            CorrispettiviInPrimaNota = 2
        }
        /// <summary>
        /// Every Professionista member equals the matching Impresa member plus 20:
        /// ImpresaSemplificata is 2 and ProfessionistaSemplificato is 22, and Minimo is 7 while
        /// ProfessionistaMinimo is 27. The values are set explicitly, so reordering the members
        /// keeps their numbers.
        /// </summary>
        public enum RegimeContabile
        {
            ImpresaOrdinaria = 1,
            ImpresaSemplificata = 2,
            ImpresaForfetaria = 3,
            ImpresaSuperSemplificata = 4,
            ImpresaSostitutivoMarginale=5,
            ImpresaSostitutivoNuoveIniziative=6,
            ProfessionistaOrdinario = 21,
            ProfessionistaSemplificato = 22,
            ProfessionistaForfetario = 23,
            ProfessionistaSuperSemplificata = 24,
            ProfessionistaSostituivoMarginale=25,
            ProfessionistaSostituivoNuoveIniziative=26,
            Minimo = 7,
            ProfessionistaMinimo = 27,
            AgricolturaOrdinaria = 31,
            AgricolturaSemplificata = 32,
            RegimeForfetario = 15
        }
        public enum TipoDocumento
        {
            Fattura = 0,
            NotaCredito = 1,
            NotaDebito = 2
        }
        public enum TipologiaDocumento
        {
            IvaAcquisto = 0,
            IvaVendita = 1,
            NonIva = 2
        }
        public enum TipoRegistrazione
        {
            NonIva = 0,
            Iva = 1
        }
        /// <summary>
        /// Vendita is 2 here, while IvaVendita in TipologiaDocumento is 1, so a plain cast between
        /// the two enums does not carry one over to the other. The value 1 has no name in this
        /// enum.
        /// </summary>
        public enum TipologiaDocumentoIva
        {
            Acquisto = 0,
            Vendita = 2
        }
        /// <summary>
        /// Vuoto is 0, so a default value of this type reads as Vuoto.
        /// </summary>
        public enum TipologiaPagamento
        {
            Vuoto = 0,
            Cassa = 1,
            Banca = 2
        }
    }
}
