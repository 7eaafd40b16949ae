/*
 * Holds one record as a flat set of typed properties, plus a static table, DefaultMappings, that
 * pairs each mapped property with a column of the same name and its CLR type for the data layer.
 * Two static helpers narrow a list of these records. FiltraRegCont applies a predicate built by
 * FunzioniGeneriche from a list of integers. FiltraRegSpe crosses the records with CodAttDitte
 * entries, tests RGSPEC_ flags found by reflection, and keeps each surviving Codice once. Both
 * helpers build and return a new list rather than removing items from the one passed in.
 */
namespace GalmeTor.Evo.Common.Model.ContComune
{
    using GalmeTor.Evo.Core.Data.Mapping;
    using GalmeTor.Evo.Core.Data;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GalmeTor.Evo.Common.Model.Function;

    #region Metadata

    /// <summary>
    /// Entity metadata
    /// </summary>
    public class ContCo
    {
        /// <summary>
        /// Each entry repeats the property name as the column name and gives the CLR type, which
        /// matches the declared type of the property below (for example IdChiusuraPartita is Int64
        /// here and long below). Every entry passes true as the last argument. Both TipoRegSpeciali
        /// and TIPOREGSPECIALI appear because they are two distinct properties in case-sensitive
        /// C#. A new mapped property needs an entry here with the same spelling and a matching
        /// type.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
             new PropertyColumnMapping("Al", "Al", typeof(System.Int32), true) , 
             new PropertyColumnMapping("Ammo", "Ammo", typeof(System.String), true) , 
             new PropertyColumnMapping("Amn", "Amn", typeof(System.String), true) , 
             new PropertyColumnMapping("Autotrasportatore", "Autotrasportatore", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Causc", "Causc", typeof(System.String), true) , 
             new PropertyColumnMapping("Certificazioni", "Certificazioni", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Cespiti", "Cespiti", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Codice", "Codice", typeof(System.String), true) , 
             new PropertyColumnMapping("CodiceNumGB", "CodiceNumGB", typeof(System.String), true) , 
             new PropertyColumnMapping("CodiceRif", "CodiceRif", typeof(System.String), true) ,
             new PropertyColumnMapping("CodiceUtente", "CodiceUtente", typeof(System.String), true) , 
             new PropertyColumnMapping("CollegamentoWeb", "CollegamentoWeb", typeof(System.Int32), true) , 
             new PropertyColumnMapping("Conto", "Conto", typeof(System.String), true) , 
             new PropertyColumnMapping("Da", "Da", typeof(System.String), true) , 
             new PropertyColumnMapping("Dal", "Dal", typeof(System.Int32), true) ,
             new PropertyColumnMapping("Desc", "Desc", typeof(System.String), true) , 
             new PropertyColumnMapping("Desc2", "Desc2", typeof(System.String), true) , 
             new PropertyColumnMapping("DescRif", "DescRif", typeof(System.String), true) , 
             new PropertyColumnMapping("Eliminata", "Eliminata", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Engine", "Engine", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Funzionamento", "Funzionamento", typeof(System.String), true) , 
             new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true) , 
             new PropertyColumnMapping("IdChiusuraPartita", "IdChiusuraPartita", typeof(System.Int64), true) , 
             new PropertyColumnMapping("IdIV", "IdIV", typeof(System.Int64), true) , 
             new PropertyColumnMapping("IdSecondaCO", "IdSecondaCO", typeof(System.Int64), true) , 
             new PropertyColumnMapping("Leasing", "Leasing", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Metodo_Regime", "Metodo_Regime", typeof(System.String), true) , 
             new PropertyColumnMapping("NotaVariazione", "NotaVariazione", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Ordine", "Ordine", typeof(System.Int32), true) , 
             new PropertyColumnMapping("Racc", "Racc", typeof(System.String), true) ,
             new PropertyColumnMapping("Reg", "Reg", typeof(System.String), true) , 
             new PropertyColumnMapping("RegimeMargini", "RegimeMargini", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("ReverseCharge", "ReverseCharge", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG1", "RG1", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG2", "RG2", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG21", "RG21", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG22", "RG22", typeof(System.Boolean), true) ,
             new PropertyColumnMapping("RG23", "RG23", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG24", "RG24", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG25", "RG25", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG26", "RG26", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG27", "RG27", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG3", "RG3", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG31", "RG31", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG32", "RG32", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG4", "RG4", typeof(System.Boolean), true) ,
             new PropertyColumnMapping("RG5", "RG5", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG6", "RG6", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RG7", "RG7", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RGSPEC_4", "RGSPEC_4", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RGSPEC_51", "RGSPEC_51", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RGSPEC_52", "RGSPEC_52", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RGSPEC_53", "RGSPEC_53", typeof(System.Boolean), true) ,
             new PropertyColumnMapping("RGSPEC_7", "RGSPEC_7", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("RGSPEC_8", "RGSPEC_8", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("Segno", "Segno", typeof(System.String), true) , 
             new PropertyColumnMapping("Simili", "Simili", typeof(System.String), true) , 
             new PropertyColumnMapping("Spesometro", "Spesometro", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("TipoRegSpeciali", "TipoRegSpeciali", typeof(System.String), true) , 
             new PropertyColumnMapping("Cont_COId", "Cont_COId", typeof(System.String), true) , 
             new PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(System.String), true) , 
             new PropertyColumnMapping("Retribuzioni", "Retribuzioni", typeof(System.Boolean), true) , 
             new PropertyColumnMapping("TipoDocumento", "TipoDocumento", typeof(System.String), true) ,
             new PropertyColumnMapping("TipoDocumentoFe", "TipoDocumentoFe", typeof(System.String), true) ,
             new PropertyColumnMapping("TIPOREGSPECIALI", "TIPOREGSPECIALI", typeof(System.String), true) 
         };

        #region Properties

        /// <summary>
        /// Plain auto-properties with no validation, so strings default to null and numbers and
        /// flags to zero or false until a caller or the data layer sets them.
        /// </summary>
        public int Al { get; set; }
        public string Ammo { get; set; }
        public string Amn { get; set; }
        public bool Autotrasportatore { get; set; }
        public string Causc { get; set; }
        public bool Certificazioni { get; set; }
        public bool Cespiti { get; set; }
        public string Codice { get; set; }
        public string CodiceNumGB { get; set; }
        public string CodiceRif { get; set; }
        public string CodiceUtente { get; set; }
        public int CollegamentoWeb { get; set; }
        public string Conto { get; set; }
        public string Da { get; set; }
        public int Dal { get; set; }
        public string Desc { get; set; }
        public string Desc2 { get; set; }
        public string DescRif { get; set; }
        public bool Eliminata { get; set; }
        public bool Engine { get; set; }
        public string Funzionamento { get; set; }
        public int Id { get; set; }
        public long IdChiusuraPartita { get; set; }
        public long IdIV { get; set; }
        public long IdSecondaCO { get; set; }
        public bool Leasing { get; set; }
        public string Metodo_Regime { get; set; }
        public bool NotaVariazione { get; set; }
        public int Ordine { get; set; }
        public string Racc { get; set; }
        public string Reg { get; set; }
        public bool RegimeMargini { get; set; }
        public bool ReverseCharge { get; set; }
        public bool RG1 { get; set; }
        public bool RG2 { get; set; }
        public bool RG21 { get; set; }
        public bool RG22 { get; set; }
        public bool RG23 { get; set; }
        public bool RG24 { get; set; }
        public bool RG25 { get; set; }
        public bool RG26 { get; set; }
        public bool RG27 { get; set; }
        public bool RG3 { get; set; }
        public bool RG31 { get; set; }
        public bool RG32 { get; set; }
        public bool RG4 { get; set; }
        public bool RG5 { get; set; }
        public bool RG6 { get; set; }
        public bool RG7 { get; set; }
        public bool RG15 { get; set; }
        public bool RGSPEC_4 { get; set; }
        public bool RGSPEC_51 { get; set; }
        public bool RGSPEC_52 { get; set; }
        public bool RGSPEC_53 { get; set; }
        public bool RGSPEC_7 { get; set; }
        public bool RGSPEC_8 { get; set; }
        public string Segno { get; set; }
        public string Simili { get; set; }
        public bool Spesometro { get; set; }
        /// <summary>
        /// Separate from TIPOREGSPECIALI further down, since the names differ only by case;
        /// FiltraRegSpe reads only the upper-case one.
        /// </summary>
        public string TipoRegSpeciali { get; set; }
        public string Cont_COId { get; set; }
        public string UltimaModifica { get; set; }
        public bool Retribuzioni { get; set; }
        public string TipoDocumento { get; set; }
        public string TipoDocumentoFe { get; set; }

        // Ho messo la property per il tipo registro iva 
        public string TIPOREGSPECIALI { get; set; }

        /// <summary>
        /// Keeps, in their original order, the records that satisfy the predicate returned by
        /// FunzioniGeneriche.GetLambdaRegCont for the given list of integers; how that list is
        /// matched is decided in that helper, not here.
        /// </summary>
        public static List<ContCo> FiltraRegCont(List<ContCo> listaContCo, List<int> listaRegCont)
        {
            // The predicate is built once and applied to every record; ToList materialises the
            // result, so later changes to the input list do not affect it.
            var listaFiltrata = listaContCo.Where(FunzioniGeneriche.GetLambdaRegCont<ContCo>(listaRegCont)).ToList();

            return (listaFiltrata);
        }

        /// <summary>
        /// Returns the union, over all CodAttDitte entries, of the records accepted for that entry,
        /// with duplicates by Codice removed. An empty listaRegCont yields an empty list, because
        /// nothing runs without an outer pass. Records are grouped in the order the entries are
        /// visited, and a Codice appears at the position where it was first accepted.
        /// </summary>
        public static List<ContCo> FiltraRegSpe(List<ContCo> listaContIv, List<GalmeTor.Evo.Common.Model.Anagrafica.CodAttDitte> listaRegCont)
        {
            var listaFiltrata = new List<ContCo>();

            // The outer loop runs over the CodAttDitte entries and the inner one over the records,
            // so each record is tested once per entry and can be accepted by any of them.
            foreach (var regSpe in listaRegCont)
            {
                foreach (var contIv in listaContIv)
                {
                    // Accepting by default means a record is excluded only by the two
                    // TIPOREGSPECIALI cases below.
                    var aggiungi = true;

                    // Only entries whose RegCont is 31, 32, 1 or 2 apply the special-register
                    // test; for any other RegCont every record is accepted for that entry.
                    if (regSpe.RegCont == 31 || regSpe.RegCont == 32 || regSpe.RegCont == 1 || regSpe.RegCont == 2)
                    {
                        // Records whose TIPOREGSPECIALI is null or any value other than "1" or "2"
                        // match no case and stay accepted.
                        switch (contIv.TIPOREGSPECIALI)
                        {
                            case "1":
                                // Case "1" keeps a record only when the entry names a special
                                // register and the record's flag for it is set. Example:
                                // RegIvaSpeciale 51 with RGSPEC_51 true keeps the record, and with
                                // RGSPEC_51 false drops it.
                                if (regSpe.RegIvaSpeciale != 0)
                                {
                                    // The property name is built from the number, so 51 becomes
                                    // "RGSPEC_51". Only 4, 51, 52, 53, 7 and 8 have such
                                    // properties; any other nonzero number makes GetProperty
                                    // return null and the GetValue call throws
                                    // NullReferenceException.
                                    var splitPropName = contIv.GetType().GetProperty(string.Format("RGSPEC_{0}", regSpe.RegIvaSpeciale));
                                    var getVal = (bool)splitPropName.GetValue(contIv, null);
                                    if (!getVal)
                                    {
                                        aggiungi = false;
                                    }
                                }
                                else
                                {
                                    // With RegIvaSpeciale 0 no special register is named, so
                                    // records of type "1" are dropped for this entry.
                                    aggiungi = false;
                                }

                                break;

                            case "2":
                                // Case "2" is the inverse: it drops the record when the named flag
                                // is set and keeps it when the flag is clear or when
                                // RegIvaSpeciale is 0. Example: RegIvaSpeciale 7 with RGSPEC_7
                                // true drops the record.
                                if (regSpe.RegIvaSpeciale != 0)
                                {
                                    var splitPropName = contIv.GetType().GetProperty(string.Format("RGSPEC_{0}", regSpe.RegIvaSpeciale));
                                    var getVal = (bool)splitPropName.GetValue(contIv, null);
                                    if (getVal)
                                    {
                                        aggiungi = false;
                                    }
                                }

                                break;
                        }
                    }

                    if (aggiungi)
                    {
                        // Deduplication compares Codice with string ==, which is ordinal and
                        // treats two null codes as equal. The first accepted record with a code
                        // wins, even if a later one with the same code differs in other
                        // properties. Each check scans the whole result, so the cost grows with
                        // the square of its size.
                        if (!listaFiltrata.Any(x => x.Codice == contIv.Codice))
                        {
                            listaFiltrata.Add(contIv);
                        }
                    }
                }
            }

            // The returned records are the same instances as in the input list, so changing one
            // changes it in both lists.
            return (listaFiltrata);
        }

        #endregion
    }
    #endregion
}
