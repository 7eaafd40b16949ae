/*
 * Holds an application id and year with an optional quadro code, and builds key strings from them.
 * Each key starts with a semicolon and uses commas as separators. The constructor sets the strings
 * to empty so that GetKey can read CodQuadro.Length on a new instance.
 */
namespace GalmeTor.Evo.Common.Model.Key
{
    public class ApplicazioneEQuadro
    {
        public int IdApplicazione { get; set; }
        public string DesApplicazione { get; set; }
        public int Anno { get; set; }
        public string CodQuadro { get; set; }
        public string DesQuadro { get; set; }

        public ApplicazioneEQuadro()
        {
            DesApplicazione = string.Empty;
            CodQuadro = string.Empty;
            DesQuadro = string.Empty;
        }

        public string GetKeyAppAnno
        {
            get
            {
                return $";{Anno},{IdApplicazione},,";
            }
        }

        public string GetKey
        {
            get
            {
                // For Anno 3, IdApplicazione 12 and CodQuadro "AB", the key is ";3,12,AB,". With
                // an empty CodQuadro it is ";3,12,,", which matches GetKeyAppAnno. A null
                // CodQuadro throws here.
                if (CodQuadro.Length == 0)
                    return $";{Anno},{IdApplicazione},,";
                else
                    return $";{Anno},{IdApplicazione},{CodQuadro},";
            }
        }
    }
}
