// Stand-in for the maker's framework GalmeTor.Evo.Core (not to be had): a plain holder of one
// property-to-column mapping, with only the members that the four parts call. The data-access
// layer that reads these arrays is not part of this product.
using System;

namespace GalmeTor.Evo.Core.Data.Mapping
{
    public class PropertyColumnMapping
    {
        public string PropertyName { get; set; }
        public string FieldName { get; set; }
        public Type ValueType { get; set; }
        public bool CanBeNull { get; set; }
        public bool InsertColumn { get; set; } = true;

        public PropertyColumnMapping()
        {
        }

        /// <param name="canBeNull">the column may be NULL</param>
        public PropertyColumnMapping(string cModelName, string cDataBaseName, Type propertyType, bool canBeNull = false,
            bool isKey = false, bool isWhere = false, bool isInsert = true, bool isUpdate = true)
        {
            PropertyName = cModelName;
            FieldName = cDataBaseName;
            ValueType = propertyType;
            CanBeNull = canBeNull;
            InsertColumn = isInsert;
        }

        /// <param name="saveDb">the column is written to the database</param>
        public PropertyColumnMapping(bool saveDb, string propertyName, string columnName, Type propertyType,
            bool hasPublicSetter = true, bool isKey = false)
        {
            PropertyName = propertyName;
            FieldName = columnName;
            ValueType = propertyType;
            InsertColumn = saveDb;
        }
    }
}
