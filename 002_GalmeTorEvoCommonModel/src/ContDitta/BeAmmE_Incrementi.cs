/*
 * Holds one row with parent and child ids, a year, a type, an IdCont and two nullable dates.
 * DefaultMappings pairs every property with a same-named column and passes true both before and
 * after the names.
 */
#region

using System;
using GalmeTor.Evo.Core.Data.Mapping;

#endregion

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class BeAmmE_Incrementi
    {
        #region Public Properties

        public long IdPadre { get; set; }

        public long IdFiglio { get; set; }

        public long AnnoIncr { get; set; }

        public string Tipo { get; set; }

        public int IdCont { get; set; }

        /// <summary>
        /// Reading never yields null. When nothing is stored, the getter returns DateTime.Now,
        /// taken afresh on each read, so two reads of an unset value can differ. Assigning null
        /// restores that fallback.
        /// </summary>
        public System.DateTime? DataIncr
        {
            get
            {
                return _dataIncr ?? DateTime.Now;
            }
            set
            {
                _dataIncr = value;
            }
        }

        /// <summary>
        /// Returns null when no end date is set.
        /// </summary>
        public System.DateTime? DataFineIncr
        {
            get
            {
                return _dataFineIncr;
            }
            set
            {
                _dataFineIncr = value;
            }
        }

        /// <summary>
        /// _dataIncr stays null until it is set, which is what triggers the DateTime.Now fallback.
        /// _dataFineIncr has no such fallback.
        /// </summary>
        private DateTime? _dataIncr = null;
        private DateTime? _dataFineIncr = null;

        #endregion

        #region Public Fields

        /// <summary>
        /// The comma after the last entry is allowed in a C# array initializer and adds no element.
        /// The array holds exactly the seven entries shown.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                            {
                              new PropertyColumnMapping(true, "IdPadre", "IdPadre", typeof (int), true),
                              new PropertyColumnMapping(true, "IdFiglio", "IdFiglio", typeof (int), true),
                              new PropertyColumnMapping(true, "AnnoIncr", "AnnoIncr", typeof (int), true),
                              new PropertyColumnMapping(true, "Tipo", "Tipo", typeof (string), true),
                              new PropertyColumnMapping(true, "IdCont", "IdCont", typeof (int), true),
                              new PropertyColumnMapping(true, "DataIncr", "DataIncr", typeof (System.DateTime), true),
                              new PropertyColumnMapping(true, "DataFineIncr", "DataFineIncr", typeof (System.DateTime), true),

                            };

        #endregion
    }
}
