/*
 * Models a row of seven values (three integers, two strings and two doubles) and declares five
 * hand-written arrays that map properties to same-named columns. DefaultMappings, InsertMappings
 * and SetMappings each list all seven properties, with QuotaSpesa ahead of SpesaSostenuta, unlike
 * the property order, and none sets InsertColumn anywhere in the file. WhereIdMapping holds Id
 * alone and DeleteMappingsByIdAttestazione holds AttestazioneId alone, giving one single-column
 * list for each of those two integers.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// All properties are public and settable with no validation, so values such as Anno or
    /// QuotaSpesa are kept exactly as assigned.
    /// </summary>
    public class AttestazioneSpeseRecuperoEdilizio
    {
        public int Id { get; set; }
        /// <summary>
        /// AttestazioneId is a separate integer from Id, and DeleteMappingsByIdAttestazione is the
        /// only array built on it alone.
        /// </summary>
        public int AttestazioneId { get; set; }
        public int Anno { get; set; }
        public string CodiceFiscale { get; set; }
        public string Descrizione { get; set; }
        public double SpesaSostenuta { get; set; }
        public double QuotaSpesa { get; set; }

        /// <summary>
        /// Static readonly fixes only the reference; the array and its entries are one shared set
        /// for every caller.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
                new  PropertyColumnMapping
                {
                    // Seven entries, one per property, with FieldName equal to PropertyName. The
                    // list order, not the property order, decides where QuotaSpesa and
                    // SpesaSostenuta appear.
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "AttestazioneId",
                    PropertyName = "AttestazioneId",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Anno",
                    PropertyName = "Anno",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Descrizione",
                    PropertyName = "Descrizione",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "QuotaSpesa",
                    PropertyName = "QuotaSpesa",
                    ValueType = typeof(double)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "SpesaSostenuta",
                    PropertyName = "SpesaSostenuta",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Holds the same seven entries as DefaultMappings in the same order, Id included with no
        /// InsertColumn flag. They are separate objects, so this array has to be edited alongside
        /// DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings =
        {
                new  PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "AttestazioneId",
                    PropertyName = "AttestazioneId",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Anno",
                    PropertyName = "Anno",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "CodiceFiscale",
                    PropertyName = "CodiceFiscale",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Descrizione",
                    PropertyName = "Descrizione",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "QuotaSpesa",
                    PropertyName = "QuotaSpesa",
                    ValueType = typeof(double)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "SpesaSostenuta",
                    PropertyName = "SpesaSostenuta",
                    ValueType = typeof(double)
                }
            };

        /// <summary>
        /// Includes Id as well as the other six properties. The compact entries use Int32 and
        /// String, which are the same types as int and string, and the trailing comma after the
        /// last entry is legal C#.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new  PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int)
                },
			new  PropertyColumnMapping
				{ FieldName = "AttestazioneId",PropertyName = "AttestazioneId" , ValueType = typeof (Int32)},
				new  PropertyColumnMapping
					{ FieldName = "Anno",PropertyName = "Anno" , ValueType = typeof (Int32)},
				new  PropertyColumnMapping
					{ FieldName = "CodiceFiscale",PropertyName = "CodiceFiscale" , ValueType = typeof (String)},
				new  PropertyColumnMapping
					{ FieldName = "Descrizione",PropertyName ="Descrizione" , ValueType = typeof(string)},
				new  PropertyColumnMapping
					{ FieldName = "QuotaSpesa",PropertyName = "QuotaSpesa" , ValueType = typeof (double)},
				new  PropertyColumnMapping
					{ FieldName = "SpesaSostenuta",PropertyName = "SpesaSostenuta" , ValueType = typeof (double)},
	            
            };


        /// <summary>
        /// A single-column list holding only Id, with the same settings as the Id entries in the
        /// other arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMapping =
        {
            new PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int)
                }
        };

        /// <summary>
        /// A single-column list on AttestazioneId instead of Id; nothing in this class requires
        /// AttestazioneId to differ between rows.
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
    }
}
