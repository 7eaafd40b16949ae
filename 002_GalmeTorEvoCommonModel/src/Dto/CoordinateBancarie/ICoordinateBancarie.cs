/*
 * Declares a property contract for bank coordinates and an enum of reasons an IBAN is not valid.
 */
namespace GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie
{
    public interface ICoordinateBancarie
    {
        string NomeBanca { get; set; }
        string Iban { get; set; }
        string Bic { get; set; }
        /// <summary>
        /// AbiCabCin has only a getter, so callers can read it but not assign it through this
        /// interface. IsEstera is an int, not a bool.
        /// </summary>
        ABI_CAB_CIN AbiCabCin { get; }
        string Comune { get; set; }
        string Indirizzo { get; set; }
        string CodiceStato { get; set; }
        string Bban { get; set; }
        int IsEstera { get; set; }
    }

    public enum MotivoIbanNonValido
    {
        /// <summary>
        /// IbanVuoto is 0, so an unset reason reads as an empty IBAN.
        /// </summary>
        IbanVuoto = 0,
        IbanSbagliato = 1
    }
}
