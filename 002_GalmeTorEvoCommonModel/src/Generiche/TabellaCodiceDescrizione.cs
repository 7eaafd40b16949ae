/*
 * Plain pair of a code and its description, with no logic.
 */
namespace GalmeTor.Evo.Common.Model.Generiche
{
    public class TabellaCodiceDescrizione
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
    }
}
