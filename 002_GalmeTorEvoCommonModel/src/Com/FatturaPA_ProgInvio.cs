/*
 * Holds an int ProgInvio together with the string codes CodPaese and CodSogTrasmittente. Three
 * PropertyColumnMapping arrays are built with the constructor overload that takes a leading true.
 * The class has no equality overrides, so == compares references.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class FatturaPA_ProgInvio
    {
        #region Constants
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true, "CodPaese", "CodPaese", typeof(string), true),
            new PropertyColumnMapping(true, "CodSogTrasmittente", "CodSogTrasmittente", typeof(string), true),
            new PropertyColumnMapping(true, "ProgInvio", "ProgInvio", typeof(int), true)
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true, "CodPaese", "CodPaese", typeof(string), true),
            new PropertyColumnMapping(true, "CodSogTrasmittente", "CodSogTrasmittente", typeof(string), true),
            new PropertyColumnMapping(true, "ProgInvio", "ProgInvio", typeof(int), true)
        };

        /// <summary>
        /// Lists only the two code properties and leaves out ProgInvio, while DefaultMappings and
        /// MappingsSet carry all three.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhere = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true, "CodPaese", "CodPaese", typeof(string), true),
            new PropertyColumnMapping(true, "CodSogTrasmittente", "CodSogTrasmittente", typeof(string), true)
        };
        #endregion
        
        #region Properties
        
        #region Other Properties        
        #endregion        

        #region EntityProperties
        
        public string CodPaese { get; set; }
        
        public string CodSogTrasmittente { get; set; }
        
        public int ProgInvio { get; set; }
        #endregion
        
        #endregion

        #region Operators
        #endregion

        #region Public methods
        #endregion
    }
}
