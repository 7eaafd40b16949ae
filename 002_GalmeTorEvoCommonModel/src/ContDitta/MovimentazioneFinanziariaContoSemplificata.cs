/*
 * Holds one account line of a simplified financial movement as a serializable record tied to the
 * table named by TableName. Static PropertyColumnMapping arrays pair each mapped property with a
 * column of the same name and type. There is a full list, a list without Id and IdMovFin, and
 * single-entry lists on IdMovFin or Id. Read-only flags derive booleans from the integer columns
 * and the six amounts, and ToString prints them next to the stored values.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Text;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [Serializable]
    public class MovimentazioneFinanziariaContoSemplificata
    {
        #region Proprieta
        /// <summary>
        /// Returned as a constant on every call, so any code building queries from it always
        /// targets the same table.
        /// </summary>
        public static string TableName
        {
            get { return "Cont_MovimentazioneFinanziariaSemplificataConto"; }
        }

        /// <summary>
        /// Mapped in DefaultMappings and WhereId but left out of SetDefaultMappings.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Like Id, it appears in DefaultMappings but not in SetDefaultMappings; WhereIdMovFin maps
        /// this property alone.
        /// </summary>
        public Int64 IdMovFin { get; set; }
        public Int32 CassaCompetenza { get; set; }
        public string Conto { get; set; }
        public string DareAvere { get; set; }
        public string TipoRaggruppamentoIIDD { get; set; }
        public string TipoRaggruppamentoIrap { get; set; }
        public double Importo { get; set; }
        public double ImportoSegno { get; set; }
        public double ImportoDetrFisc { get; set; }
        public double ImportoNonDetrFisc { get; set; }
        public double ImportoDetrIrap { get; set; }
        public double ImportoNonDetrIrap { get; set; }
        public Int32 AnnoCompetenzaDiverso { get; set; }
        public Int32 CompetenzaForzata { get; set; }
        public Int32 Esercizio { get; set; }
        public Int32 IdCont { get; set; }
        public Int64 IdCO { get; set; }


        /// <summary>
        /// Only strictly positive values count: 1 gives true, while 0 or -1 give false.
        /// </summary>
        public bool IsAnnoCompetenzaDiverso
        {
            get { return this.AnnoCompetenzaDiverso > 0; }
        }
        /// <summary>
        /// Uses the same rule as IsAnnoCompetenzaDiverso, so a negative CompetenzaForzata reads as
        /// not forced.
        /// </summary>
        public bool IsCompetenzaForzata
        {
            get { return this.CompetenzaForzata > 0; }
        }
        /// <summary>
        /// Checks the six amounts in order and returns true at the first that differs from zero.
        /// The comparison is exact, so a rounding residue such as 1e-12 counts as valued and so
        /// does NaN, while -0.0 equals 0 and does not.
        /// </summary>
        public bool IsImportiValorizzati
        {
            get
            {
                if (this.Importo != 0)
                    return true;

                if (this.ImportoSegno != 0)
                    return true;

                if (this.ImportoDetrFisc != 0)
                    return true;

                if (this.ImportoNonDetrFisc != 0)
                    return true;

                if (this.ImportoDetrIrap != 0)
                    return true;

                if (this.ImportoNonDetrIrap != 0)
                    return true;

                return false;
            }
        }

        #endregion

        #region Proprieta aggiuntive extra

        /// <summary>
        /// Neither this nor Progr1Padre has an entry in any mapping array, and ToString does not
        /// print them.
        /// </summary>
        public double ImportoInvertiSegno { get; set; }
        public double Progr1Padre { get; set; }

        #endregion

        #region Override

        /// <summary>
        /// Each field is printed as Name:value followed by two spaces, so the result ends with two
        /// trailing spaces. AppendFormat has no format provider here, so doubles follow the current
        /// culture. Esercizio and IdCont are not printed, and the two competence integers appear
        /// only through their Is flags.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("TipoRaggruppamentoIIDD:{0}  ", this.TipoRaggruppamentoIIDD);
            sb.AppendFormat("TipoRaggruppamentoIrap:{0}  ", this.TipoRaggruppamentoIrap);
            sb.AppendFormat("CassaCompetenza:{0}  ", this.CassaCompetenza);
            sb.AppendFormat("Conto:{0}  ", this.Conto);
            sb.AppendFormat("DareAvere:{0}  ", this.DareAvere);
            sb.AppendFormat("Importo:{0}  ", this.Importo);
            sb.AppendFormat("ImportoSegno:{0}  ", this.ImportoSegno);
            sb.AppendFormat("IsAnnoCompetenzaDiverso:{0}  ", this.IsAnnoCompetenzaDiverso);
            sb.AppendFormat("IsCompetenzaForzata:{0}  ", this.IsCompetenzaForzata);
            sb.AppendFormat("ImportoDetrFisc:{0}  ", this.ImportoDetrFisc);
            sb.AppendFormat("ImportoDetrIrap:{0}  ", this.ImportoDetrIrap);
            sb.AppendFormat("ImportoNonDetrFisc:{0}  ", this.ImportoNonDetrFisc);
            sb.AppendFormat("ImportoNonDetrIrap:{0}  ", this.ImportoNonDetrIrap);
            sb.AppendFormat("IsImportiValorizzati:{0}  ", this.IsImportiValorizzati);
            sb.AppendFormat("Id:{0}  ", this.Id);
            sb.AppendFormat("IdCO:{0}  ", this.IdCO);
            sb.AppendFormat("IdMovFin:{0}  ", this.IdMovFin);

            return sb.ToString();
        }
        #endregion


        #region Mapping

        /// <summary>
        /// Lists every persisted property, including Id and IdMovFin. The Id entry passes two flag
        /// arguments where every other entry passes one true. IdCont is mapped as Int32, in line
        /// with its property type, unlike the Int64 identifiers.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] 
       {     
            new PropertyColumnMapping("Id","Id",typeof(Int64),false,true),
            new PropertyColumnMapping("IdMovFin","IdMovFin",typeof(Int64),true),
            new PropertyColumnMapping("CassaCompetenza","CassaCompetenza",typeof(Int32),true),
            new PropertyColumnMapping("Conto","Conto",typeof(String),true),
            new PropertyColumnMapping("DareAvere","DareAvere",typeof(String),true),
            new PropertyColumnMapping("TipoRaggruppamentoIIDD","TipoRaggruppamentoIIDD",typeof(String),true),
            new PropertyColumnMapping("TipoRaggruppamentoIrap","TipoRaggruppamentoIrap",typeof(String),true),
            new PropertyColumnMapping("Importo","Importo",typeof(double),true),
            new PropertyColumnMapping("ImportoSegno","ImportoSegno",typeof(double),true),
            new PropertyColumnMapping("ImportoDetrFisc","ImportoDetrFisc",typeof(double),true),
            new PropertyColumnMapping("ImportoNonDetrFisc","ImportoNonDetrFisc",typeof(double),true),
            new PropertyColumnMapping("ImportoDetrIrap","ImportoDetrIrap",typeof(double),true),
            new PropertyColumnMapping("ImportoNonDetrIrap","ImportoNonDetrIrap",typeof(double),true),
            new PropertyColumnMapping("AnnoCompetenzaDiverso","AnnoCompetenzaDiverso",typeof(Int32),true),
            new PropertyColumnMapping("IdCO","IdCO",typeof(Int64),true),
            new PropertyColumnMapping("CompetenzaForzata","CompetenzaForzata",typeof(Int32),true),
            new PropertyColumnMapping("Esercizio","Esercizio",typeof(Int32),true),
            new PropertyColumnMapping("IdCont","IdCont",typeof(Int32),true),
       };

        /// <summary>
        /// Holds the same entries as DefaultMappings, in the same order, without Id and IdMovFin. A
        /// new persisted property usually has to be added to both arrays.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetDefaultMappings = new PropertyColumnMapping[] 
       {                      
            new PropertyColumnMapping("CassaCompetenza","CassaCompetenza",typeof(Int32),true),
            new PropertyColumnMapping("Conto","Conto",typeof(String),true),
            new PropertyColumnMapping("DareAvere","DareAvere",typeof(String),true),
            new PropertyColumnMapping("TipoRaggruppamentoIIDD","TipoRaggruppamentoIIDD",typeof(String),true),
            new PropertyColumnMapping("TipoRaggruppamentoIrap","TipoRaggruppamentoIrap",typeof(String),true),
            new PropertyColumnMapping("Importo","Importo",typeof(double),true),
            new PropertyColumnMapping("ImportoSegno","ImportoSegno",typeof(double),true),
            new PropertyColumnMapping("ImportoDetrFisc","ImportoDetrFisc",typeof(double),true),
            new PropertyColumnMapping("ImportoNonDetrFisc","ImportoNonDetrFisc",typeof(double),true),
            new PropertyColumnMapping("ImportoDetrIrap","ImportoDetrIrap",typeof(double),true),
            new PropertyColumnMapping("ImportoNonDetrIrap","ImportoNonDetrIrap",typeof(double),true),
            new PropertyColumnMapping("AnnoCompetenzaDiverso","AnnoCompetenzaDiverso",typeof(Int32),true),
            new PropertyColumnMapping("IdCO","IdCO",typeof(Int64),true),
            new PropertyColumnMapping("CompetenzaForzata","CompetenzaForzata",typeof(Int32),true),
            new PropertyColumnMapping("Esercizio","Esercizio",typeof(Int32),true),
            new PropertyColumnMapping("IdCont","IdCont",typeof(Int32),true),
       };

        /// <summary>
        /// Its single entry matches the IdMovFin entry in DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMovFin = new PropertyColumnMapping[]
       {
            new PropertyColumnMapping("IdMovFin","IdMovFin",typeof(Int64),true),
       };

        /// <summary>
        /// Unlike the Id entry in DefaultMappings, this one is built with a single true flag, the
        /// same form the other columns use.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereId = new PropertyColumnMapping[]
       {
            new PropertyColumnMapping("Id","Id",typeof(Int64),true),
       };

        #endregion
    }
}
