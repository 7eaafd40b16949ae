using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    //classe generata automaticamente,non modificare in quanto sushbiscriverà il
    //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
    public class AnagraficaCondominiPercipientiRacc
    {

        /// <summary>
        /// There is no DefaultMappings array for this record, so the mapping layer shown elsewhere
        /// has no column list for it here.
        /// </summary>
        public AnagraficaCondominiPercipientiRacc()
        {

        }
        //classe generata automaticamente,non modificare in quanto sushbiscriverà il
        //nuovo codice generato automaticamente, e potrebbe mancare il mapping degli attributi della classe rispetto alle colonne della tabella a cui appartiene
        public int IdCondominio { get; set; }
        public int IdPercipiente { get; set; }
        public int Anno { get; set; }
        /// <summary>
        /// The total amount is a double, so sums across payees are subject to floating-point
        /// rounding.
        /// </summary>
        public double ImportoComplessivoAC { get; set; }
        public string SorgenteGestione { get; set; }
    }
}
