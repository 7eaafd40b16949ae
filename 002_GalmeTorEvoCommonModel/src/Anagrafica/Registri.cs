/*
 * Describes a register belonging to a company, an accounting context and a VAT year, with its
 * number and type code. Two read-only properties derive values from the type code. The static
 * arrays give the column sets for reading, writing, lookups and deletes. Apart from the derived
 * properties, each property maps to a column of the same name.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;

    [Serializable]
    public class Registri
    {
        public int IdReg { get; set; }

        public string CodDitta { get; set; }

        public int IdCont { get; set; }

        public int Nro { get; set; }

        public string CodTipologia { get; set; }

        /// <summary>
        /// Case-insensitive: "ANN" or "ann" gives "R", and any other code, such as "V", comes back
        /// unchanged. A null CodTipologia throws a NullReferenceException here, and the same holds
        /// for DL50.
        /// </summary>
        public string CodTipologiaDecodificaRegAnnotazioni
        {
            get
            {
                if (this.CodTipologia.Equals("ANN", StringComparison.InvariantCultureIgnoreCase)) return "R";
                return this.CodTipologia;
            }
        }
        /// <summary>
        /// True only for the type code "AAP" in any letter case.
        /// </summary>
        public bool DL50 => this.CodTipologia.Equals("AAP", StringComparison.InvariantCultureIgnoreCase);

        public string DsTipologia { get; set; }

        public string CodContEsterna { get; set; }

        public int AnnoIva { get; set; }

        #region Mappings

        /// <summary>
        /// The same eight columns as MappingsSet. The two derived properties are not mapped,
        /// because they are computed from CodTipologia.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMapping = new PropertyColumnMapping[]
                                                                   {
                                                                       new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                       new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                       new PropertyColumnMapping("IdReg", "IdReg", typeof(int)),
                                                                        new PropertyColumnMapping("Nro", "Nro", typeof(int)),
                                                                       new PropertyColumnMapping("CodTipologia", "CodTipologia", typeof(string)),
                                                                       new PropertyColumnMapping("DsTipologia", "DsTipologia", typeof(string)),
                                                                       new PropertyColumnMapping("CodContEsterna", "CodContEsterna", typeof(string)),
                                                                       new PropertyColumnMapping("AnnoIva", "AnnoIva", typeof(int)),                                                                       
                                                                   };

        /// <summary>
        /// Identifies a register by its IdReg within one company.
        /// </summary>
        public static PropertyColumnMapping[] MappingsWhereIdRegCodDitta = new PropertyColumnMapping[]
                                                                               {
                                                                                   new PropertyColumnMapping("IdReg", "IdReg", typeof(int)),
                                                                                   new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string))
                                                                               };

        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
                                                                         {
                                                                             new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                             new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                             new PropertyColumnMapping("IdReg", "IdReg", typeof(int)),
                                                                             new PropertyColumnMapping("Nro", "Nro", typeof(int)),
                                                                             new PropertyColumnMapping("CodTipologia", "CodTipologia", typeof(string)),
                                                                             new PropertyColumnMapping("DsTipologia", "DsTipologia", typeof(string)),
                                                                             new PropertyColumnMapping("CodContEsterna", "CodContEsterna", typeof(string)),
                                                                             new PropertyColumnMapping("AnnoIva", "AnnoIva", typeof(int)),
                                                                         };

        /// <summary>
        /// Finds a register by its natural fields (company, context, number, type and year) instead
        /// of IdReg. DsTipologia and CodContEsterna are not part of the match.
        /// </summary>
        public static PropertyColumnMapping[] WhereMapping = new PropertyColumnMapping[]
                                                                 {
                                                                     new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                     new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                     new PropertyColumnMapping("Nro", "Nro", typeof(int)),
                                                                     new PropertyColumnMapping("CodTipologia", "CodTipologia", typeof(string)), 
                                                                     new PropertyColumnMapping("AnnoIva", "AnnoIva", typeof(int))
                                                                 };

        /// <summary>
        /// Matches exactly the same five columns as WhereMapping.
        /// </summary>
        public static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
                                                                   {
                                                                       new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                       new PropertyColumnMapping("IdCont", "IdCont", typeof(int)),
                                                                       new PropertyColumnMapping("Nro", "Nro", typeof(int)),
                                                                       new PropertyColumnMapping("CodTipologia", "CodTipologia", typeof(string)), 
                                                                       new PropertyColumnMapping("AnnoIva", "AnnoIva", typeof(int))
                                                                   };

        #endregion
    }
}
