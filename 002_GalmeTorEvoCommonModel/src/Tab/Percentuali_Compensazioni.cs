/*
 * Holds one row of a compensation-percentage table, with an Id, a Codice, a double Valore and a
 * Dal/Al pair; unlike its neighbours it carries no serialization attributes.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Percentuali_Compensazioni
    {
        public int Id { get; set; }
        public string Codice { get; set; }
        public double Valore { get; set; }
        public string Descrizione { get; set; }
        public int Dal { get; set; }
        public int Al { get; set; }


        /// <summary>
        /// Lists all six properties, in declaration order, against columns with the same names and
        /// types.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
                new PropertyColumnMapping("Id", "Id", typeof(int), true),
                new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
                new PropertyColumnMapping("Valore", "Valore", typeof(double), true),
                new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
                new PropertyColumnMapping("Dal", "Dal", typeof(int), true),
                new PropertyColumnMapping("Al", "Al", typeof(int), true)
            };
    }
}
