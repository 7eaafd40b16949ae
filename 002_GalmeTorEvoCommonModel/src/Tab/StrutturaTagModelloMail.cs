using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Tab
{
    /// <summary>
    /// Contiene i tag per le mail e pec in ingresso.
    /// </summary>
    public abstract class StrutturaTagModelloMail
    {
        /// <summary>
        /// Descrizione dei tag nell'elenco, utilizzato per la visualizzazione nella popup o 
        /// nella griglia dei dati.
        /// </summary>
        public string DescrizioneInElencoTag { get; set; }

        /// <summary>
        /// Per indicatore di che tipo di tag si tratta.
        /// </summary>
        public string DesNamespace { get; set; }

        /// <summary>
        /// Paired with DesNamespace to say which value replaces the tag.
        /// </summary>
        public string DesProperty { get; set; }

        public int Id { get; set; }

        public int Ordine { get; set; }

        /// <summary>
        /// Tag sostituito dai valori einseriti al posto del tag nel modello della Mail.
        /// </summary>
        public string TagInMail { get; set; }

        /// <summary>
        /// DefaultMapping and MappingsSet hold the same entries, so a change to one has to be
        /// repeated in the other to keep them equal.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMapping = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("DesNamespace", "DesNamespace", typeof(string), true),
            new PropertyColumnMapping("DesProperty", "DesProperty", typeof(string), true),
            new PropertyColumnMapping("TagInMail", "TagInMail", typeof(string), true),
            new PropertyColumnMapping("DescrizioneInElencoTag", "DescrizioneInElencoTag", typeof(string), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int), false),
        };

        /// <summary>
        /// Same columns and flags as DefaultMapping, with Id and Ordine the only entries whose last
        /// argument is false.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("DesNamespace", "DesNamespace", typeof(string), true),
            new PropertyColumnMapping("DesProperty", "DesProperty", typeof(string), true),
            new PropertyColumnMapping("TagInMail", "TagInMail", typeof(string), true),
            new PropertyColumnMapping("DescrizioneInElencoTag", "DescrizioneInElencoTag", typeof(string), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int), false),
        };
    }
}
