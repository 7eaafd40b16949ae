/*
 * Describes one row of the AttestazioneSocioPerdita table: an integer Id, four text fields and six
 * double amounts, with four hand-written arrays that pair properties with same-named columns.
 * DefaultMappings and InsertMappings carry the same eleven entries in the same order, and both
 * mark Id with InsertColumn = false. SetMappings repeats the ten non-Id entries without Id, and
 * WhereIdMapping holds Id alone. Together SetMappings and WhereIdMapping cover each property
 * exactly once, so keeping that split means a new property goes into both full arrays and into
 * exactly one of those two.
 */
namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// Carries no behaviour: all values are set from outside and nothing here relates the amounts
    /// to one another. PerditaTotaleAttribuita is stored as given, not computed from the other
    /// quotas.
    /// </summary>
    public class AttestazioneSocioPerditaBase
    {

        /// <summary>
        /// A static, expression-bodied property that returns the same literal on each access. The
        /// literal differs from the class name, which ends in Base, so the two cannot be used
        /// interchangeably.
        /// </summary>
        public static string TableName => "AttestazioneSocioPerdita";

        /// <summary>
        /// Id is the only integer property, and every array in this class that lists it flags it
        /// with InsertColumn = false, WhereIdMapping included.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// CodiceFiscale, Cognome, Nome and Qualifica are unchecked strings, so null and empty
        /// values are kept exactly as set.
        /// </summary>
        public string CodiceFiscale { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Qualifica { get; set; }
        /// <summary>
        /// The six amounts from here down are double, so fractional shares are held as binary
        /// floating point. For example, 0.1 + 0.2 gives 0.30000000000000004, so exact equality
        /// tests on these values can fail.
        /// </summary>
        public double Partecipazione { get; set; }
        public double QuotaCapitaleSociale { get; set; }
        public double QuotaPerditaNelLimiteDelCapitale { get; set; }
        public double QuotaEccedenzaPerditaAttribuitaAccomandatario { get; set; }
        public double QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario { get; set; }
        public double PerditaTotaleAttribuita { get; set; }
        /// <summary>
        /// Static readonly fixes only the array reference. The array and its PropertyColumnMapping
        /// objects are shared by every caller, and changing an element in place changes it for all.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
        {
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    // Entries run in the same order as the properties above, with FieldName equal
                    // to PropertyName throughout. Id comes first and is the only entry here with
                    // InsertColumn set.
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int),
                    InsertColumn = false
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Cognome",
                    PropertyName = "Cognome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Nome",
                    PropertyName = "Nome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Qualifica",
                    PropertyName = "Qualifica",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Partecipazione",
                    PropertyName = "Partecipazione",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaCapitaleSociale",
                    PropertyName = "QuotaCapitaleSociale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaPerditaNelLimiteDelCapitale",
                    PropertyName = "QuotaPerditaNelLimiteDelCapitale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "PerditaTotaleAttribuita",
                    PropertyName = "PerditaTotaleAttribuita",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Identical to DefaultMappings entry for entry, but a separate array with its own objects,
        /// so editing one does not change the other. A new column has to be added to both.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] InsertMappings =
        {
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    // As in DefaultMappings, Id stays in the list but is flagged InsertColumn =
                    // false, so the flag, not its absence, sets it apart from the other entries.
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int),
                    InsertColumn = false
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Cognome",
                    PropertyName = "Cognome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Nome",
                    PropertyName = "Nome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Qualifica",
                    PropertyName = "Qualifica",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Partecipazione",
                    PropertyName = "Partecipazione",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaCapitaleSociale",
                    PropertyName = "QuotaCapitaleSociale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaPerditaNelLimiteDelCapitale",
                    PropertyName = "QuotaPerditaNelLimiteDelCapitale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "PerditaTotaleAttribuita",
                    PropertyName = "PerditaTotaleAttribuita",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Lists the ten non-key properties in declaration order, with no Id entry and no
        /// InsertColumn flag. With WhereIdMapping it splits the eleven properties into the non-key
        /// values and the key.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] SetMappings =
        {
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    // Starts at CodiceFiscale because Id is left out; the remaining entries match
                    // DefaultMappings one to one.
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Cognome",
                    PropertyName = "Cognome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Nome",
                    PropertyName = "Nome",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Qualifica",
                    PropertyName = "Qualifica",
                    ValueType = typeof(string)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Partecipazione",
                    PropertyName = "Partecipazione",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaCapitaleSociale",
                    PropertyName = "QuotaCapitaleSociale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaPerditaNelLimiteDelCapitale",
                    PropertyName = "QuotaPerditaNelLimiteDelCapitale",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    PropertyName = "QuotaEccedenzaPerditaAccomandatoAttribuitaAccomandatario",
                    ValueType = typeof(double)
                },
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "PerditaTotaleAttribuita",
                    PropertyName = "PerditaTotaleAttribuita",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Holds the Id entry alone. It is a separate object from the Id entries in the other
        /// arrays but has the same settings, InsertColumn = false included.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] WhereIdMapping =
        {
                new  Core.Data.Mapping.PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int),
                    InsertColumn = false
                }
            };
    }
}
