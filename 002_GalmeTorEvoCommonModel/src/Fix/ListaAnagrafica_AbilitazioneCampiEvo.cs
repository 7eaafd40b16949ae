/*
 * Holds the table of per-field enablement rows and answers questions about an AnagraficaDittaExt
 * record against it. Lookups by field name take the first row whose Campo matches, delegate to
 * that row's own enablement or mandatory-field logic, and throw when the name is absent. The
 * summary methods first pick groups of rows by CodTab/CodSez or by field-name lists. They then run
 * one of two reflection-based filters, which read the named property from the record itself or
 * from each item of one of its sub-lists and keep the rows whose value is not the default.
 * PartitaIvaAbilitata compares the record with a clone whose PIVA is emptied, and
 * ValorizzaCompletaNew turns the missing-mandatory-field result into the record's CompletaNew
 * state.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using static GalmeTor.Evo.Common.Model.GbEnum.AnagraficaEnum;
using GalmeTor.Evo.Common.Model.GbUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// Rows stay in the order of the source collection, and every name-based lookup below uses
    /// List.Find, so when two rows share a Campo the first one wins.
    /// </summary>
    public class ListaAnagrafica_AbilitazioneCampiEvo : List<Anagrafica_AbilitazioneCampiEvo>
    {


        /// <summary>
        /// Decides whether a row marks a filled field that depends on the record's partita IVA: ana
        /// is the record as it is, anaNew a copy of it with PIVA emptied (see PartitaIvaAbilitata).
        /// Rows not flagged IsMonoModulo whose CodTab/CodSez match one of the sub-list sections are
        /// checked against the items of that sub-list only; every other row falls through to the
        /// record-level check at the end.
        /// </summary>
        private Func<AnagraficaDittaExt, AnagraficaDittaExt, Anagrafica_AbilitazioneCampiEvo, bool> _filtroCampoValorizzato = (ana, anaNew, abil) =>
                                {
                                    // Monomodule rows skip every sub-list branch and go straight
                                    // to the record-level check.
                                    if (!abil.IsMonoModulo)
                                    {
                                        // Each section branch returns from inside, so a matching
                                        // section never reaches the record-level check, even when
                                        // the named property does not exist on the item type.
                                        if (abil.CodTab == Abilitazioni.CodTab.DatiFiscaliContabilita.ToInt() && abil.CodSez == Abilitazioni.CodSezDatiFiscaliContabilita.DatiFiscaliContabilita.ToInt())
                                        {
                                            //focus principale sul CodAtt
                                            PropertyInfo prop = typeof(CodAttDitteExt).GetProperty(abil.Campo);

                                            // The property is looked up on the item type by the
                                            // row's Campo; a name not found there makes the branch
                                            // return false.
                                            if (prop != null)
                                            {
                                                // The enablement test does not depend on the item,
                                                // so it gives the same answer on each pass; the loop
                                                // in effect looks for the first activity whose
                                                // property value is not the default. An empty
                                                // ListCodAttDitte returns false, and anaNew plays no
                                                // part in this branch.
                                                foreach (CodAttDitteExt item in ana.ListCodAttDitte)
                                                {
                                                    // Only an explicit Abilitato counts here, not
                                                    // CasoParticolare, and AbilitatoByDate must also
                                                    // accept the record.
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }
                                        

                                        // Same pattern as the activity branch, applied to the
                                        // memberships in ListOrdineAppartenenza.
                                        if (abil.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && abil.CodSez == Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza.ToInt())
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_OrdineAppartenenza).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_OrdineAppartenenza item in ana.ListOrdineAppartenenza)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }
                                        // Same pattern over the items of ListCassaProfessionale.
                                        if (abil.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && abil.CodSez == Abilitazioni.CodSezIscrizioni.CassaProfessionale.ToInt())
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_CassaProfessionale).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_CassaProfessionale item in ana.ListCassaProfessionale)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }
                                        // The SociCollaboratoriFamiliari section is split on
                                        // IsSocieta: for a company the partners in ListSoci are
                                        // checked, otherwise the next branch checks the family
                                        // collaborators, so one row reads its property from a
                                        // different item type depending on the record.
                                        if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari.ToInt() && ana.IsSocieta)
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_Soci).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_Soci item in ana.ListAltri_SoggettiStrategy.ListSoci)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }
                                        if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari.ToInt() && !ana.IsSocieta)
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_CollaboratoriFamiliari).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_CollaboratoriFamiliari item in ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }

                                        // Directors here and auditors below are read from
                                        // ListAltri_SoggettiStrategy regardless of IsSocieta.
                                        if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.Amministratori.ToInt())
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_Amministratori).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_Amministratori item in ana.ListAltri_SoggettiStrategy.ListAmministratori)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }

                                        if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo.ToInt())
                                        {
                                            PropertyInfo prop = typeof(Anagrafica_Sindaci).GetProperty(abil.Campo);

                                            if (prop != null)
                                            {
                                                foreach (Anagrafica_Sindaci item in ana.ListAltri_SoggettiStrategy.ListSindaci)
                                                {
                                                    if (abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato && abil.AbilitatoByDate(ana) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        }
                                    }

                                    //caso classico
                                    PropertyInfo prop2 = ana.GetType().GetProperty(abil.Campo);
                                    // Record-level check: a name with no matching property on the
                                    // record's runtime type yields false rather than an exception.
                                    if (prop2 == null) return false;
                                    // True only when the row is enabled for the real record, its
                                    // value there is not the default, and the row is no longer
                                    // enabled once PIVA is emptied. Example: a field enabled for a
                                    // record with a partita IVA and filled, but not enabled for
                                    // the cleared copy, counts; a field enabled in both cases does
                                    // not, because it does not depend on the PIVA.
                                    return (abil.IsAbilitatoInInstance(ana) && !AnaUtils.IsDefaultValue(prop2.GetValue(ana, null))) && !abil.IsAbilitatoInInstance(anaNew);

                                };

        /// <summary>
        /// ATTENZIONE: MAI MODIFICARE
        /// </summary>
        private Func<AnagraficaDittaExt, Anagrafica_AbilitazioneCampiEvo, bool> _filtroCampoValorizzatoAbilitatoInInstance = (ana, abil) =>
        {
            // Same section layout and branch order as _filtroCampoValorizzato, but used by
            // CampiImpresaCompilati and CampiProfessionistiCompilati to find rows whose field is
            // filled at all. It differs in three ways: CasoParticolare counts as enabled alongside
            // Abilitato, no AbilitatoByDate test is made, and the record-level check has no second
            // record to compare with.
            if (!abil.IsMonoModulo)
            {
                if (abil.CodTab == Abilitazioni.CodTab.DatiFiscaliContabilita.ToInt() && abil.CodSez == Abilitazioni.CodSezDatiFiscaliContabilita.DatiFiscaliContabilita.ToInt())
                {
                    //focus principale sul CodAtt
                    PropertyInfo prop = typeof(CodAttDitteExt).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (CodAttDitteExt item in ana.ListCodAttDitte)
                        {
                            // GetAbilValueFromEnum is evaluated with the same argument for each
                            // item; when it gives either accepted value, the item's property value
                            // decides.
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }


                if (abil.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && abil.CodSez == Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza.ToInt())
                {
                    PropertyInfo prop = typeof(Anagrafica_OrdineAppartenenza).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_OrdineAppartenenza item in ana.ListOrdineAppartenenza)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                if (abil.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && abil.CodSez == Abilitazioni.CodSezIscrizioni.CassaProfessionale.ToInt())
                {
                    PropertyInfo prop = typeof(Anagrafica_CassaProfessionale).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_CassaProfessionale item in ana.ListCassaProfessionale)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                // As in the other filter, IsSocieta selects whether partners or family
                // collaborators are checked for the same row.
                if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari.ToInt() && ana.IsSocieta)
                {
                    PropertyInfo prop = typeof(Anagrafica_Soci).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_Soci item in ana.ListAltri_SoggettiStrategy.ListSoci)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari.ToInt() && !ana.IsSocieta)
                {
                    PropertyInfo prop = typeof(Anagrafica_CollaboratoriFamiliari).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_CollaboratoriFamiliari item in ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }


                if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.Amministratori.ToInt())
                {
                    PropertyInfo prop = typeof(Anagrafica_Amministratori).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_Amministratori item in ana.ListAltri_SoggettiStrategy.ListAmministratori)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }

                if (abil.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && abil.CodSez == Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo.ToInt())
                {
                    PropertyInfo prop = typeof(Anagrafica_Sindaci).GetProperty(abil.Campo);

                    if (prop != null)
                    {
                        foreach (Anagrafica_Sindaci item in ana.ListAltri_SoggettiStrategy.ListSindaci)
                        {
                            if ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop.GetValue(item, null)))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }

            //caso classico
            PropertyInfo prop2 = ana.GetType().GetProperty(abil.Campo);
            if (prop2 == null) return false;
            // A record-level row counts when it is Abilitato or CasoParticolare for the record's
            // TipologiaAnagrafica and its property value is not the default; IsAbilitatoInInstance
            // is not consulted here.
            return ((abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato || abil.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.CasoParticolare) && !AnaUtils.IsDefaultValue(prop2.GetValue(ana, null)));

        };

        /// <summary>
        /// The only constructor: the list is filled once from collection, and the methods below
        /// read it without adding or removing rows.
        /// </summary>
        public ListaAnagrafica_AbilitazioneCampiEvo(IEnumerable<Anagrafica_AbilitazioneCampiEvo> collection) : base(collection) { }

        /// <summary>
        /// Recomputed on every read as a new list of the rows with Modulo equal to 1, so adding or
        /// removing on the result leaves this collection unchanged.
        /// </summary>
        public List<Anagrafica_AbilitazioneCampiEvo> AbilitazioniCampiMonomodulo { get { return this.Where(x => x.Modulo == 1).ToList(); } }
        /// <summary>
        /// True when the rows enabled for tipoAna include the CodAtt field of the
        /// DatiFiscaliContabilita section.
        /// </summary>
        public bool AttivitaAbilitate(TipologiaAnagrafica tipoAna)
        {
            List<Anagrafica_AbilitazioneCampiEvo> lisAbil = GetCampiAbilitatiByTipo(tipoAna);
            // GetCampiAbilitatiByTipo returns null for the combined TipologiaAnagrafica values,
            // which this method reports as false.
            if (lisAbil != null)
            {
                //focus principale sul CodAtt
                return lisAbil.Any(x => x.CodTab == Abilitazioni.CodTab.DatiFiscaliContabilita.ToInt() && x.CodSez == Abilitazioni.CodSezDatiFiscaliContabilita.DatiFiscaliContabilita.ToInt() && x.Campo == "CodAtt");


            }
            return false;
        }

        /// <summary>
        /// Gathers the rows of the AlboOrdineAppartenenza and CassaProfessionale sections plus the
        /// Iscrizioni rows named in ListaGestSep, then reports which of them hold a value on anaExt
        /// according to _filtroCampoValorizzatoAbilitatoInInstance.
        /// </summary>
        public CampiImpresaCompilati CampiImpresaCompilati(AnagraficaDittaExt anaExt)
        {
            CampiImpresaCompilati ret = new CampiImpresaCompilati(anaExt);

            List<Anagrafica_AbilitazioneCampiEvo> tempListAlbo = new List<Anagrafica_AbilitazioneCampiEvo>(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && x.CodSez == Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza.ToInt()));
            List<Anagrafica_AbilitazioneCampiEvo> tempListCassaProf = new List<Anagrafica_AbilitazioneCampiEvo>(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && x.CodSez == Abilitazioni.CodSezIscrizioni.CassaProfessionale.ToInt()));

            List<Anagrafica_AbilitazioneCampiEvo> ListCampiImpresaCompilati = new List<Anagrafica_AbilitazioneCampiEvo>();
            ListCampiImpresaCompilati.AddRange(tempListAlbo);
            ListCampiImpresaCompilati.AddRange(tempListCassaProf);

            // This selection can overlap the two above; nothing removes duplicates, so a row
            // matched twice is filtered twice and listed twice in the result.
            ListCampiImpresaCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && (Fix.CampiProfessionistiCompilati.ListaGestSep.Contains(x.Campo))));


            // Albo and cassa rows not flagged IsMonoModulo are judged on the items of their
            // sub-lists; the other rows on the record's own properties.
            List<Anagrafica_AbilitazioneCampiEvo> _campiPerCPValorizzati = new List<Anagrafica_AbilitazioneCampiEvo>(ListCampiImpresaCompilati.Where(x => this._filtroCampoValorizzatoAbilitatoInInstance.Invoke(anaExt, x)));


            ret.CampiImpresaCompilatiValorizzati = _campiPerCPValorizzati;
            // The flag is only whether the filtered list is non-empty, so it always agrees with
            // CampiImpresaCompilatiValorizzati.
            ret.CampiImpresaCompilatiPresenti = _campiPerCPValorizzati.Any();
            return ret;
        }

        /// <summary>
        /// Builds the set of rows to check for a professional profile and keeps those with a value.
        /// The set always has the RegistroImpreseCameraCommercio section and the Iscrizioni rows
        /// named in ListaIvs; a non-company adds the SociCollaboratoriFamiliari section, and a
        /// record with at most one activity adds the albo, cassa and ListaGestSep rows as well.
        /// </summary>
        public CampiProfessionistiCompilati CampiProfessionistiCompilati(AnagraficaDittaExt anaExt)
        {
            CampiProfessionistiCompilati ret = new CampiProfessionistiCompilati(anaExt);
            List<Anagrafica_AbilitazioneCampiEvo> tempListAlbo = new List<Anagrafica_AbilitazioneCampiEvo>(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && x.CodSez == Abilitazioni.CodSezIscrizioni.RegistroImpreseCameraCommercio.ToInt()));

            List<Anagrafica_AbilitazioneCampiEvo> ListCampiProfessionistiCompilati = new List<Anagrafica_AbilitazioneCampiEvo>();
            ListCampiProfessionistiCompilati.AddRange(tempListAlbo);

            ListCampiProfessionistiCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && (Fix.CampiProfessionistiCompilati.ListaIvs.Contains(x.Campo))));

            if (!anaExt.IsSocieta)
            {
                // For these rows the filter reads ListCollaboratoriFamiliari, since IsSocieta is
                // false here.
                ListCampiProfessionistiCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt() && x.CodSez == Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari.ToInt()));
            }
            // Counts of 0 or 1 enter the block; with two or more activities the albo, cassa and
            // GestSep rows are left out of the check entirely.
            if (!(anaExt.ListCodAttDitte.Count > 1))
            {
                ListCampiProfessionistiCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && x.CodSez == Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza.ToInt()));
                ListCampiProfessionistiCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && x.CodSez == Abilitazioni.CodSezIscrizioni.CassaProfessionale.ToInt()));
                ListCampiProfessionistiCompilati.AddRange(this.Where(x => x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() && (Fix.CampiProfessionistiCompilati.ListaGestSep.Contains(x.Campo))));
            }

            // Each collected row goes through the filter that accepts CasoParticolare and ignores
            // dates; the result keeps the order in which the selections above added the rows.
            List<Anagrafica_AbilitazioneCampiEvo> _campiPerCPValorizzati = new List<Anagrafica_AbilitazioneCampiEvo>(ListCampiProfessionistiCompilati.Where(x => this._filtroCampoValorizzatoAbilitatoInInstance.Invoke(anaExt, x)));


            ret.ListaCampiProfessionistiValorizzati = _campiPerCPValorizzati;
            ret.CampiProfessionistiCompilatiPresenti = _campiPerCPValorizzati.Any();
            return ret;
        }

        /// <summary>
        /// Returns the enablement the first row named campo declares for tipoAna; an unknown field
        /// name throws NotImplementedException naming the missing field, so callers must pass names
        /// present in the table.
        /// </summary>
        public Abilitazione GetAbilitazioneCampo(TipologiaAnagrafica tipoAna, string campo)
        {
            Anagrafica_AbilitazioneCampiEvo abilCampo = this.Find(x => x.Campo == campo);
            if (abilCampo == null) throw new NotImplementedException(string.Format("Il campo {0} non è presente nella tabella", campo));

            return abilCampo.GetAbilValueFromEnum(tipoAna);
        }

        /// <summary>
        /// Like GetAbilitazioneCampo, but asks the row about this particular record through
        /// IsAbilitatoInInstance, with the same exception for an unknown name.
        /// </summary>
        public bool GetAbilitazioneCampoInstance(AnagraficaDittaExt ana, string campo)
        {
            Anagrafica_AbilitazioneCampiEvo abilCampo = this.Find(x => x.Campo == campo);
            if (abilCampo == null) throw new NotImplementedException(string.Format("Il campo {0} non è presente nella tabella", campo));

            return abilCampo.IsAbilitatoInInstance(ana);
        }

        /// <summary>
        /// Takes the field as a lambda on AnagraficaDittaExt instead of a string; the extracted
        /// member name then goes through the string overload, so a member with no table row throws
        /// in the same way.
        /// </summary>
        public bool GetAbilitazioneCampoInstance(AnagraficaDittaExt ana, System.Linq.Expressions.Expression<Func<AnagraficaDittaExt, object>> expr)
        {
            string campo = GetMemberName(expr);
            return GetAbilitazioneCampoInstance(ana, campo);
        }

        /// <summary>
        /// Overload for a field of one economic activity: the row is still found by name alone, and
        /// codAtt is passed on to IsAbilitatoInInstance together with the record.
        /// </summary>
        public bool GetAbilitazioneCampoInstance(CodAttDitteExt codAtt, AnagraficaDittaExt ana, string campo)
        {
            Anagrafica_AbilitazioneCampiEvo abilCampo = this.Find(x => x.Campo == campo);
            if (abilCampo == null) throw new NotImplementedException(string.Format("Il campo {0} non è presente nella tabella", campo));

            return abilCampo.IsAbilitatoInInstance(ana, codAtt);
        }

        /// <summary>
        /// Same as the activity overload, passing a professional fund item instead of an activity.
        /// </summary>
        public bool GetAbilitazioneCampoInstance(GalmeTor.Evo.Common.Model.Anagrafica.Anagrafica_CassaProfessionale cassaProf, AnagraficaDittaExt ana, string campo)
        {
            Anagrafica_AbilitazioneCampiEvo abilCampo = this.Find(x => x.Campo == campo);
            if (abilCampo == null) throw new NotImplementedException(string.Format("Il campo {0} non è presente nella tabella", campo));

            return abilCampo.IsAbilitatoInInstance(ana, cassaProf);
        }


        /// <summary>
        /// Maps each single TipologiaAnagrafica to its matching *_Abil column and returns a new
        /// list of the rows where that column equals 1. NonAssegnabile returns this instance
        /// itself, not a copy, so a caller that edits that result edits this collection.
        /// </summary>
        public List<Anagrafica_AbilitazioneCampiEvo> GetCampiAbilitatiByTipo(TipologiaAnagrafica tipoAna)
        {
            switch (tipoAna)
            {
                case TipologiaAnagrafica.NonAssegnabile:
                    return this;
                case TipologiaAnagrafica.PfPrivato:
                    return this.Where(x => x.PF_01_Privato_Abil == 1).ToList();
                case TipologiaAnagrafica.PfPiva:
                    return this.Where(x => x.PF_02_Piva_Abil == 1).ToList();
                case TipologiaAnagrafica.Sp:
                    return this.Where(x => x.SP_03_Abil == 1).ToList();
                case TipologiaAnagrafica.Sc:
                    return this.Where(x => x.SC_04_Abil == 1).ToList();
                case TipologiaAnagrafica.Enc:
                    return this.Where(x => x.ENC_05_Abil == 1).ToList();
                // The combined flag values break out of the switch, as does any value not listed,
                // and end in null; callers such as AttivitaAbilitate must handle that.
                case TipologiaAnagrafica.PfPrivato | TipologiaAnagrafica.PfPiva:
                    break;
                case TipologiaAnagrafica.PfPrivato | TipologiaAnagrafica.Sp:
                    break;
                case TipologiaAnagrafica.PfPiva | TipologiaAnagrafica.Sp:
                    break;
                case TipologiaAnagrafica.PfPrivato | TipologiaAnagrafica.PfPiva | TipologiaAnagrafica.Sp:
                    break;
            }
            return null;

        }
        /// <summary>
        /// Builds a fresh CampiObbligatoriNonCompilati from this table and the record on each call;
        /// the second ValorizzaCompletaNew overload lets a caller reuse one already built.
        /// </summary>
        public CampiObbligatoriNonCompilati GetCampiNonCompilati(AnagraficaDittaExt ana)
        {
            return new CampiObbligatoriNonCompilati(this, ana);
        }
        /// <summary>
        /// Returns one line per row's Descrizione, each starting with a newline, three
        /// non-breaking-space entities and a bullet, so the text is meant for HTML display. With
        /// filtraDescrizioni true, rows flagged CampoDescrizioneDiValore are skipped. An empty
        /// selection gives string.Empty; two rows described A and B give a newline, the indent and
        /// A, then a newline, the indent and B.
        /// </summary>
        public string GetElencoProperty(bool filtraDescrizioni = true)
        {
            Func<Anagrafica_AbilitazioneCampiEvo, bool> filtro;
            if (filtraDescrizioni) filtro = x => !x.CampoDescrizioneDiValore; else filtro = x => true;
            return this.Where(filtro).Aggregate(string.Empty, (s, abil) => s += string.Format(Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", abil.Descrizione));
        }

        /// <summary>
        /// Mandatory-field counterpart of GetAbilitazioneCampo: same first-match lookup and same
        /// exception, returning the row's Obbligatorio value for tipoAna.
        /// </summary>
        public Obbligatorio GetObbligatorietaCampo(TipologiaAnagrafica tipoAna, string campo)
        {
            Anagrafica_AbilitazioneCampiEvo abilCampo = this.Find(x => x.Campo == campo);
            if (abilCampo == null) throw new NotImplementedException(string.Format("Il campo {0} non è presente nella tabella", campo));

            return abilCampo.GetObblValueFromEnum(tipoAna);
        }




        /// <summary>
        /// Works out whether anaExt holds data that applies only with a partita IVA. Rows of the
        /// fiscal, registration and signatory tabs are kept, minus the personal and fiscal-year
        /// fields named below, and each is passed to _filtroCampoValorizzato with the record and a
        /// clone of it whose PIVA is empty.
        /// </summary>
        public PartitaIvaAbilitazioni PartitaIvaAbilitata(AnagraficaDittaExt anaExt)
        {
            PartitaIvaAbilitazioni ret = new PartitaIvaAbilitazioni(anaExt);
            List<Anagrafica_AbilitazioneCampiEvo> ListCampiPIVA = new List<Anagrafica_AbilitazioneCampiEvo>(this.Where(x => x.CodTab == Abilitazioni.CodTab.DatiFiscaliContabilita.ToInt() || x.CodTab == Abilitazioni.CodTab.Iscrizioni.ToInt() || x.CodTab == Abilitazioni.CodTab.FirmatarioSoci.ToInt()).ToList());
            // Removal goes by Campo alone, so a row with one of these names is dropped whatever
            // its tab.
            ListCampiPIVA.RemoveAll(x => x.Campo == "StatoCiv" || x.Campo == "CodDittaConiuge" || x.Campo == "Statociv_Desc" || x.Campo == "CodDittaConiugeDesc" || x.Campo == "ContSeparata" || x.Campo == "TipologiaEsercizio" || x.Campo == "TipologiaEsercizio" || x.Campo == "Esercizio_Dal" || x.Campo == "Esercizio_Al");
            // The PIVA is cleared on the value returned by Clone, not on anaExt; that second
            // record is what lets the filter see which rows stop being enabled without a partita
            // IVA.
            AnagraficaDittaExt newAna = anaExt.Clone();
            newAna.PIVA = string.Empty;
            List<Anagrafica_AbilitazioneCampiEvo> _campiPIVAValorizzati = new List<Anagrafica_AbilitazioneCampiEvo>(ListCampiPIVA.Where(x => _filtroCampoValorizzato.Invoke(anaExt, newAna, x)).ToList());

            // Abilitata is true when at least one such field is filled.
            ret.Abilitata = _campiPIVAValorizzati.Any();
            ret.ListaCampiPartitaIvaValorizzati = _campiPIVAValorizzati;

            CampiCompilatiPIvaCodAtt ccPIvaCodAtt;
            // For each activity, the entry is kept only when CampiCompilatiPIvaCodAtt holds at
            // least one row for it; activities with none are left out of ListCompilatiPIvaCodAtt.
            foreach (CodAttDitteExt codAtt in anaExt.ListCodAttDitte)
            {
                ccPIvaCodAtt = new CampiCompilatiPIvaCodAtt(codAtt);
                if (ccPIvaCodAtt.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    ret.ListCompilatiPIvaCodAtt.Add(ccPIvaCodAtt);
                }
            }

            // Copied from the record as it is; it has no bearing on Abilitata.
            ret.PartitaIvaCorretta = anaExt.IsPartitaIvaCorretta;
            return ret;
        }

        /// <summary>
        /// Sets ana.CompletaNew from the mandatory-field check: NonCompleta for an unassignable
        /// type that is not a trust; otherwise NonCompleta or CompletaOld when fields are missing,
        /// and Completa when none are.
        /// </summary>
        public void ValorizzaCompletaNew(AnagraficaDittaExt ana)
        {
            // The missing-field check runs before the type test, even though an unassignable
            // non-trust record ignores its result.
            CampiObbligatoriNonCompilati campNonPres = GetCampiNonCompilati(ana);
            if (ana.TipologiaAnagrafica == TipologiaAnagrafica.NonAssegnabile && ana.IsTrust() == false)
            {
                ana.CompletaNew = AnagraficaExt.CompletaNew.NonCompleta;
            }
            else if (campNonPres.CampiNonCompilatiPresenti)
            {
                // With missing fields the legacy Completa flag decides. Example: Completa true and
                // one mandatory field empty gives CompletaOld; Completa false gives NonCompleta.
                if (ana.Completa)
                    ana.CompletaNew = AnagraficaExt.CompletaNew.CompletaOld;
                else 
                ana.CompletaNew = AnagraficaExt.CompletaNew.NonCompleta;
            }
            else
            {
                ana.CompletaNew = AnagraficaExt.CompletaNew.Completa;
            }
        }
        /// <summary>
        /// Overload per abbattere qualche volta la procedura che ricalcola già campi non compilati
        /// </summary>
        public void ValorizzaCompletaNew(CampiObbligatoriNonCompilati campNonPres, AnagraficaDittaExt ana)
        {
            // Same decision as the other overload; campNonPres must have been built for this same
            // ana, since nothing here checks that it matches.
            CampiObbligatoriNonCompilati campiPres = campNonPres;
            if (ana.TipologiaAnagrafica == TipologiaAnagrafica.NonAssegnabile && ana.IsTrust() == false)
            {
                ana.CompletaNew = AnagraficaExt.CompletaNew.NonCompleta;
            }
            else if (campiPres.CampiNonCompilatiPresenti)
            {
                if (ana.Completa)
                    ana.CompletaNew = AnagraficaExt.CompletaNew.CompletaOld;
                else
                    ana.CompletaNew = AnagraficaExt.CompletaNew.NonCompleta;
            }
            else
            {
                ana.CompletaNew = AnagraficaExt.CompletaNew.Completa;
            }
        }



        /// <summary>
        /// The expression body is a member access. Value-type properties typed as object are
        /// wrapped in a conversion node, which GetMemberNameV1 looks through.
        /// </summary>
        private static string GetMemberName<T, TValue>(System.Linq.Expressions.Expression<Func<T, TValue>> memberAccess)
        {
            // Called only by the expression overload of GetAbilitazioneCampoInstance, whose result
            // it feeds to the string lookup.
            return ModelUtils.CommonFunction.GetMemberNameV1(memberAccess);
        }

    }
}
