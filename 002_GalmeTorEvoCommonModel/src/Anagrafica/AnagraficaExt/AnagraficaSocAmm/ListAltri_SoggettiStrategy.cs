using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    /// <summary>
    /// Marked serializable, so every public list and the collaborator type travel with the
    /// instance; the computed totals are derived again from the lists on each read.
    /// </summary>
    [Serializable]
    public class ListAltri_SoggettiStrategy
    {
        /// <summary>
        /// Each source item is filtered by its TipologiaAnagraficaSocAmm and wrapped in a new typed
        /// object. Items of any other type land in none of the four lists, so
        /// GetListaAnagrafica_AltriSoggetti will not return them. A null listAna makes the first
        /// Where throw.
        /// </summary>
        public ListAltri_SoggettiStrategy(List<Anagrafica_AltriSoggetti> listAna)
        {
            ListAmministratori = new GbBindingList<Anagrafica_Amministratori>(listAna
                                          .Where(x => x.TipologiaAnagraficaSocAmm == TipologiaAnagraficaSocAmm.Amministratore)
                                          .Select(x => new Anagrafica_Amministratori(x)).ToList());
            ListSoci = new GbBindingList<Anagrafica_Soci>(listAna
                                              .Where(x => x.TipologiaAnagraficaSocAmm == TipologiaAnagraficaSocAmm.Socio)
                                              .Select(x => new Anagrafica_Soci(x)).ToList());
            ListSindaci = new GbBindingList<Anagrafica_Sindaci>(listAna
                                              .Where(x => x.TipologiaAnagraficaSocAmm == TipologiaAnagraficaSocAmm.Sindaco)
                                              .Select(x => new Anagrafica_Sindaci(x)).ToList());
            ListCollaboratoriFamiliari = new GbBindingList<Anagrafica_CollaboratoriFamiliari>(listAna
                                              .Where(x => x.TipologiaAnagraficaSocAmm == TipologiaAnagraficaSocAmm.CollaboratoriFamiliri)
                                              .Select(x => new Anagrafica_CollaboratoriFamiliari(x)).ToList());


            // Order sets priority. Any partner at all forces None. Otherwise AziendaConiugale wins
            // over ImpresaFamiliare. For example, with no soci and two collaborators, one
            // ImpresaFamiliare and one AziendaConiugale, the result is AziendaConiugale.
            if (ListSoci.Any())
            {
                TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.None;
            }
            else if (ListCollaboratoriFamiliari.Any(x => x.TipologiaCollaboratoreFamiliare == TipologiaCollaboratoreFamiliare.AziendaConiugale))
            {
                TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.AziendaConiugale;
            }
            else if (ListCollaboratoriFamiliari.Any(x => x.TipologiaCollaboratoreFamiliare == TipologiaCollaboratoreFamiliare.ImpresaFamiliare))
            {
                TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.ImpresaFamiliare;
            }
            else
            {
                TipologiaCollaboratoreFamiliare = TipologiaCollaboratoreFamiliare.None;
            }
        }

        /// <summary>
        /// Starts with four empty lists so the sums, Any calls and Equals work without null checks.
        /// TipologiaCollaboratoreFamiliare keeps the enum's zero value.
        /// </summary>
        public ListAltri_SoggettiStrategy()
        {
            ListSoci = new GbBindingList<Anagrafica_Soci>();
            ListAmministratori = new GbBindingList<Anagrafica_Amministratori>();
            ListSindaci = new GbBindingList<Anagrafica_Sindaci>();
            ListCollaboratoriFamiliari = new GbBindingList<Anagrafica_CollaboratoriFamiliari>();
        }
        
        public TipologiaCollaboratoreFamiliare TipologiaCollaboratoreFamiliare { get; set; }
        public GbBindingList<Anagrafica_Soci> ListSoci { get; set; }
        public GbBindingList<Anagrafica_Amministratori> ListAmministratori { get; set; }
        public GbBindingList<Anagrafica_Sindaci> ListSindaci { get; set; }
        public GbBindingList<Anagrafica_CollaboratoriFamiliari> ListCollaboratoriFamiliari { get; set; }


        /// <summary>
        /// Rebuilds the flat list in a fixed order: soci, then amministratori, sindaci and
        /// collaboratori. Each entry comes from the item's own GetAnagrafica_AltriSoggetti. A list
        /// property set to null makes this throw.
        /// </summary>
        public List<Anagrafica_AltriSoggetti> GetListaAnagrafica_AltriSoggetti()
        {
            List<Anagrafica_AltriSoggetti> list1 = ListSoci.Select(x => x.GetAnagrafica_AltriSoggetti()).ToList();
            list1.AddRange(ListAmministratori.Select(x => x.GetAnagrafica_AltriSoggetti()));
            list1.AddRange(ListSindaci.Select(x => x.GetAnagrafica_AltriSoggetti()));
            list1.AddRange(ListCollaboratoriFamiliari.Select(x => x.GetAnagrafica_AltriSoggetti()));
            return list1;
        }

        /// <summary>
        /// Used before an insertion, so it compares with &gt;=: reaching the cap already blocks one
        /// more item. For a non-società with ImpresaFamiliare, collaborators at 30 and 19 round to
        /// 49 and block the addition. With any other collaborator type, including None, a single
        /// existing collaborator is enough to refuse.
        /// </summary>
        public ControlloCollaboratoriFamiliariAddResponse CanAdd(AnagraficaDittaExt ana)
        {
            if (ana.IsSocieta)
            {
                // This is the raw sum over non-excluded partners, without the
                // 0.05 tolerance applied by TotalePercPartecipazioneSociNonEsclusi.
                if (ana.ListAltri_SoggettiStrategy.ListSoci.Where(x => !x.SocioEscluso).Sum(x => x.PercPartecipazione) >= 100)
                {
                    return new ControlloCollaboratoriFamiliariAddResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 100%");
                }
            }
            else
            {
                if (TipologiaCollaboratoreFamiliare ==
                    TipologiaCollaboratoreFamiliare.ImpresaFamiliare)
                {
                    if (ToDoubleRound3(ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Sum(x => x.PercPartecipazione)) >= 49)
                    {
                        return new ControlloCollaboratoriFamiliariAddResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 49%");
                    }
                }
                else
                {
                    if (ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Count >= 1)
                    {
                        return new ControlloCollaboratoriFamiliariAddResponse(false, GetMessaggiAziendaConiugale);
                    }
                }
            }
            return new ControlloCollaboratoriFamiliariAddResponse(true, string.Empty);
        }

        /// <summary>
        /// Shared static text so callers can show the same message that CanAdd returns for the
        /// single-collaborator rule.
        /// </summary>
        public static string GetMessaggiAziendaConiugale
        {
            get { return "Per una azienda coniugale non può essere indicato più di un collaboratore"; }
        }

        /// <summary>
        /// Checks the state after an edit, so the comparisons are strict: a total equal to the cap
        /// passes. For società it uses the snapped total. For example, shares of 33.33, 33.33 and
        /// 33.37 sum to 100.03, which is within 0.05 of 100, become 100 and pass. A non-società
        /// that is not ImpresaFamiliare always passes here.
        /// </summary>
        public ControlloCollaboratoriFamiliariChangeResponse CanChange(AnagraficaDittaExt ana)
        {
            if (ana.IsSocieta)
            {
                if (ana.ListAltri_SoggettiStrategy.TotalePercPartecipazioneSociNonEsclusi > 100)
                {
                    return new ControlloCollaboratoriFamiliariChangeResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 100%");
                }
            }
            else
            {
                if (TipologiaCollaboratoreFamiliare ==
                    TipologiaCollaboratoreFamiliare.ImpresaFamiliare)
                {
                    if (ToDoubleRound3(ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Sum(x => x.PercPartecipazione)) > 49)
                    {
                        return new ControlloCollaboratoriFamiliariChangeResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 49%");
                    }
                }
            }
            return new ControlloCollaboratoriFamiliariChangeResponse(true, string.Empty);
        }

        /// <summary>
        /// Controlla che il totale delle partecipazioni sia 100%
        /// </summary>
        public ControlloCollaboratoriFamiliariChangeResponse DiversaDa100(AnagraficaDittaExt ana)
        {
            // A PIva_DataCessazione not after GB_MinDate requires a snapped total of exactly 100.
            // A later date also accepts a total of 0, for example when every partner is excluded
            // or no share has been entered.
            if (ana.IsSocieta)
            {
                if (ana.PIva_DataCessazione <= ModelGbConstantValue.GB_MinDate)
                {
                    if (ana.ListAltri_SoggettiStrategy.TotalePercPartecipazioneSociNonEsclusi != 100)
                    {
                        return new ControlloCollaboratoriFamiliariChangeResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 100%");
                    }
                }
                else
                {
                    if (ana.ListAltri_SoggettiStrategy.TotalePercPartecipazioneSociNonEsclusi != 100 &&
                        ana.ListAltri_SoggettiStrategy.TotalePercPartecipazioneSociNonEsclusi != 0)
                    {
                        return new ControlloCollaboratoriFamiliariChangeResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 100%");
                    }
                }
            }
            else
            {
                // For ImpresaFamiliare the collaborators must total exactly 49 after rounding.
                // Other non-società types always pass.
                if (TipologiaCollaboratoreFamiliare ==
                    TipologiaCollaboratoreFamiliare.ImpresaFamiliare)
                {
                    // The double sum is rounded to three decimals before the comparison, so shares
                    // that total 49 pass even when their binary sum is not exactly 49.
                    if (ToDoubleRound3(ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Sum(x => x.PercPartecipazione)) !=
                        49)
                    {
                        return new ControlloCollaboratoriFamiliariChangeResponse(false, "La percentuale di partecipazione non può essere superiore complessivamente al 49%");
                    }
                }
            }
            return new ControlloCollaboratoriFamiliariChangeResponse(true, string.Empty);
        }

        /// <summary>
        /// Unrounded sum of CapitaleSociale over non-excluded partners. RicalcolaTotaliSpaSapa uses
        /// it as the divisor. An empty list gives 0.
        /// </summary>
        public double GetTotaleCapitaleSocialeSoci
        {
            get
            {
                return ListSoci.Any() ?
                    ListSoci.Where(x => !x.SocioEscluso).Sum(anagraficaSoci => anagraficaSoci.CapitaleSociale) :
                    0;
            }
        }

        /// <summary>
        /// Rounded sum of ValoreQuota over non-excluded partners, used as the divisor in
        /// RicalcolaTotaliSc_Enc. With two or more of them, a sum within 0.005 of 100 is returned
        /// as 100. For example, three quotas of 33.333 sum to 99.999 and yield 100.
        /// </summary>
        public double GetTotaleValoreQuota
        {
            get
            {
                if (ListSoci.Any())
                {
                    List<Anagrafica_Soci> sociNonEsclusi = ListSoci.Where(x => !x.SocioEscluso).ToList();
                    double somma = ToDoubleRound3(sociNonEsclusi.Sum(x => x.ValoreQuota));
                    if (sociNonEsclusi.Count > 1 && Math.Abs(somma - 100) < 0.005)
                    {
                        return 100;
                    }
                    return somma;
                }
                return 0;
            }
        }

        //aggiungo partecipazione arrotondamenti perchè ragionano con centesimi di euro
        public double TotalePercPartecipazione
        {
            // Rounded share total over non-excluded partners with a 0.05 tolerance around 100,
            // applied only when at least two partners count. A single partner at 99.98 stays
            // 99.98. An empty list returns 0.
            get
            {
                if (ListSoci.Any())
                {
                    double percQuadratura = 0.05;
                    List<Anagrafica_Soci> sociNonEsclusi = ListSoci.Where(x => !x.SocioEscluso).ToList();
                    double somma = ToDoubleRound3(sociNonEsclusi.Sum(x => x.PercPartecipazione));
                    if (sociNonEsclusi.Count > 1 && Math.Abs(somma - 100) < percQuadratura)
                    {
                        return 100;
                    }
                    return somma;
                }
                return 0;
            }
        }

        /// <summary>
        /// Same computation as TotalePercPartecipazione without the empty-list shortcut; an empty
        /// or fully excluded list still sums to 0. CanChange and DiversaDa100 rely on this value.
        /// </summary>
        public double TotalePercPartecipazioneSociNonEsclusi
        {
            get
            {
                //aggiungo partecipazione arrotondamenti perchè ragionano con centesimi di euro
                double percQuadratura = 0.05;
                List<Anagrafica_Soci> sociNonEsclusi = ListSoci.Where(x => !x.SocioEscluso).ToList();
                double somma = ToDoubleRound3(sociNonEsclusi.Sum(x => x.PercPartecipazione));
                if (sociNonEsclusi.Count > 1 && Math.Abs(somma - 100) < percQuadratura)
                {
                    return 100;
                }
                return somma;
            }
        }

        /// <summary>
        /// Sets each non-excluded partner's share to CapitaleSociale × 100 / total, rounded to
        /// three decimals. For example, capitals of 300 and 700 give 30 and 70. When both the
        /// partner's capital and the total round to zero, the share is set to 0 instead of dividing
        /// 0 by 0, which would give NaN. Excluded partners keep their previous share. The ToList
        /// snapshot lets the loop update items without iterating the live list.
        /// </summary>
        public void RicalcolaTotaliSpaSapa()
        {
            double totaleCapitaleSociale = GetTotaleCapitaleSocialeSoci;

            foreach (Anagrafica_Soci anagraficaSoci in ListSoci.Where(x => !x.SocioEscluso).ToList())
            {
                if (ToDoubleRound3(anagraficaSoci.CapitaleSociale) == 0 && ToDoubleRound3(totaleCapitaleSociale) == 0)
                {
                    anagraficaSoci.PercPartecipazione = 0;
                }
                else
                    anagraficaSoci.PercPartecipazione =
                        ToDoubleRound3(anagraficaSoci.CapitaleSociale * 100 / totaleCapitaleSociale);
            }
        }

        /// <summary>
        /// Same recalculation based on ValoreQuota. The divisor is the snapped
        /// GetTotaleValoreQuota, so quotas of 33.333, 33.333 and 33.333 divide by 100 and each get
        /// 33.333.
        /// </summary>
        public void RicalcolaTotaliSc_Enc()
        {
            double totaleValoreQuota = GetTotaleValoreQuota;

            foreach (Anagrafica_Soci anagraficaSoci in ListSoci.Where(x => !x.SocioEscluso).ToList())
            {
                if (ToDoubleRound3(anagraficaSoci.ValoreQuota) == 0 && ToDoubleRound3(totaleValoreQuota) == 0)
                {
                    anagraficaSoci.PercPartecipazione = 0;
                }
                else
                    anagraficaSoci.PercPartecipazione = ToDoubleRound3(anagraficaSoci.ValoreQuota * 100 / totaleValoreQuota);
            }
        }

        public static double ToDoubleRound3(object obj)
        {
            return Math.Round(Convert.ToDouble(obj), 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Sums CapitaleSociale when IsTipoSocSpaSapa is true, otherwise ValoreQuota; a null
        /// argument falls into the ValoreQuota branch. In both cases only non-excluded partners
        /// count, a null ListSoci gives 0, and the result is rounded to two decimals before
        /// formatting.
        /// </summary>
        public string TotaleCapitaleSoci(AnagraficaDittaExt anagraficaDittaExt)
        {
            return ToStringGbNumberFormat2(anagraficaDittaExt?.IsTipoSocSpaSapa == true
       ? (ListSoci != null ? CommonFunction.ToDoubleRound2(ListSoci.FindAll(x => x.SocioEscluso == false).Sum(x => x.CapitaleSociale)) : 0)
       : (ListSoci != null ? CommonFunction.ToDoubleRound2(ListSoci.FindAll(x => x.SocioEscluso == false).Sum(x => x.ValoreQuota)) : 0));
        }

        /// <summary>
        /// Uses Italian grouping and decimal separators with two decimals. For example, 1234.5
        /// becomes "1.234,50".
        /// </summary>
        private static string ToStringGbNumberFormat2(double number) => number.ToString("N2", CultureInfo.CreateSpecificCulture("it-IT"));

        #region Equality

        /// <summary>
        /// Each list matches when both are null, or when both have the same count and the same
        /// elements regardless of order. Element comparison relies on the element types' own Equals
        /// and GetHashCode. One null and one non-null list means not equal. The collaborator type
        /// is compared last.
        /// </summary>
        protected bool Equals(ListAltri_SoggettiStrategy other)
        {
            if (ListSoci != null && other.ListSoci != null)
            {
                if (ListSoci.Count != other.ListSoci.Count)
                {
                    return false;
                }
                var listSociSet = new HashSet<Anagrafica_Soci>(ListSoci);
                var otherListSociSet = new HashSet<Anagrafica_Soci>(other.ListSoci);

                if (!listSociSet.SetEquals(otherListSociSet))
                {
                    return false;
                }
            }
            else if ((ListSoci == null && other.ListSoci != null) || (ListSoci != null && other.ListSoci == null))
            {
                return false;
            }

            if (ListAmministratori != null && other.ListAmministratori != null)
            {
                if (ListAmministratori.Count != other.ListAmministratori.Count)
                {
                    return false;
                }
                var listAmministratoriSet = new HashSet<Anagrafica_Amministratori>(ListAmministratori);
                var otherListAmministratoriSet = new HashSet<Anagrafica_Amministratori>(other.ListAmministratori);

                if (!listAmministratoriSet.SetEquals(otherListAmministratoriSet))
                {
                    return false;
                }
            }
            else if ((ListAmministratori == null && other.ListAmministratori != null) ||
                     (ListAmministratori != null && other.ListAmministratori == null))
            {
                return false;
            }

            if (ListAmministratori != null && other.ListAmministratori != null)
            {
                if (ListAmministratori.Count != other.ListAmministratori.Count)
                {
                    return false;
                }
                var listAmministratoriSet = new HashSet<Anagrafica_Amministratori>(ListAmministratori);
                var otherListAmministratoriSet = new HashSet<Anagrafica_Amministratori>(other.ListAmministratori);

                if (!listAmministratoriSet.SetEquals(otherListAmministratoriSet))
                {
                    return false;
                }
            }
            else if ((ListAmministratori == null && other.ListAmministratori != null) ||
                     (ListAmministratori != null && other.ListAmministratori == null))
            {
                return false;
            }

            if (ListSindaci != null && other.ListSindaci != null)
            {
                if (ListSindaci.Count != other.ListSindaci.Count)
                {
                    return false;
                }
                var listSindaciSet = new HashSet<Anagrafica_Sindaci>(ListSindaci);
                var otherListSindaciSet = new HashSet<Anagrafica_Sindaci>(other.ListSindaci);

                if (!listSindaciSet.SetEquals(otherListSindaciSet))
                {
                    return false;
                }
            }
            else if ((ListSindaci == null && other.ListSindaci != null) ||
                     (ListSindaci != null && other.ListSindaci == null))
            {
                return false;
            }

            if (ListCollaboratoriFamiliari != null && other.ListCollaboratoriFamiliari != null)
            {
                if (ListCollaboratoriFamiliari.Count != other.ListCollaboratoriFamiliari.Count)
                {
                    return false;
                }
                var listCollaboratoriFamiliariSet = new HashSet<Anagrafica_CollaboratoriFamiliari>(ListCollaboratoriFamiliari);
                var otherListCollaboratoriFamiliariSet = new HashSet<Anagrafica_CollaboratoriFamiliari>(other.ListCollaboratoriFamiliari);

                if (!listCollaboratoriFamiliariSet.SetEquals(otherListCollaboratoriFamiliariSet))
                {
                    return false;
                }
            }
            else if ((ListCollaboratoriFamiliari == null && other.ListCollaboratoriFamiliari != null) ||
                     (ListCollaboratoriFamiliari != null && other.ListCollaboratoriFamiliari == null))
            {
                return false;
            }

            return TipologiaCollaboratoreFamiliare == other.TipologiaCollaboratoreFamiliare;
        }

        /// <summary>
        /// The exact GetType comparison keeps an instance of a derived type from ever equaling one
        /// of this type.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ListAltri_SoggettiStrategy)obj);
        }

        /// <summary>
        /// Folds each element hash in list order as (current × 397) XOR hash, since * binds tighter
        /// than ^. The lists are processed in a fixed sequence, and the collaborator type is mixed
        /// in last. Null lists are skipped.
        /// </summary>
        public override int GetHashCode()
        {
            int codice = 0;
            if (null != ListSoci)
            {
                codice = ListSoci.Aggregate(codice, (current, codAtt) => current * 397 ^ codAtt.GetHashCode());
            }
            if (null != ListAmministratori)
            {
                codice = ListAmministratori.Aggregate(codice,
                    (current, codAtt) => current * 397 ^ codAtt.GetHashCode());
            }
            if (null != ListSindaci)
            {
                codice = ListSindaci.Aggregate(codice,
                   (current, codAtt) => current * 397 ^ codAtt.GetHashCode());
            }
            if (null != ListCollaboratoriFamiliari)
            {
                codice = ListCollaboratoriFamiliari.Aggregate(codice,
                   (current, codAtt) => current * 397 ^ codAtt.GetHashCode());
            }
            codice = codice * 397 ^ (int)TipologiaCollaboratoreFamiliare;
            return codice;
        }

        /// <summary>
        /// The static object.Equals handles two nulls, one null and the same reference before it
        /// calls the overridden Equals.
        /// </summary>
        public static bool operator ==(ListAltri_SoggettiStrategy left, ListAltri_SoggettiStrategy right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ListAltri_SoggettiStrategy left, ListAltri_SoggettiStrategy right)
        {
            return !Equals(left, right);
        }

        #endregion Equality
    }

    /// <summary>
    /// Immutable result of CanAdd: the flag and the refusal message, which is empty on success.
    /// </summary>
    public class ControlloCollaboratoriFamiliariAddResponse
    {
        public ControlloCollaboratoriFamiliariAddResponse(bool canAdd, string messaggioNonAggiungibile)
        {
            CanAdd = canAdd;
            MessaggioNonAggiungibile = messaggioNonAggiungibile;
        }
        public bool CanAdd { get; private set; }
        public string MessaggioNonAggiungibile { get; private set; }
    }

    /// <summary>
    /// Immutable result of CanChange and DiversaDa100. The canChange argument is stored in the
    /// property named CanAdd.
    /// </summary>
    public class ControlloCollaboratoriFamiliariChangeResponse
    {
        public ControlloCollaboratoriFamiliariChangeResponse(bool canChange, string messaggioNonAggiungibile)
        {
            CanAdd = canChange;
            MessaggioNonAggiungibile = messaggioNonAggiungibile;
        }
        public bool CanAdd { get; private set; }
        public string MessaggioNonAggiungibile { get; private set; }
    }
}
