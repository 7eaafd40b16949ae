/*
 * Holds one row of thirteen values (dates, codes, descriptions, an identifier, a flag and a quota)
 * and pairs each property with a column through the DefaultMappings array. Every mapping entry
 * repeats its property's name as the field name and its declared type as the value type, so the
 * class and the array have to change together. Nothing here reads or writes data itself.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// A plain mutable holder: every property has a public getter and setter and no code checks or
    /// links the values. Dal and Al, for example, are not kept in any order relative to each other.
    /// </summary>
    public class Amministratori_Soci
    {
        public DateTime Al { get; set; }
        public string Carica { get; set; }
        public DateTime Dal { get; set; }
        public DateTime DataCarica { get; set; }
        public string DescCarica { get; set; }
        public string DescQualifica { get; set; }
        public int Id { get; set; }
        public string IdDitta { get; set; }
        public string IdSocio { get; set; }
        public bool Importato { get; set; }
        public string Qualifica { get; set; }
        public int Quota { get; set; }
        public string TipoSC { get; set; }

        /// <summary>
        /// Static readonly fixes only the array reference. The array and its entry objects are one
        /// shared set for every user of the class, so changing an element in place changes it for
        /// all callers.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
                new  PropertyColumnMapping
                {
                    // Entries follow the property order above, one per property, and none sets
                    // InsertColumn. A property added above gets no column here until an entry is
                    // written by hand, with FieldName, PropertyName and ValueType matching its
                    // declaration.
                    FieldName = "Al",
                    PropertyName = "Al",
                    ValueType = typeof(DateTime)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Carica",
                    PropertyName = "Carica",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Dal",
                    PropertyName = "Dal",
                    ValueType = typeof(DateTime)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "DataCarica",
                    PropertyName = "DataCarica",
                    ValueType = typeof(DateTime)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "DescCarica",
                    PropertyName = "DescCarica",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "DescQualifica",
                    PropertyName = "DescQualifica",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Id",
                    PropertyName = "Id",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "IdDitta",
                    PropertyName = "IdDitta",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "IdSocio",
                    PropertyName = "IdSocio",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Importato",
                    PropertyName = "Importato",
                    ValueType = typeof(bool)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Qualifica",
                    PropertyName = "Qualifica",
                    ValueType = typeof(string)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "Quota",
                    PropertyName = "Quota",
                    ValueType = typeof(int)
                },
                new  PropertyColumnMapping
                {
                    FieldName = "TipoSC",
                    PropertyName = "TipoSC",
                    ValueType = typeof(string)
                }
            };
    }
}
