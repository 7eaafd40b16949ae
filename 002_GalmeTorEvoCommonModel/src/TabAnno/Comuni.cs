/*
 * Carries one municipality row as mutable properties. It can be built empty, or by copying the
 * fields it shares with a ComuniItaliani instance.
 */
using GalmeTor.Evo.Common.Model.Tab;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Comuni
    {
        public double Add02 { get; set; }

        public bool Asterisco { get; set; }

        public bool AsteriscoEsenzione { get; set; }

        public string CAP { get; set; }

        public string Citta { get; set; }

        public string CodCat { get; set; }

        public string CodEntiLocali { get; set; }

        public int CodRegione { get; set; }

        public string CodTariffe { get; set; }

        public double Esenzione { get; set; }

        public bool FU { get; set; }

        public int IDGB { get; set; }

        public string ISTAT { get; set; }

        public bool Modificato { get; set; }

        public bool Nuovo { get; set; }

        public string Pr { get; set; }

        public string Provincia { get; set; }

        public string Regione { get; set; }

        public bool RettificatoNew { get; set; }

        public Comuni()
        {
        }

        /// <summary>
        /// Copies nine fields from the given ComuniItaliani. Add02, Esenzione, IDGB, CodEntiLocali
        /// and the boolean flags are not copied and keep their defaults of 0, null and false. A
        /// null argument throws NullReferenceException on the first property read.
        /// </summary>
        public Comuni(ComuniItaliani comuneItaliano)
        {
            CodCat = comuneItaliano.CodCat;
            CAP = comuneItaliano.CAP;
            Citta = comuneItaliano.Citta;
            CodRegione = comuneItaliano.CodRegione;
            CodTariffe = comuneItaliano.CodTariffe;
            Pr = comuneItaliano.Pr;
            Provincia = comuneItaliano.Provincia;
            Regione = comuneItaliano.Regione;
            ISTAT = comuneItaliano.ISTAT;
        }
    }
}
