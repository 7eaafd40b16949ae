namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Describes one tag that is replaced in an e-mail body, with the text shown to the user in the
    /// tag list and its position in that list.
    /// </summary>
    public class TagsModelloEmail
    {
        /// <summary>
        /// Descrizione da realzzare in elenco per chiarire a cosa viene sostituita la stringa#XXX#
        /// </summary>
        public string DescrizioneInElencoTag { get; set; }
        /// <summary>
        /// valorizzato su una List se gli elementi sono piu di uno
        /// </summary>
        public int Ordine { get; set; }
        /// <summary>
        /// la stringa da inserire nel body: per le basi normali tra # es #NomeAzienda#
        /// Cmq mettere la solita stringa che poi le cicla 
        /// </summary>
        public string TagInMail { get; set; }
    }

    /// <summary>
    /// Classe piu specifica che contiene le proprio di Ricerca attraverso lo BO e non si limita a ricercare una proprieta di uno specifico namespace con i loro piccoletti
    /// Ma permette di annidare piu BO e NameSpace da ricercare
    /// </summary>
    public class TagsModelloEmailNameSpace : TagsModelloEmail
    {

        /// <summary>
        /// I namespace a Cui vogliamo attaccarci (solo il primo che nel mondo es possono ritornare mille righe!!)
        /// </summary>
        public string NameSpace { get; set; }
        /// <summary>
        /// la proprieta della classe da ricercare, es cliente per i clienti
        /// </summary>
        public string Property { get; set; }
    }
}
