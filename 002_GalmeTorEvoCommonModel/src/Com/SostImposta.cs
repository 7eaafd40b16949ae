/*
 * Plain data holder with no behaviour and no column mappings: a year, identity and address fields
 * such as CodFisc, Cognome, Nome and Indirizzo, contact fields and several boolean flags, all
 * freely settable.
 */
namespace GalmeTor.Evo.Common.Model.Com
{
    public class SostImposta
    {
        public long Id { get; set; }
        public int Anno { get; set; }

        public string CodSede { get; set; }
        public string CodFisc { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Indirizzo { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string CAP { get; set; }
        public string Tipologia { get; set; }
        public string NCivico { get; set; }
        public string Frazione { get; set; }

        public string TelFax { get; set; }
        public string Mail { get; set; }

        public bool Duplicato { get; set; }
        /// <summary>
        /// A long, the same type as Id, and paired with the Duplicato flag; the class sets neither,
        /// so the code that fills it decides whether the two agree.
        /// </summary>
        public long IdPadreDuplicato { get; set; }

        public string CodCat { get; set; }
        public bool IncludiRecordM { get; set; }

        public bool Aggiornato { get; set; }

        public bool PrestaAssFiscale { get; set; }
    }
}
