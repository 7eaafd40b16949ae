/*
 * Lists the selectable database provider kinds, each described by the name of a .NET data provider
 * namespace.
 */
using GalmeTor.Evo.Common.Utils.Attribute;
using System.ComponentModel.Design;

namespace GalmeTor.Evo.Common.Configuration.Model
{
    public enum DataBaseProviderType
    {
        /// <summary>
        /// Zero is the default of an unset field, so such a field reads as NoValue.
        /// </summary>
        NoValue = 0,
        [EnumDescription("System.Data.OleDb")]
        Access = 1,
        [EnumDescription("System.Data.SqlClient")]
        SqlServer = 2
    }
}
