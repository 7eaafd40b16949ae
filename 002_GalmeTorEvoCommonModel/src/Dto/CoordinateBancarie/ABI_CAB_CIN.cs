/*
 * Splits an IBAN string into its parts and checks it with the mod-97 check digits. CalcolAbiCabCin
 * handles two cases. With the foreign-bank flag it slices the string as it is into country, check
 * digits and BBAN, with no validation. Otherwise it strips spaces and calls CheckIban, and only if
 * that passes and the country is in STATI does it fill CIN, ABI, CAB and CC. CheckIban uppercases
 * the code, rejects empty or short codes, requires 27 characters for STATI countries, and runs the
 * digit-by-digit remainder. Validity and the failure reason travel back in ControlliSuIban.
 */
using System;
using System.Text;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie
{
    public class ABI_CAB_CIN
    {
        /// <summary>
        /// Comma-separated country list that CheckPaese searches with IndexOf.
        /// </summary>
        private const string STATI = "IT,SM";
        /// <summary>
        /// Required length for STATI countries: 2 country + 2 check + 1 CIN + 5 ABI + 5 CAB + 12
        /// account = 27, which matches the slice offsets in CalcolAbiCabCin.
        /// </summary>
        private const int L_IBAN = 27;

        private ControlloCodiceIban _controlliSuIban;

        public string CIN { get; set; }

        public string Paese { get; set; }

        public string Controllo { get; set; }

        public string ABI { get; set; }

        public string CAB { get; set; }

        public string CC { get; set; }

        public string BBAN { get; set; }


        /// <summary>
        /// Specifica se calcolata da IBAN italiano
        /// </summary>
        public bool IbanItaliano { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null unless null was assigned through
        /// the setter.
        /// </summary>
        public ControlloCodiceIban ControlliSuIban
        {
            get
            {
                if (_controlliSuIban == null)
                {
                    _controlliSuIban = new ControlloCodiceIban();
                }

                return _controlliSuIban;
            }
            set { _controlliSuIban = value; }
        }

        /// <summary>
        /// Returns a new object on every path, including failures, so callers must read
        /// ControlliSuIban.CodiceIbanCorretto rather than test for null.
        /// </summary>
        public static ABI_CAB_CIN CalcolAbiCabCin(string iban, bool isBancaEstera = false)
        {
            ABI_CAB_CIN abiCabCin = new ABI_CAB_CIN();

            // This branch does no space removal and no check. ABI, CAB and CC are set to empty
            // strings, CIN stays null, and ControlliSuIban keeps its default state when read.
            if (isBancaEstera)
            {
                //Formato IBAN base BBAN, Paese, Controllo
                abiCabCin.Paese = iban.GbSubstring(0, 2);
                abiCabCin.Controllo = iban.GbSubstring(2, 2);
                abiCabCin.BBAN = iban.GbSubstring(4);
                abiCabCin.ABI = "";
                abiCabCin.CAB = "";
                abiCabCin.CC = "";
            }
            else
            {
                if (String.IsNullOrEmpty(iban))
                {
                    abiCabCin.ControlliSuIban.CodiceIbanCorretto = false;
                    abiCabCin.ControlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanVuoto;
                    return abiCabCin;
                }

                // Spaces are removed before slicing so the fixed offsets below line up; CheckIban
                // also trims and uppercases, but the slices here use this un-uppercased string.
                iban = iban.Replace(" ", String.Empty);

                ControlloCodiceIban controllo = ABI_CAB_CIN.CheckIban(iban);

                // Any CheckIban failure is reported as IbanSbagliato. An input of only spaces
                // passes the null-or-empty test, becomes empty here, and gets IbanSbagliato rather
                // than IbanVuoto.
                if (!controllo.CodiceIbanCorretto)
                {
                    abiCabCin.ControlliSuIban.CodiceIbanCorretto = false;
                    abiCabCin.ControlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanSbagliato;
                    return abiCabCin;
                }

                // A valid IBAN outside STATI gets only country and check digits; CIN, ABI, CAB, CC
                // and BBAN stay null.
                if (!controllo.CodiceIbanItaliano)
                {
                    abiCabCin.ControlliSuIban = controllo;
                    abiCabCin.Paese = iban.GbSubstring(0, 2);
                    abiCabCin.Controllo = iban.GbSubstring(2, 2);
                    return abiCabCin;
                }

                // For a 27-character code, offsets 0–1 give the country, 2–3 the check digits, 4
                // the CIN, 5–9 the ABI, 10–14 the CAB, and 15 onward the 12-character account.
                abiCabCin.Paese = iban.GbSubstring(0, 2);
                abiCabCin.Controllo = iban.GbSubstring(2, 2);
                abiCabCin.CIN = iban.GbSubstring(4, 1);
                abiCabCin.ABI = iban.GbSubstring(5, 5);
                abiCabCin.CAB = iban.GbSubstring(10, 5);
                abiCabCin.CC = iban.GbSubstring(15);

                abiCabCin.ControlliSuIban = controllo;
            }

            return abiCabCin;
        }

        /// <summary>
        /// Spaces are removed before the length tests, so "IT60 X054..." is measured without its
        /// blanks; a null argument throws at Replace.
        /// </summary>
        public static ControlloCodiceIban CheckIban(string pIBAN)
        {
            ControlloCodiceIban controlliSuIban = new ControlloCodiceIban();
            pIBAN = pIBAN.Replace(" ", String.Empty);

            // Uppercasing matters because the letter mapping below subtracts 55 and assumes
            // capitals.
            string iban = pIBAN.Trim().ToUpper();

            if (iban == String.Empty)
            {
                controlliSuIban.CodiceIbanCorretto = false;
                controlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanVuoto;
                return controlliSuIban;
            }

            // Anything under 16 characters is rejected before the country test or any arithmetic.
            if (iban.Length < 16)
            {
                controlliSuIban.CodiceIbanCorretto = false;
                controlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanSbagliato;
                return controlliSuIban;
            }

            // CodiceIbanItaliano is set before the length test, so a wrong-length IT or SM code
            // comes back marked as both Italian and invalid.
            if (CheckPaese(iban.Substring(0, 2)))
            {
                controlliSuIban.CodiceIbanItaliano = true;
                if (!(iban.Length == L_IBAN))
                {
                    controlliSuIban.CodiceIbanCorretto = false;
                    controlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanSbagliato;
                    return controlliSuIban;
                }
            }

            try
            {
                // Moves the first four characters (country and check digits) to the end:
                // "IT60X..." becomes "X...IT60" before conversion.
                String codice = iban.Substring(4, iban.Length - 4) + iban.Substring(0, 4);
                // Subtracting 55 maps 'A' (65) to 10 up to 'Z' (90) to 35, so each letter becomes
                // two digits.
                int min = 55;

                StringBuilder stb = new StringBuilder();

                foreach (char c in codice)
                {
                    int ruleEv;
                    // A character that is neither a letter nor a digit makes int.Parse throw,
                    // which the catch turns into IbanSbagliato.
                    if (Char.IsLetter(c))
                        ruleEv = c - min;
                    else
                        ruleEv = int.Parse(c.ToString());
                    stb.Append(ruleEv);
                }
                String codicefine = stb.ToString();

                // The remainder is built one digit at a time because the full digit string is far
                // too long for an int. After each step max is below 97, so max*10+9 stays under
                // 980.
                int max = int.Parse(codicefine.Substring(0, 1));

                for (int i = 1; i < codicefine.Length; i++)
                {
                    int intCurrent = int.Parse(codicefine.Substring(i, 1));
                    max *= 10;
                    max += intCurrent;
                    max %= 97;
                }

                // A remainder of 1 is the IBAN standard's condition for correct check digits.
                if (max == 1)
                {
                    controlliSuIban.CodiceIbanCorretto = true;
                    return controlliSuIban;
                }
                else
                {
                    controlliSuIban.CodiceIbanCorretto = false;
                    controlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanSbagliato;
                    return controlliSuIban;
                }
            }
            catch (Exception)
            {
                // Any exception from Substring or Parse ends here as an invalid IBAN rather than
                // propagating to the caller.
                controlliSuIban.CodiceIbanCorretto = false;
                controlliSuIban.MotivoIbanNonValido = MotivoIbanNonValido.IbanSbagliato;
                return controlliSuIban;
            }
        }


        /// <summary>
        /// A plain substring search in STATI, so "IT" and "SM" match, and any other two characters
        /// that occur in "IT,SM" would match as well.
        /// </summary>
        private static bool CheckPaese(string codicePaese)
        {
            return STATI.IndexOf(codicePaese) != -1;
        }
    }
}
