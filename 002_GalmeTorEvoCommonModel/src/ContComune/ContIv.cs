/*
 * Holds one record as a flat set of typed properties, with the same two static list filters as
 * ContCo and value equality over every property. FiltraRegCont applies a predicate built by
 * FunzioniGeneriche from a list of integers. FiltraRegSpe tests each record against CodAttDitte
 * entries through RGSPEC_ flags found by reflection, and deduplicates by Codice. The == and !=
 * operators route through object.Equals into the Equals override, which checks nulls, reference
 * identity and exact runtime type before comparing every property. GetHashCode mixes the same
 * properties, so two instances that compare equal hash alike, and a property added to the class
 * must go into both methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Function;

namespace GalmeTor.Evo.Common.Model.ContComune
{
    using GalmeTor.Evo.Core.Data.Mapping;
    using GalmeTor.Evo.Core.Data;
    #region Metadata

    /// <summary>
    /// Entity metadata
    /// </summary>

    public class ContIv
    {
        #region Properties

        /// <summary>
        /// Unlike ContCo this type declares no DefaultMappings table, and a few shared names have
        /// different types here, such as CollegamentoWeb, which is long here and int in ContCo.
        /// </summary>
        public double Abbat { get; set; }
        public bool Acquisti { get; set; }
        public int Al { get; set; }
        public bool Annotazioni { get; set; }
        public int CessioneBeAmm { get; set; }
        public string Codice { get; set; }
        public string CodiceNumGB { get; set; }
        public string CodiceRif { get; set; }
        public string CodiceUtente { get; set; }
        public long CollegamentoWeb { get; set; }
        public int Dal { get; set; }
        public bool DaVentilare { get; set; }
        public string Desc { get; set; }
        public string Desc2 { get; set; }
        public string DescRif { get; set; }
        public string DescrPerFatture { get; set; }
        public double Detr { get; set; }
        public int ECF { get; set; }
        public bool Eliminata { get; set; }
        public bool Engine { get; set; }
        public bool Fatt_RegImp { get; set; }
        public bool Fatt_RegMin { get; set; }
        public bool Fatt_RegProf { get; set; }
        public string Funzionamento { get; set; }
        public string Gr13 { get; set; }
        public int Id { get; set; }
        public int Id_Racc_PA { get; set; }
        public double IdIvReverseCharge { get; set; }
        public bool IvaInSospensione { get; set; }
        public int IvaPerCassa { get; set; }
        public bool IVASezione3B { get; set; }
        public int OperazioniIntraBeni { get; set; }
        public int OperazioniIntraServizi { get; set; }
        public int Ordine { get; set; }
        public int PerAdeguamento { get; set; }
        public double Perc { get; set; }
        public string Plaf { get; set; }
        public string Pror { get; set; }
        public bool RegimeMargini { get; set; }
        public bool RG1 { get; set; }
        public bool RG15 { get; set; }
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
        public bool RGSPEC_4 { get; set; }
        public bool RGSPEC_51 { get; set; }
        public bool RGSPEC_52 { get; set; }
        public bool RGSPEC_53 { get; set; }
        public bool RGSPEC_7 { get; set; }
        public bool RGSPEC_8 { get; set; }
        public bool RipartAcqImp { get; set; }
        public string Sosp { get; set; }
        public bool Spesometro { get; set; }
        public int SplitPayment { get; set; }
        /// <summary>
        /// Read by FiltraRegSpe, where only "1" and "2" change the outcome; any other value, null
        /// included, leaves a record accepted.
        /// </summary>
        public string TIPOREGSPECIALI { get; set; }
        public double TotRcf { get; set; }
        public bool Vendite { get; set; }
        public double Vent { get; set; }
        public bool Ventilazione { get; set; }
        public int PassaggiInterni { get; set; }
        public int EsigibilitaDifferitaArt6 { get; set; }
        public int FattureEmesse { get; set; }
        #endregion

        #region Funzioni


        /// <summary>
        /// Returns, in input order, the records accepted by the predicate from
        /// FunzioniGeneriche.GetLambdaRegCont; the matching rule lives in that helper, and ToList
        /// gives a new list independent of later changes to the input.
        /// </summary>
        public static List<ContIv> FiltraRegCont(List<ContIv> listaContIv, List<int> listaRegCont)
        {
            var listaFiltrata = listaContIv.Where(FunzioniGeneriche.GetLambdaRegCont<ContIv>(listaRegCont)).ToList();

            return (listaFiltrata);
        }

        /// <summary>
        /// Follows the same steps as ContCo.FiltraRegSpe. Each record is tested once per
        /// CodAttDitte entry, a record accepted by any entry is kept, and the first accepted record
        /// with a given Codice wins. An empty entry list gives an empty result. Example: an entry
        /// with RegCont 1 and RegIvaSpeciale 53 keeps a record of type "1" only if RGSPEC_53 is
        /// true, and keeps a record of type "2" only if it is false.
        /// </summary>
        public static List<ContIv> FiltraRegSpe(List<ContIv> listaContIv, List<GalmeTor.Evo.Common.Model.Anagrafica.CodAttDitte> listaRegCont)
        {
            var listaFiltrata = new List<ContIv>();

            foreach (var regSpe in listaRegCont)
            {
                foreach (var contIv in listaContIv)
                {
                    // Accepted unless one of the two TIPOREGSPECIALI cases below rejects it.
                    var aggiungi = true;

                    // The special-register test runs only for RegCont 31, 32, 1 or 2; for other
                    // entries every record passes.
                    if (regSpe.RegCont == 31 || regSpe.RegCont == 32 || regSpe.RegCont == 1 || regSpe.RegCont == 2)
                    {
                        // The comparison is a case-sensitive string switch, so "1" and "2" must
                        // match exactly.
                        switch (contIv.TIPOREGSPECIALI)
                        {
                            case "1":
                                if (regSpe.RegIvaSpeciale != 0)
                                {
                                    // The name is formatted from the number, for example 8 gives
                                    // "RGSPEC_8". A nonzero number without a matching RGSPEC_
                                    // property gives null from GetProperty, and the next line then
                                    // throws NullReferenceException.
                                    var splitPropName = contIv.GetType().GetProperty(string.Format("RGSPEC_{0}", regSpe.RegIvaSpeciale));
                                    var getVal = (bool)splitPropName.GetValue(contIv, null);
                                    if (!getVal)
                                    {
                                        aggiungi = false;
                                    }
                                }
                                else
                                {
                                    // RegIvaSpeciale 0 names no register, so records of type "1"
                                    // are rejected for this entry.
                                    aggiungi = false;
                                }

                                break;

                            case "2":
                                // Case "2" rejects only when a register is named and its flag is
                                // set; with RegIvaSpeciale 0 the record stays accepted.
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
                        // The check scans the result built so far and compares Codice with string
                        // != (ordinal, with null equal to null). Dedup looks only at Codice, not
                        // at the full Equals below, so records that differ in other properties
                        // still collapse to the first one.
                        if (listaFiltrata.All(x => x.Codice != contIv.Codice))
                        {
                            listaFiltrata.Add(contIv);
                        }
                    }
                }
            }

            return (listaFiltrata);
        }

        /// <summary>
        /// Negates ==, so a != b is true exactly when object.Equals(a, b) is false, including when
        /// exactly one side is null.
        /// </summary>
        public static bool operator !=(ContIv left, ContIv right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// object.Equals returns true when both sides are null and false when only one is;
        /// otherwise it calls the virtual Equals override below on the left operand.
        /// </summary>
        public static bool operator ==(ContIv left, ContIv right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Equality is by value: two instances are equal when they have the same runtime type and
        /// every property matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            // ReferenceEquals is used rather than == because == is overloaded on this type and
            // would call back into Equals.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires exactly the same runtime type, so an instance of a derived type never
            // equals a plain ContIv, even with identical properties.
            if (obj.GetType() != this.GetType()) return false;
            // The cast picks the protected Equals(ContIv) overload, which is reached only after
            // the null and type checks above.
            return Equals((ContIv)obj);
        }
        /// <summary>
        /// Builds the hash from every property in declaration order, so instances equal under
        /// Equals always produce the same value. Because every property has a public setter,
        /// changing one after the instance is stored in a HashSet or used as a Dictionary key
        /// changes its hash, and lookups for it will then miss.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 at each step overflows int for nearly any input; unchecked lets
            // it wrap instead of throwing if the project enables overflow checking.
            unchecked
            {
                // Each following step multiplies the running value by 397 and XORs in the next
                // property's hash. Example: a running value of 5 and Acquisti true, whose hash is
                // 1, give 5 * 397 = 1985, then 1985 ^ 1 = 1984.
                var hashCode = Abbat.GetHashCode();
                hashCode = (hashCode * 397) ^ Acquisti.GetHashCode();
                // int properties are XORed in directly as their own value rather than through
                // GetHashCode, which gives the same number for an int.
                hashCode = (hashCode * 397) ^ Al;
                hashCode = (hashCode * 397) ^ Annotazioni.GetHashCode();
                hashCode = (hashCode * 397) ^ CessioneBeAmm;
                // A null string contributes 0, matching string.Equals, which treats two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (Codice != null ? Codice.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceNumGB != null ? CodiceNumGB.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceRif != null ? CodiceRif.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodiceUtente != null ? CodiceUtente.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CollegamentoWeb.GetHashCode();
                hashCode = (hashCode * 397) ^ Dal;
                hashCode = (hashCode * 397) ^ DaVentilare.GetHashCode();
                hashCode = (hashCode * 397) ^ (Desc != null ? Desc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Desc2 != null ? Desc2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DescRif != null ? DescRif.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DescrPerFatture != null ? DescrPerFatture.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Detr.GetHashCode();
                hashCode = (hashCode * 397) ^ ECF;
                hashCode = (hashCode * 397) ^ Eliminata.GetHashCode();
                hashCode = (hashCode * 397) ^ Engine.GetHashCode();
                hashCode = (hashCode * 397) ^ Fatt_RegImp.GetHashCode();
                hashCode = (hashCode * 397) ^ Fatt_RegMin.GetHashCode();
                hashCode = (hashCode * 397) ^ Fatt_RegProf.GetHashCode();
                hashCode = (hashCode * 397) ^ (Funzionamento != null ? Funzionamento.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Gr13 != null ? Gr13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ Id_Racc_PA;
                hashCode = (hashCode * 397) ^ IdIvReverseCharge.GetHashCode();
                hashCode = (hashCode * 397) ^ IvaInSospensione.GetHashCode();
                hashCode = (hashCode * 397) ^ IvaPerCassa;
                hashCode = (hashCode * 397) ^ IVASezione3B.GetHashCode();
                hashCode = (hashCode * 397) ^ OperazioniIntraBeni;
                hashCode = (hashCode * 397) ^ OperazioniIntraServizi;
                hashCode = (hashCode * 397) ^ Ordine;
                hashCode = (hashCode * 397) ^ PerAdeguamento;
                hashCode = (hashCode * 397) ^ Perc.GetHashCode();
                hashCode = (hashCode * 397) ^ (Plaf != null ? Plaf.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Pror != null ? Pror.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ RegimeMargini.GetHashCode();
                hashCode = (hashCode * 397) ^ RG1.GetHashCode();
                hashCode = (hashCode * 397) ^ RG15.GetHashCode();
                hashCode = (hashCode * 397) ^ RG2.GetHashCode();
                hashCode = (hashCode * 397) ^ RG21.GetHashCode();
                hashCode = (hashCode * 397) ^ RG22.GetHashCode();
                hashCode = (hashCode * 397) ^ RG23.GetHashCode();
                hashCode = (hashCode * 397) ^ RG24.GetHashCode();
                hashCode = (hashCode * 397) ^ RG25.GetHashCode();
                hashCode = (hashCode * 397) ^ RG26.GetHashCode();
                hashCode = (hashCode * 397) ^ RG27.GetHashCode();
                hashCode = (hashCode * 397) ^ RG3.GetHashCode();
                hashCode = (hashCode * 397) ^ RG31.GetHashCode();
                hashCode = (hashCode * 397) ^ RG32.GetHashCode();
                hashCode = (hashCode * 397) ^ RG4.GetHashCode();
                hashCode = (hashCode * 397) ^ RG5.GetHashCode();
                hashCode = (hashCode * 397) ^ RG6.GetHashCode();
                hashCode = (hashCode * 397) ^ RG7.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_4.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_51.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_52.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_53.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_7.GetHashCode();
                hashCode = (hashCode * 397) ^ RGSPEC_8.GetHashCode();
                hashCode = (hashCode * 397) ^ RipartAcqImp.GetHashCode();
                hashCode = (hashCode * 397) ^ (Sosp != null ? Sosp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Spesometro.GetHashCode();
                hashCode = (hashCode * 397) ^ SplitPayment;
                hashCode = (hashCode * 397) ^ (TIPOREGSPECIALI != null ? TIPOREGSPECIALI.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ TotRcf.GetHashCode();
                hashCode = (hashCode * 397) ^ Vendite.GetHashCode();
                hashCode = (hashCode * 397) ^ Vent.GetHashCode();
                hashCode = (hashCode * 397) ^ Ventilazione.GetHashCode();
                hashCode = (hashCode * 397) ^ PassaggiInterni.GetHashCode();
                hashCode = (hashCode * 397) ^ EsigibilitaDifferitaArt6.GetHashCode();
                hashCode = (hashCode * 397) ^ FattureEmesse.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Compares every property of this instance with the one passed in. Doubles use Equals,
        /// under which NaN equals NaN, unlike the == operator. Strings use the static
        /// string.Equals, which is ordinal and null-safe. other must not be null; Equals(object)
        /// guarantees this, but a derived class calling this directly with null would throw.
        /// </summary>
        protected bool Equals(ContIv other)
        {
            // The && chain stops at the first differing property, so the order only affects speed,
            // not the result.
            return Abbat.Equals(other.Abbat) && Acquisti == other.Acquisti && Al == other.Al && Annotazioni == other.Annotazioni && CessioneBeAmm == other.CessioneBeAmm && string.Equals(Codice, other.Codice) && string.Equals(CodiceNumGB, other.CodiceNumGB) && string.Equals(CodiceRif, other.CodiceRif) && string.Equals(CodiceUtente, other.CodiceUtente) && CollegamentoWeb == other.CollegamentoWeb && Dal == other.Dal && DaVentilare == other.DaVentilare && string.Equals(Desc, other.Desc) && string.Equals(Desc2, other.Desc2) && string.Equals(DescRif, other.DescRif) && string.Equals(DescrPerFatture, other.DescrPerFatture) && Detr.Equals(other.Detr) && ECF == other.ECF && Eliminata == other.Eliminata && Engine == other.Engine && Fatt_RegImp == other.Fatt_RegImp && Fatt_RegMin == other.Fatt_RegMin && Fatt_RegProf == other.Fatt_RegProf && string.Equals(Funzionamento, other.Funzionamento) && string.Equals(Gr13, other.Gr13) && Id == other.Id && Id_Racc_PA == other.Id_Racc_PA && IdIvReverseCharge.Equals(other.IdIvReverseCharge) && IvaInSospensione == other.IvaInSospensione && IvaPerCassa == other.IvaPerCassa && IVASezione3B == other.IVASezione3B && OperazioniIntraBeni == other.OperazioniIntraBeni && OperazioniIntraServizi == other.OperazioniIntraServizi && Ordine == other.Ordine && PerAdeguamento == other.PerAdeguamento && Perc.Equals(other.Perc) && string.Equals(Plaf, other.Plaf) && string.Equals(Pror, other.Pror) && RegimeMargini == other.RegimeMargini && RG1 == other.RG1 && RG15 == other.RG15 && RG2 == other.RG2 && RG21 == other.RG21 && RG22 == other.RG22 && RG23 == other.RG23 && RG24 == other.RG24 && RG25 == other.RG25 && RG26 == other.RG26 && RG27 == other.RG27 && RG3 == other.RG3 && RG31 == other.RG31 && RG32 == other.RG32 && RG4 == other.RG4 && RG5 == other.RG5 && RG6 == other.RG6 && RG7 == other.RG7 && RGSPEC_4 == other.RGSPEC_4 && RGSPEC_51 == other.RGSPEC_51 && RGSPEC_52 == other.RGSPEC_52 && RGSPEC_53 == other.RGSPEC_53 && RGSPEC_7 == other.RGSPEC_7 && RGSPEC_8 == other.RGSPEC_8 && RipartAcqImp == other.RipartAcqImp && string.Equals(Sosp, other.Sosp) && Spesometro == other.Spesometro && SplitPayment == other.SplitPayment && string.Equals(TIPOREGSPECIALI, other.TIPOREGSPECIALI) && TotRcf.Equals(other.TotRcf) && Vendite == other.Vendite && Vent.Equals(other.Vent) && Ventilazione == other.Ventilazione && EsigibilitaDifferitaArt6 == other.EsigibilitaDifferitaArt6 && FattureEmesse == other.FattureEmesse && PassaggiInterni == other.PassaggiInterni;
        }
        #endregion

    }
    #endregion
}
