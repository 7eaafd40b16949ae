/*
 * Models a row of seven values (three integers, two strings and two doubles) and pairs them with
 * same-named columns through five hand-written arrays. DefaultMappings and InsertMappings list all
 * seven and flag both Id and AttestazioneId with InsertColumn = false. SetMappings drops Id and
 * keeps AttestazioneId with the same flag, while WhereIdMapping and DeleteMappingsByIdAttestazione
 * each hold one column. The arrays are independent objects, so a change to one property means
 * editing each array that lists it.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// A plain holder with public setters and no checks. Nothing ties QuotaSaldoFinale to
    /// QuotaUtiliDistribuiti; both are stored as given.
    /// </summary>
    public class AttestazioneUtiliDistribuitiImpreseEsterePartecipate
    {
        public int Id { get; set; }
        public int AttestazioneId { get; set; }
        public string CodiceFiscale { get; set; }
        public string DenominazioneImpresaEsteraPartecipata { get; set; }
        /// <summary>
        /// SoggettoNonResidente is stored as an int, not a bool, so any integer value passes
        /// through unchanged.
        /// </summary>
        public int SoggettoNonResidente { get; set; }
        public double QuotaUtiliDistribuiti { get; set; }
        public double QuotaSaldoFinale { get; set; }
 
        /// <summary>
        /// Static readonly fixes only the array reference; its elements are shared by every caller.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
                new  PropertyColumnMapping
                {
                    // Id and AttestazioneId are the two entries here with InsertColumn = false;
                    // the five after them leave the flag unset.
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int),
                    InsertColumn = false
                },
                new  PropertyColumnMapping
                {
                    FieldName = "AttestazioneId",
                    PropertyName = "AttestazioneId",
                    ValueType = typeof(int),
                    InsertColumn = false
                },
                new  PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "DenominazioneImpresaEsteraPartecipata",
                    PropertyName = "DenominazioneImpresaEsteraPartecipata",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "SoggettoNonResidente",
                    PropertyName = "SoggettoNonResidente",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "QuotaUtiliDistribuiti",
                    PropertyName = "QuotaUtiliDistribuiti",
                    ValueType = typeof(double)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "QuotaSaldoFinale",
                    PropertyName = "QuotaSaldoFinale",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Six entries in property order, without Id. AttestazioneId keeps InsertColumn = false as
        /// in DefaultMappings, and the compact entries use String and Int32, the same types as
        /// string and int.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
			new  PropertyColumnMapping
				{ FieldName = "AttestazioneId",PropertyName ="AttestazioneId" , ValueType = typeof(int), InsertColumn = false},
            new  PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
				new  PropertyColumnMapping
					{ FieldName = "DenominazioneImpresaEsteraPartecipata",PropertyName = "DenominazioneImpresaEsteraPartecipata" , ValueType = typeof (String)},
				new  PropertyColumnMapping
					{ FieldName = "SoggettoNonResidente",PropertyName = "SoggettoNonResidente" , ValueType = typeof (Int32)},
				new  PropertyColumnMapping
					{ FieldName = "QuotaUtiliDistribuiti",PropertyName = "QuotaUtiliDistribuiti" , ValueType = typeof (double)},
				new  PropertyColumnMapping
					{ FieldName = "QuotaSaldoFinale",PropertyName = "QuotaSaldoFinale" , ValueType = typeof (double)}
            };

		/// <summary>
		/// Static field initializers run in source order, but none of these arrays refers to
		/// another, so placing InsertMappings after SetMappings changes nothing. Its seven entries
		/// match DefaultMappings one for one.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings =
		{
				new  PropertyColumnMapping
				{
					FieldName = "Id",
					PropertyName = "Id",
					ValueType = typeof(int),
					InsertColumn = false
				},
				new  PropertyColumnMapping
				{
					FieldName = "AttestazioneId",
					PropertyName = "AttestazioneId",
					ValueType = typeof(int),
					InsertColumn = false
				},
				new  PropertyColumnMapping
				{
					FieldName = "CodiceFiscale",
					PropertyName = "CodiceFiscale",
					ValueType = typeof(string)
				},
				new  PropertyColumnMapping
				{
					FieldName = "DenominazioneImpresaEsteraPartecipata",
					PropertyName = "DenominazioneImpresaEsteraPartecipata",
					ValueType = typeof(string)
				},
				new  PropertyColumnMapping
				{
					FieldName = "SoggettoNonResidente",
					PropertyName = "SoggettoNonResidente",
					ValueType = typeof(int)
				},
				new  PropertyColumnMapping
				{
					FieldName = "QuotaUtiliDistribuiti",
					PropertyName = "QuotaUtiliDistribuiti",
					ValueType = typeof(double)
				},
				new  PropertyColumnMapping
				{
					FieldName = "QuotaSaldoFinale",
					PropertyName = "QuotaSaldoFinale",
					ValueType = typeof(double)
				}

			};


        /// <summary>
        /// A single-column list on AttestazioneId. Unlike the AttestazioneId entries in the other
        /// arrays, this one does not set InsertColumn.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione =
        {
            new PropertyColumnMapping
                {
                    FieldName = "AttestazioneId",
                    PropertyName = "AttestazioneId",
                    ValueType = typeof(int)
                }
        };

        /// <summary>
        /// Holds only Id, with InsertColumn = false as in the other arrays that list it.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMapping =
        {
            new PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int),
                    InsertColumn = false
                }
        };
    }
}
