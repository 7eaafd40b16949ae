/*
 * Holds one row of the 2008 services table: an Id, a description, the RegoleCondotta text and
 * integer Tipo, Rischio, Continuativa and CalcolaAspettiConnessiCliente values.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Prestazioni_2008
    {
        public int Id { get; set; }
        public string Descrizione { get; set; }
        public int Tipo { get; set; }
        public int Rischio { get; set; }
        public int Continuativa { get; set; }
        public string RegoleCondotta { get; set; }
        public int CalcolaAspettiConnessiCliente { get; set; }

        /// <summary>
        /// Maps all seven properties, in declaration order, to columns with identical names; each
        /// type passed here matches the property's declared type, and a change to either must keep
        /// them in step.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
                new PropertyColumnMapping("Id", "Id", typeof(int), true),
                new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
                new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
                new PropertyColumnMapping("Rischio", "Rischio", typeof(int), true),
                new PropertyColumnMapping("Continuativa", "Continuativa", typeof(int), true),
                new PropertyColumnMapping("RegoleCondotta", "RegoleCondotta", typeof(string), true),
                new PropertyColumnMapping("CalcolaAspettiConnessiCliente", "CalcolaAspettiConnessiCliente", typeof(int), true)
            };
    }
}
