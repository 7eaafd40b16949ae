/*
 * Carries an IdCont, a group and species pair, Rif_Contabilita, CodAtt, Autotrasporto and Anno as
 * plain properties, and describes how they map to columns of the same names. DefaultMappings
 * covers every property. The two smaller arrays list only Anno, or Anno then CodAtt, for callers
 * that need a narrower set of columns.
 */
#region

using GalmeTor.Evo.Core.Data.Mapping;

#endregion

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class BeAmmE_GruppoSpecie
    {
        #region Public Properties

        public int Id { get; set; }

        public int IdCont { get; set; }

        public string IdGruppo { get; set; }

        public string IdSpecie { get; set; }

        public int Rif_Contabilita { get; set; }

        public string CodAtt { get; set; }

        public bool Autotrasporto { get; set; }

        public int Anno { get; set; }

        #endregion

        #region Public Fields

        /// <summary>
        /// The first four entries use the short constructor, and the last four pass true both
        /// before and after the names. The array reference is readonly, but its elements can still
        /// be replaced, and any such change is seen by every user of the class.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                            {
                              new PropertyColumnMapping("Id", "Id", typeof (int)),
                              new PropertyColumnMapping("IdCont", "IdCont", typeof (short)),
                              new PropertyColumnMapping("IdGruppo", "IdGruppo", typeof (string)),
                              new PropertyColumnMapping("IdSpecie", "IdSpecie", typeof (string)),
                              new PropertyColumnMapping(true, "Rif_Contabilita", "Rif_Contabilita", typeof (int), true),
                              new PropertyColumnMapping(true, "CodAtt", "CodAtt", typeof (string), true),
                              new PropertyColumnMapping(true, "Autotrasporto", "Autotrasporto", typeof (bool), true),
                              new PropertyColumnMapping(true, "Anno", "Anno", typeof (int), true)
                            };

        public static readonly PropertyColumnMapping[] MappingsWhereAnno =
                            {
                              new PropertyColumnMapping("Anno", "Anno", typeof (int))
                            };

        /// <summary>
        /// Same Anno entry as MappingsWhereAnno, followed by CodAtt, so the two arrays overlap on
        /// their first element.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoCodAtt =
                            {
                              new PropertyColumnMapping("Anno", "Anno", typeof (int)),
                              new PropertyColumnMapping("CodAtt", "CodAtt", typeof (string))
                            };

        #endregion
    }
}
