/*
 * Holds one row pairing a Codice string with a Sede string, and a static mapping that ties each
 * property to a string column of the same name.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class CodiciSediInps
    {
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
       {   
		    new PropertyColumnMapping("Codice","Codice", typeof(string), true),new PropertyColumnMapping("Sede","Sede", typeof(string), true)
       }; 
        public string Codice { get; set; }
        public string Sede { get; set; }


    }
}
