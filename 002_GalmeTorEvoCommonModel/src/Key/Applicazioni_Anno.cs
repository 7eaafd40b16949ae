/*
 * A plain row of values for one application in one year, holding flags, limits and payment and
 * expiry text. The static DefaultMappings array links each property to a column and a CLR type.
 * The class has no logic of its own. No constructor sets the strings, so they stay null until they
 * are assigned.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Key
{
    public class Applicazioni_Anno
    {
        public int IdApp { get; set; }
        public string Applicazione { get; set; }
        public int Anno { get; set; }
        public bool HelpAuto { get; set; }
        public bool ApplicazioneAuto { get; set; }
        public bool Demo { get; set; }
        public string Scadenza { get; set; }
        public int DitteMax { get; set; }
        public bool UtilizzaDopoScad { get; set; }
        public bool UpdateDopoScad { get; set; }
        public int LimiteElementi { get; set; }
        public string Pagamento { get; set; }

        /// <summary>
        /// There is one entry per property, in declaration order. Each column is named after its
        /// property. IdApp is the only entry that passes two flags, false and then true; every
        /// other entry passes a single true. Scadenza is mapped as a string, not a date type, so
        /// any date handling falls to whoever reads it.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(nameof(IdApp), "IdApp", typeof(int), false, true),
            new PropertyColumnMapping(nameof(Applicazione), "Applicazione", typeof(string), true),
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof(int), true),
            new PropertyColumnMapping(nameof(HelpAuto), "HelpAuto", typeof(bool), true),
            new PropertyColumnMapping(nameof(ApplicazioneAuto), "ApplicazioneAuto", typeof(bool), true),
            new PropertyColumnMapping(nameof(Demo), "Demo", typeof(bool), true),
            new PropertyColumnMapping(nameof(Scadenza), "Scadenza", typeof(string), true),
            new PropertyColumnMapping(nameof(DitteMax), "DitteMax", typeof(int), true),
            new PropertyColumnMapping(nameof(UtilizzaDopoScad), "UtilizzaDopoScad", typeof(bool), true),
            new PropertyColumnMapping(nameof(UpdateDopoScad), "UpdateDopoScad", typeof(bool), true),
            new PropertyColumnMapping(nameof(LimiteElementi), "LimiteElementi", typeof(int), true),
            new PropertyColumnMapping(nameof(Pagamento), "Pagamento", typeof(string), true),
        };
    }
}
