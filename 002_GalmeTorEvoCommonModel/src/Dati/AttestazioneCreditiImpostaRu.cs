/*
 * Describes one row linking an attestation, a year, a credit code and a distributed amount, and
 * declares the column lists used with it for reads, inserts, updates, matching by Id and deleting
 * by AttestazioneId. Each mapping pairs a property with a column of the same name, so the class
 * and the arrays below have to change together.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    public class AttestazioneCreditiImpostaRu
    {
        public int Id { get; set; }
        
        public int AttestazioneId { get; set; }

        public int Anno { get; set; }

        public string CodiceCredito { get; set; }

        public double ImportoDistribuito { get; set; }

        #region Mapping

        /// <summary>
        /// Each entry pairs a property name with a column name and a type. The strings are not
        /// checked against the properties, so renaming a property means editing its string in every
        /// array below that lists it.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("CodiceCredito", "CodiceCredito", typeof(string)),
            new PropertyColumnMapping("ImportoDistribuito", "ImportoDistribuito", typeof(double))
        };

        /// <summary>
        /// Carries the same five entries as DefaultMappings, in the same order and with Id
        /// included, so a new column added to the class belongs in both arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("CodiceCredito", "CodiceCredito", typeof(string)),
            new PropertyColumnMapping("ImportoDistribuito", "ImportoDistribuito", typeof(double))
        };

        /// <summary>
        /// Leaves out only Id from DefaultMappings, so the key is not among the listed columns
        /// while the other four are.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("CodiceCredito", "CodiceCredito", typeof(string)),
            new PropertyColumnMapping("ImportoDistribuito", "ImportoDistribuito", typeof(double))
        };

        public static readonly PropertyColumnMapping[] WhereIdMapping =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };

        /// <summary>
        /// Keyed on AttestazioneId rather than Id, so it matches every row of one attestation
        /// instead of a single row.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione =
        {
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int))
        };

        #endregion Mapping

    }
}
