/*
 * Defines a record of fifteen settable properties and static mapping arrays that pair each
 * property with a column of the same name and a CLR type. DefaultMappings lists all fifteen in
 * declaration order, and the two update arrays each hold only CodDittaPaghe. Nothing ties the
 * arrays to the properties at compile time, so renaming or retyping a property means editing its
 * mapping entry too.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
namespace GalmeTor.Evo.Common.Model.Front
{
    public class GestioneSincronizzazione
    {

        /// <summary>
        /// Each type here matches its property: int for Id, TipoSincronizzazione,
        /// StatoSincronizzazione, Anno, Periodo and IdSincronizzazioneElea, and string for the
        /// rest, including DataOraPaghe and DataOraGb.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodDittaPaghe", "CodDittaPaghe", typeof(string), true),
            new PropertyColumnMapping("TipoSincronizzazione", "TipoSincronizzazione", typeof(int), true),
            new PropertyColumnMapping("UsernamePaghe", "UsernamePaghe", typeof(string), true),
            new PropertyColumnMapping("DataOraPaghe", "DataOraPaghe", typeof(string), true),
            new PropertyColumnMapping("UsernameGb", "UsernameGb", typeof(string), true),
            new PropertyColumnMapping("DataOraGb", "DataOraGb", typeof(string), true),
            new PropertyColumnMapping("StatoSincronizzazione", "StatoSincronizzazione", typeof(int), true),
            new PropertyColumnMapping("DescrizioneErrore", "DescrizioneErrore", typeof(string), true),
            new PropertyColumnMapping("NomeFileSync", "NomeFileSync", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("OperatorePaghe", "OperatorePaghe", typeof(string), true),
            new PropertyColumnMapping("IdSincronizzazioneElea", "IdSincronizzazioneElea", typeof(int), true)
        };

        /// <summary>
        /// Holds only CodDittaPaghe, a one-entry subset of DefaultMappings; because it is static,
        /// every caller shares the same array.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateWhereDittaMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("CodDittaPaghe", "CodDittaPaghe", typeof(string), true)
        };

        /// <summary>
        /// Has the same single CodDittaPaghe entry as UpdateWhereDittaMappings, but as a separate
        /// array instance.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateDescrizioneDittaMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("CodDittaPaghe", "CodDittaPaghe", typeof(string), true)
        };

        public int Id { get; set; }

        public string CodDitta { get; set; }

        public string CodDittaPaghe { get; set; }

        public int TipoSincronizzazione { get; set; }

        public string UsernamePaghe { get; set; }

        /// <summary>
        /// Stored as text rather than DateTime, so this type does no date parsing or validation.
        /// </summary>
        public string DataOraPaghe { get; set; }

        public string UsernameGb { get; set; }

        public string DataOraGb { get; set; }

        public int StatoSincronizzazione { get; set; }

        public string DescrizioneErrore { get; set; }

        public string NomeFileSync { get; set; }

        public int Anno { get; set; }

        public int Periodo { get; set; }

        public string OperatorePaghe { get; set; }

        public int IdSincronizzazioneElea { get; set; }

    }
}
