/*
 * Holds the outcome of an IBAN check and turns it into an Italian message for the user.
 */
namespace GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie
{
    public class ControlloCodiceIban
    {
        public bool CodiceIbanCorretto { get; set; }

        public bool CodiceIbanItaliano { get; set; }

        private readonly string _messaggioIbanNonCorretto = "Il codice IBAN inserito non è formalmente corretto";
        private readonly string _messaggioIbanCorretto = "Il codice IBAN inserito è formalmente corretto";
        private static readonly string _messaggioIbanVuoto = "Inserire un codice IBAN";
        /// <summary>
        /// The empty-IBAN text is static, so callers can read it without any check result instance.
        /// </summary>
        public static string GetMessaggioIbanVuoto()
        {
            return _messaggioIbanVuoto;
        }
        public string MessaggioIban
        {
            get
            {
                // Only a false CodiceIbanCorretto paired with IbanSbagliato or IbanVuoto gives an
                // error text. Every other combination returns the correct-IBAN message, and
                // CodiceIbanItaliano plays no part.
                if (!CodiceIbanCorretto && MotivoIbanNonValido == MotivoIbanNonValido.IbanSbagliato)
                    return _messaggioIbanNonCorretto;

                else if (!CodiceIbanCorretto && MotivoIbanNonValido == MotivoIbanNonValido.IbanVuoto)
                    return _messaggioIbanVuoto;

                else return _messaggioIbanCorretto;
            }
        }

        public MotivoIbanNonValido MotivoIbanNonValido { get; set; }
    }
}
