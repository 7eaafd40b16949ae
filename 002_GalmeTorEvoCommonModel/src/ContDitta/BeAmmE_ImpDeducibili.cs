/*
 * Holds a row of year, order number, type, codes and amounts, together with four mapping arrays.
 * DefaultMappings covers every public property. DeleteMappings and
 * MappingsWhereNumOrdIdContAnnoTipo both list NumOrd, IdCont, Anno and Tipo, and
 * MappingsSetDatiSuperAmmTo lists only SuperAmm_ValFiscMaxDeduc. The ten Importo and ImportoCiv
 * properties and SuperAmm_ValFiscMaxDeduc read and write private auto-properties.
 * BeAmmE_ImpDeducibiliExt adds totals over the two groups of five.
 */
#region

using GalmeTor.Evo.Core.Data.Mapping;

#endregion

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class BeAmmE_ImpDeducibili
    {
        #region Public Properties

        public int Anno { get; set; }

        public int NumOrd { get; set; }

        public string Tipo { get; set; }

        public int IdCont { get; set; }

        public int CodTab { get; set; }

        public double DecrementoCivile { get; set; }

        public double DecrementoFiscale { get; set; }

        public double SvalutazioneCivile { get; set; }

        public double SvalutazioneFiscale { get; set; }

        /// <summary>
        /// ValFisc_Forzato is int, not bool, so any integer can be stored and is mapped as int.
        /// </summary>
        public int ValFisc_Forzato { get; set; }

        /// <summary>
        /// These private auto-properties are the storage behind the public properties below. Each
        /// public getter and setter only forwards, so they behave like plain auto-properties and
        /// start at 0.
        /// </summary>
        private double _importo1 { get; set; }
        private double _importo2 { get; set; }
        private double _importo3 { get; set; }
        private double _importo4 { get; set; }
        private double _importo5 { get; set; }
        private double _importoCiv1 { get; set; }
        private double _importoCiv2 { get; set; }
        private double _importoCiv3 { get; set; }
        private double _importoCiv4 { get; set; }
        private double _importoCiv5 { get; set; }
        private double _superAmm_ValFiscMaxDeduc { get; set; }

        /// <summary>
        /// Importo1 to Importo5 are the five values that
        /// BeAmmE_ImpDeducibiliExt.ImportoTotaleFiscale adds together.
        /// </summary>
        public double Importo1 { get { return _importo1; } set { _importo1 = value; } }
        public double Importo2 { get { return _importo2; } set { _importo2 = value; } }
        public double Importo3 { get { return _importo3; } set { _importo3 = value; } }
        public double Importo4 { get { return _importo4; } set { _importo4 = value; } }
        public double Importo5 { get { return _importo5; } set { _importo5 = value; } }
        /// <summary>
        /// ImportoCiv1 to ImportoCiv5 are the five values that
        /// BeAmmE_ImpDeducibiliExt.ImportoTotaleCivile adds together.
        /// </summary>
        public double ImportoCiv1 { get { return _importoCiv1; } set { _importoCiv1 = value; } }
        public double ImportoCiv2 { get { return _importoCiv2; } set { _importoCiv2 = value; } }
        public double ImportoCiv3 { get { return _importoCiv3; } set { _importoCiv3 = value; } }
        public double ImportoCiv4 { get { return _importoCiv4; } set { _importoCiv4 = value; } }
        public double ImportoCiv5 { get { return _importoCiv5; } set { _importoCiv5 = value; } }
        public double SuperAmm_ValFiscMaxDeduc { get { return _superAmm_ValFiscMaxDeduc; } set { _superAmm_ValFiscMaxDeduc = value; } }

        #endregion

        #region Public Fields

        /// <summary>
        /// Anno, NumOrd and IdCont pass false as the last argument, and every other entry passes
        /// true. The entry order differs from the declaration order: here Tipo comes after CodTab,
        /// while among the properties it comes before IdCont.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                            {
                              new PropertyColumnMapping("Anno", "Anno", typeof (int), false),
                              new PropertyColumnMapping("NumOrd", "NumOrd", typeof (int), false),
                              new PropertyColumnMapping("IdCont", "IdCont", typeof (int), false),
                              new PropertyColumnMapping("CodTab", "CodTab", typeof (int), true),
                              new PropertyColumnMapping("Tipo", "Tipo", typeof (string), true),
                              new PropertyColumnMapping("Importo1", "Importo1", typeof (double), true),
                              new PropertyColumnMapping("Importo2", "Importo2", typeof (double), true),
                              new PropertyColumnMapping("Importo3", "Importo3", typeof (double), true),
                              new PropertyColumnMapping("Importo4", "Importo4", typeof (double), true),
                              new PropertyColumnMapping("Importo5", "Importo5", typeof (double), true),
                              new PropertyColumnMapping("ImportoCiv1", "ImportoCiv1", typeof (double), true),
                              new PropertyColumnMapping("ImportoCiv2", "ImportoCiv2", typeof (double), true),
                              new PropertyColumnMapping("ImportoCiv3", "ImportoCiv3", typeof (double), true),
                              new PropertyColumnMapping("ImportoCiv4", "ImportoCiv4", typeof (double), true),
                              new PropertyColumnMapping("ImportoCiv5", "ImportoCiv5", typeof (double), true),
                              new PropertyColumnMapping("DecrementoCivile", "DecrementoCivile", typeof (double), true),
                              new PropertyColumnMapping("DecrementoFiscale", "DecrementoFiscale", typeof (double), true),
                              new PropertyColumnMapping("SvalutazioneCivile", "SvalutazioneCivile", typeof (double), true),
                              new PropertyColumnMapping("SvalutazioneFiscale", "SvalutazioneFiscale", typeof (double), true),
                              new PropertyColumnMapping("ValFisc_Forzato", "ValFisc_Forzato", typeof (int), true),
                              new PropertyColumnMapping("SuperAmm_ValFiscMaxDeduc", "SuperAmm_ValFiscMaxDeduc", typeof (double), true)
                            };

        /// <summary>
        /// Same four entries, in the same order and with the same types and flags, as
        /// MappingsWhereNumOrdIdContAnnoTipo. The two are separate arrays, so a change to one must
        /// be made to the other by hand.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
                            {
                              new PropertyColumnMapping("NumOrd", "NumOrd", typeof (long), false),
                              new PropertyColumnMapping("IdCont", "IdCont", typeof (int), false),
                              new PropertyColumnMapping("Anno", "Anno", typeof (int), false),
                              new PropertyColumnMapping("Tipo", "Tipo", typeof (string), true)
                            };

        public static readonly PropertyColumnMapping[] MappingsWhereNumOrdIdContAnnoTipo =
                            {
                              new PropertyColumnMapping("NumOrd", "NumOrd", typeof (long), false),
                              new PropertyColumnMapping("IdCont", "IdCont", typeof (int), false),
                              new PropertyColumnMapping("Anno", "Anno", typeof (int), false),
                              new PropertyColumnMapping("Tipo", "Tipo", typeof (string), true)
                            };

        /// <summary>
        /// Holds only SuperAmm_ValFiscMaxDeduc, so any consumer of this array sees that single
        /// column and no other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDatiSuperAmmTo =
                            {
                              new PropertyColumnMapping("SuperAmm_ValFiscMaxDeduc", "SuperAmm_ValFiscMaxDeduc", typeof (double), true)
                            };

        #endregion
    }
}
