/*
 * Works out which mandatory fields of one AnagraficaDittaExt record are still unset, driven by a
 * list of per-field Anagrafica_AbilitazioneCampiEvo rules, and formats the result as an HTML-style
 * message. The constructor does all the checking up front. It reads values by reflection from the
 * record, its activity codes, order and fund memberships, places of business and related people.
 * Unset fields go into two shared lists: a flat list for the whole record and per-item groups for
 * repeated entries. Most checks combine a rule's date-based enablement and obligation with its
 * obligation level for the record's type, then test the value itself. After construction, callers
 * only read the flat list, the groups, the non-blocking hints or the message built from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using GalmeTor.Evo.Common.Model.GbEnum;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using Abilitazioni = GalmeTor.Evo.Common.Model.GbEnum.AnagraficaEnum.Abilitazioni;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// Built once per record: the constructor fills _res and _resMultiModulo, and the public
    /// members only read or format them, so a changed record needs a new instance.
    /// </summary>
    public class CampiObbligatoriNonCompilati
    {
        /// <summary>
        /// The complete rule list given to the constructor. It is kept because the message builder
        /// looks up tab and section names in it. The constructor reads the same list both through
        /// this field and through its listaAbil parameter.
        /// </summary>
        private List<Anagrafica_AbilitazioneCampiEvo> _listaAbil;
        /// <summary>
        /// Fiscal-accounting fields left out of the generic conditional pass, because each one has
        /// its own block inside the activity loop with extra conditions on the activity code.
        /// </summary>
        private List<string> _listaCampiAbilParticolari = new List<string>
                                                              {
                                                                  "ContRiferimento",
                                                                  "RegMargine_MetForf",
                                                                  "RegCont",
                                                                  "RegContDesc",
                                                                  "TipoContIva",
                                                                  "TipoContIvaDesc"
                                                              };

        /// <summary>
        /// Created on the first non-blocking hint, so it stays null rather than empty when neither
        /// the CamComm_ProvSede check nor the Iscr_PaeseCapogrup check fires.
        /// </summary>
        private List<CampiNonCompilatiNonBloccanti> _listaCampiNonCompilatiNonBloccanti;

        /// <summary>
        /// Flat list of rules whose fields are unset for the whole record. It stays null after an
        /// early return, and it is re-sorted by CodTab, CodSez and CodCampo after each merge of
        /// per-item groups.
        /// </summary>
        private List<Anagrafica_AbilitazioneCampiEvo> _res;

        /// <summary>
        /// Per-item groups, one object per activity code, membership, fund, place of business or
        /// related person, each holding that item's unset rules; most groups are added only when
        /// their list is non-empty.
        /// </summary>
        private List<ICampiObbligatoriMultimodulo> _resMultiModulo;

        /// <summary>
        /// Runs every check in a fixed order. Removals such as the residence-section filters only
        /// affect entries already added, and each merge of per-item groups into _res must follow
        /// the loop that builds those groups.
        /// </summary>
        internal CampiObbligatoriNonCompilati(ListaAnagrafica_AbilitazioneCampiEvo listaAbil, AnagraficaDittaExt ana)
        {
            _listaAbil = listaAbil;
            // An absent record or a NonAssegnabile type leaves both result lists null;
            // CampiNonCompilatiPresenti then reports false and both getters return null.
            if (ana == null || ana.TipologiaAnagrafica == TipologiaAnagrafica.NonAssegnabile)
                return;
            // minmal campi dati anagrafici e campi scheda fiscale
            var listaCampiDatiAnaFiscaliObblAssoluta = _listaAbil.Where(
                x => x.ObbligatorioSempre(ana)
                ).ToList();
            // Created here so that every later unguarded _res.Add in this constructor finds a
            // list.
            if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();

            // Walks the fields for which ObbligatorioSempre holds on the record. Mono-module
            // fields are read from the record itself, and multi-module fields are read from each
            // activity code.
            foreach (var abil in listaCampiDatiAnaFiscaliObblAssoluta)
            {
                // campi monomodulo
                if (abil.IsMonoModulo)
                {
                    // Reads the property of the same name on AnagraficaDittaExt; names with no
                    // such property are ignored, and no duplicate check is made.
                    AggiungiCampoSeNecessario(abil, ana);
                    continue;
                }

                // campi multi-modulo coinvolti
                foreach (var codAtt in ana.ListCodAttDitte)
                {
                    // skip disabilitato dalla vendita (per codice ateco)
                    if (!abil.IsAbilitatoInInstance(ana, codAtt) || !abil.AbilitatoByDate(ana)) continue;
                    // The rule's Campo must match a property name on the activity object; rules
                    // without a matching property are skipped silently.
                    var prp = codAtt.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        var value = prp.GetValue(codAtt, null);
                        if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value))
                        {
                            if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();
                            // Only the first activity found with the field unset adds the rule,
                            // and the break then leaves the activity loop, so _res holds one entry
                            // per field name. Example: three activities with the field unset still
                            // add one entry. Per-activity detail is rebuilt in the loop below.
                            if (!_res.Any(x => x.Campo == abil.Campo))
                            {
                                _res.Add(abil);
                                break;
                            }
                        }
                    }
                }
            }

            // campi contabilità
            var listaCampiObblCond = _listaAbil.Where(
                x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                    Abilitazioni.CodTab.DatiFiscaliContabilita)
                     && x.CodSez
                     ==
                     Evo.Common.Model.GbUtils.Utils.ToInt(
                         Abilitazioni.CodSezDatiFiscaliContabilita.DatiFiscaliContabilita)
                     && x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                     && x.ObbligatorioByDate(ana) && !_listaCampiAbilParticolari.Contains(x.Campo)
                ).ToList();

            // For each activity, collects its unset fields into its own list. listaCampiObblCond,
            // built just above, holds the CasoParticolare fiscal-accounting fields that are
            // mandatory by date, minus the names handled by hand.
            foreach (var codAtt in ana.ListCodAttDitte)
            {
                // Pairs the activity with its unset fields; the pair is kept in _resMultiModulo
                // only if its list ends up non-empty.
                var campiObblCodAtt = new CampiObblCodAtt(codAtt, ana);
                var currentCampiObblCodAttList = new List<Anagrafica_AbilitazioneCampiEvo>();
                // Re-checks the absolutely mandatory fiscal-accounting fields, now with
                // ObbligatorioSempre for this activity. They go only into the per-activity list
                // because the loop above already put them in _res.
                foreach (var abil in listaCampiDatiAnaFiscaliObblAssoluta
                    .Where(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita)
                        && x.ObbligatorioSempre(ana, codAtt)
                )
                    .ToList())
                {
                    var prp = codAtt.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        var value = prp.GetValue(codAtt, null);
                        if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value))
                        {
                            currentCampiObblCodAttList.Add(abil);
                        }
                    }
                }

                // campi condizionali in umodulo su ateco
                foreach (var abil in listaCampiObblCond)
                {
                    // skip disabilitato dalla vendita (per codice ateco)
                    if (!abil.IsAbilitatoInInstance(ana, codAtt) || !abil.AbilitatoByDate(ana)) continue;
                    var prp = codAtt.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        var value = prp.GetValue(codAtt, null);
                        if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value) &&
                            !ana.IsEnteNonCommercialeCodFisc &&
                            !ana.IsSocietaSemplice)
                        {
                            // Exempt entity types (ente non commerciale by fiscal code, società
                            // semplice) never get these conditional fields.
                            currentCampiObblCodAttList.Add(abil);
                            // The field goes into the list of every activity that lacks it, but
                            // into _res only once per field name.
                            if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();
                            if (!_res.Any(x => x.Campo == abil.Campo))
                            {
                                _res.Add(abil);
                            }
                        }
                    }
                }

                // Created before any activity group is added; once created it stays non-null for
                // the rest of construction.
                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();

                // ContRiferimento is required when the activity has ContSeparata false and
                // IdContRiferimento 0, the record is neither IsEnteNonCommercialeCodFisc nor
                // IsSocietaSemplice, and the activity is not empty according to IsEmpty.
                if (!codAtt.ContSeparata && codAtt.IdContRiferimento == 0 && !ana.IsEnteNonCommercialeCodFisc &&
                    !ana.IsSocietaSemplice)
                {
                    if (!codAtt.IsEmpty())
                    {
                        var contSepAbil =
                            listaAbil.Find(x => x.Campo == "ContRiferimento");
                        // The rule is looked up by Campo alone, and unlike the blocks after it, no
                        // enablement, date or level check is applied before adding it.
                        currentCampiObblCodAttList.Add(contSepAbil); // multi mod
                        // mono mod
                        if (!_res.Any(x => x.Campo == contSepAbil.Campo))
                        {
                            _res.Add(contSepAbil);
                        }
                    }
                }

                // RegMargine_MetForf is required when it is enabled for this activity and by date,
                // mandatory by date at CasoParticolare level, and the activity's value is null or
                // empty. Only IsEnteNonCommercialeCodFisc exempts here, not IsSocietaSemplice.
                var metodoForfAbil =
                    listaAbil.Find(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita) && x.Campo == "RegMargine_MetForf");
                if (metodoForfAbil.IsAbilitatoInInstance(ana, codAtt) && metodoForfAbil.AbilitatoByDate(ana) &&
                    metodoForfAbil.ObbligatorioByDate(ana)
                    &&
                    metodoForfAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                    Obbligatorio.CasoParticolare &&
                    string.IsNullOrEmpty(codAtt.RegMargine_MetForf)
                    &&
                    !ana.IsEnteNonCommercialeCodFisc)
                {
                    currentCampiObblCodAttList.Add(metodoForfAbil);
                    if (!_res.Any(x => x.Campo == metodoForfAbil.Campo))
                    {
                        _res.Add(metodoForfAbil);
                    }
                }

                // RegCont and RegContDesc are flagged together when the activity's regime is not
                // allowed for the record type, is not active in ana.AnnoMax, or does not fit the
                // activity start date, and the record is not IsEnteNonCommercialeCodFisc.
                var regContAbil =
                    listaAbil.Find(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita) && x.Campo == "RegCont");
                var regContDescAbil =
                    listaAbil.Find(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita) && x.Campo == "RegContDesc");
                // Enablement comes from the RegCont rule, while the date-based obligation and the
                // obligation level come from the RegContDesc rule.
                if (regContAbil.IsAbilitatoInInstance(ana, codAtt) && regContAbil.AbilitatoByDate(ana) &&
                    regContDescAbil.ObbligatorioByDate(ana)
                    &&
                    regContDescAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                    Obbligatorio.CasoParticolare
                    &&
                    (
                        (
                            codAtt.RegimeContabileNonAmmessoDaTipoAna(ana)
                            ||
                            codAtt.RegimeContabileNonAttivo(ana.AnnoMax).RegimeContabileNonAttivo
                            ||
                            codAtt.RegimeContabileNonCompatibileDataInizioAttivita()
                        )
                        &&
                        !ana.IsEnteNonCommercialeCodFisc))
                {
                    currentCampiObblCodAttList.Add(regContAbil);
                    currentCampiObblCodAttList.Add(regContDescAbil);
                    // Only RegCont's name is looked up and both rules are added together, so a
                    // second activity with the same problem adds neither of them to _res again.
                    if (!_res.Any(x => x.Campo == regContAbil.Campo))
                    {
                        _res.Add(regContAbil);
                        _res.Add(regContDescAbil);
                    }
                }

                // TipoContIva and its description are flagged together when the activity has
                // ContSeparata with TipoContIva 0, or PeriodicitaIvaNonCompatibile holds, and the
                // record is neither IsEnteNonCommercialeCodFisc nor IsSocietaSemplice.
                var tipoContIvaAbil =
                    listaAbil.Find(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita) && x.Campo == "TipoContIva");
                var tipoContIvaDescAbil =
                    listaAbil.Find(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab
                                        .DatiFiscaliContabilita)
                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                           Abilitazioni.CodSezDatiFiscaliContabilita
                                           .DatiFiscaliContabilita) && x.Campo == "TipoContIvaDesc");
                if (tipoContIvaAbil.IsAbilitatoInInstance(ana, codAtt) && tipoContIvaAbil.AbilitatoByDate(ana) &&
                    tipoContIvaAbil.ObbligatorioByDate(ana)
                    &&
                    tipoContIvaAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                    Obbligatorio.CasoParticolare
                    &&
                    (
                        (codAtt.ContSeparata && codAtt.TipoContIva == 0)
                        || (codAtt.PeriodicitaIvaNonCompatibile())
                    )
                    &&
                    !ana.IsEnteNonCommercialeCodFisc &&
                    !ana.IsSocietaSemplice)
                {
                    currentCampiObblCodAttList.Add(tipoContIvaAbil);
                    currentCampiObblCodAttList.Add(tipoContIvaDescAbil);
                    // Here the duplicate check uses the description rule's name; either way the
                    // pair enters _res at most once.
                    if (!_res.Any(x => x.Campo == tipoContIvaDescAbil.Campo))
                    {
                        _res.Add(tipoContIvaAbil);
                        _res.Add(tipoContIvaDescAbil);
                    }
                }

                // The list assigned here is always a fresh list, so only its Any check decides
                // whether the activity gets a group.
                campiObblCodAtt.ListaAnagrafica_AbilitazioneCampiEvo = currentCampiObblCodAttList;
                if (campiObblCodAtt.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblCodAtt.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    _resMultiModulo.Add(campiObblCodAtt);
                }
            }

            // obbligatori sedi
            if (ana.IsSedeEsteraOrNotSedeItalianaSelected())
            {
                // A foreign seat, or no Italian seat selected, drops the ResidenzaSedeLegale
                // fields from _res; otherwise the ResidenzaEstera fields are dropped. Only entries
                // already in _res at this point are removed.
                _res.RemoveAll(x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                    Abilitazioni.CodTab.DatiAnagrafici)
                                    && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                       Abilitazioni.CodSezDatiAnagrafici
                                                       .ResidenzaSedeLegale)
                );
            }
            else
            {
                _res.RemoveAll(x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                    Abilitazioni.CodTab.DatiAnagrafici)
                                    && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                       Abilitazioni.CodSezDatiAnagrafici.ResidenzaEstera)
                );
            }

            // Tab 1, section 5 fields become required as a group once any of them has a value; see
            // AggiungiCampiSezioneSeAlmenoUnoValorizzato.
            AggiungiCampiSezioneSeAlmenoUnoValorizzato(ana, listaAbil, 1, 5);
            // With a foreign seat, unset DomicilioFiscale fields at Obbligatorio level are added,
            // skipping names already present in that section of _res.
            if (ana.IsSedeEsteraOrNotSedeItalianaSelected())
            {
                foreach (var abil in _listaAbil.Where(
                    x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab.DatiAnagrafici)
                         && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                            Abilitazioni.CodSezDatiAnagrafici.DomicilioFiscale)
                         && x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.Obbligatorio
                         && x.AbilitatoByDate(ana)
                         && x.ObbligatorioByDate(ana)
                    ).ToList())
                {
                    if (
                        _res.Any(
                            x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                Abilitazioni.CodTab.DatiAnagrafici)
                                 && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                    Abilitazioni.CodSezDatiAnagrafici.DomicilioFiscale)
                                 && x.Campo == abil.Campo)
                    ) continue;
                    AggiungiCampoSeNecessario(abil, ana);
                }
            }

            // PIva_DataAttribuzione is flagged when any activity's start date is after 1900-01-01
            // yet earlier than the record's attribution date. Example: start 2010-03-01 with
            // attribution 2012-05-01 flags it, while a start of 1900-01-01 counts as unset and is
            // ignored.
            var abilDataAttrInAnag = listaAbil.Find(x => x.Campo == "PIva_DataAttribuzione");
            if (abilDataAttrInAnag.IsAbilitatoInInstance(ana) && abilDataAttrInAnag.AbilitatoByDate(ana) &&
                abilDataAttrInAnag.ObbligatorioByDate(ana)
                &&
                (abilDataAttrInAnag.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare ||
                 abilDataAttrInAnag.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.Obbligatorio)
                &&
                ana.ListCodAttDitte.Any(
                    x => x.DataInizioAttivita > new DateTime(1900, 1, 1) && x.DataInizioAttivita < ana.PIva_DataAttribuzione))
            {
                _res.Add(abilDataAttrInAnag);
            }

            // Iscr_CCIAA_Del is held as text. When it does not parse, prova keeps DateTime's
            // default 0001-01-01, which fails the 1900 test below, so the field is not flagged.
            var abilDataCCIAA = listaAbil.Find(x => x.Campo == "Iscr_CCIAA_Del");
            if (abilDataCCIAA.IsAbilitatoInInstance(ana) && abilDataCCIAA.AbilitatoByDate(ana) &&
                abilDataCCIAA.ObbligatorioByDate(ana)
                &&
                (abilDataCCIAA.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare ||
                 abilDataCCIAA.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.Obbligatorio))
            {
                var prova = new DateTime();
                if (DateTime.TryParse(ana.Iscr_CCIAA_Del, out prova))
                {
                    prova = Convert.ToDateTime(ana.Iscr_CCIAA_Del);
                }
                // Flags the registration date when it is after 1900-01-01 and earlier than a set
                // PIva_DataAttribuzione, with the attribution-date rule also enabled for the
                // instance. Example: registration 2015-01-10 with attribution 2016-02-01 flags it.
                if (abilDataAttrInAnag.IsAbilitatoInInstance(ana) &&
                    ana.PIva_DataAttribuzione > new DateTime(1900, 1, 1) &&
                    prova > new DateTime(1900, 1, 1) &&
                    prova < ana.PIva_DataAttribuzione)
                {
                    _res.Add(abilDataCCIAA);
                }
            }

            // Same all-or-nothing group rule as above, applied to tab 1, section 6.
            AggiungiCampiSezioneSeAlmenoUnoValorizzato(ana, listaAbil, 1, 6);

            // SRLUnipersonale is flagged when TipoSoc is 2 and the record's SRLUnipersonale flag
            // is false.
            var abilSrlUnipersonale = listaAbil.Find(x => x.Campo == "SRLUnipersonale");
            if (abilSrlUnipersonale.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                Obbligatorio.CasoParticolare
                &&
                ana.TipoSoc == "2" &&
                !ana.SRLUnipersonale &&
                abilSrlUnipersonale.AbilitatoByDate(ana) && abilSrlUnipersonale.ObbligatorioByDate(ana))
            {
                _res.Add(abilSrlUnipersonale);
            }

            // CodRegione is required when Prov is not EE, Regione is not --, and CodRegione is
            // still 0.
            var abilcodReg = listaAbil.Find(x => x.Campo == "CodRegione");
            if (abilcodReg.AbilitatoByDate(ana) && abilcodReg.ObbligatorioByDate(ana) &&
                abilcodReg.IsAbilitatoInInstance(ana) &&
                abilcodReg.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                && ana.Prov != "EE" && ana.Regione != "--" && ana.CodRegione == 0)
            {
                _res.Add(abilcodReg);
            }

            // Tab dati anagrafici
            var abilStatoCiv = listaAbil.Find(x => x.Campo == "StatoCiv");
            // StatoCiv is required once CodDittaConiuge is filled but StatoCiv is null or empty.
            if (abilStatoCiv.AbilitatoByDate(ana) && abilStatoCiv.ObbligatorioByDate(ana) &&
                abilStatoCiv.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                &&
                !String.IsNullOrEmpty(ana.CodDittaConiuge) && String.IsNullOrEmpty(ana.StatoCiv))
            {
                _res.Add(abilStatoCiv);
            }

            // Both branches run the same approval-term checks; only this branch also exempts
            // records for which IsEnteNonCommercialeCodFisc holds.
            if (ModelUtils.CommonFunction.IsGbSuG())
            {
                #region INPS E INARCASSA

                var trInps = listaAbil.Find(x => x.Campo == "TermineStatApprovazioneBil");
                // When any of Term_App_120, Term_App_180 or Term_App_Altro is non-zero, a
                // TermineStatApprovazioneBil on or before 1900-01-01 counts as unset and is
                // flagged. The next block does the same for Term_App_Data.
                if (trInps.AbilitatoByDate(ana) && trInps.ObbligatorioByDate(ana) &&
                    trInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    &&
                    (ana.Term_App_120 != 0 || ana.Term_App_180 != 0 || ana.Term_App_Altro != 0)
                    && ana.TermineStatApprovazioneBil <= new DateTime(1900, 1, 1)
                    && !ana.IsEnteNonCommercialeCodFisc)
                {
                    _res.Add(listaAbil.Find(x => x.Campo == "TermineStatApprovazioneBil"));
                }
                var tDataInps = listaAbil.Find(x => x.Campo == "Term_App_Data");
                if (tDataInps.AbilitatoByDate(ana) && tDataInps.ObbligatorioByDate(ana) &&
                    tDataInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    &&
                    (ana.Term_App_120 != 0 || ana.Term_App_180 != 0 || ana.Term_App_Altro != 0)
                    && ana.Term_App_Data <= new DateTime(1900, 1, 1)
                    && !ana.IsEnteNonCommercialeCodFisc)
                {
                    _res.Add(tDataInps);
                }

                // When all three term values are 0, all three term rules are flagged together. The
                // block is skipped if the Term_App_120 or Term_App_180 rule is absent from the
                // list.
                var tInaCassaApprDataInps = listaAbil.Find(x => x.Campo == "Term_App_120");
                var tInaCassaApprInps = listaAbil.Find(x => x.Campo == "Term_App_180");
                var tInaCassaApprInpsAltro = listaAbil.Find(x => x.Campo == "Term_App_Altro");
                if (tInaCassaApprDataInps != null && tInaCassaApprInps != null)
                {
                    // The obligation level is read from the Term_App_120 rule and twice from the
                    // Term_App_Altro rule; the Term_App_180 rule contributes only its date checks.
                    if (tInaCassaApprDataInps.AbilitatoByDate(ana) && tInaCassaApprDataInps.ObbligatorioByDate(ana) &&
                        tInaCassaApprDataInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && tInaCassaApprInps.AbilitatoByDate(ana) && tInaCassaApprInps.ObbligatorioByDate(ana) &&
                        tInaCassaApprInpsAltro.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && tInaCassaApprInpsAltro.AbilitatoByDate(ana) && tInaCassaApprInpsAltro.ObbligatorioByDate(ana) &&
                        tInaCassaApprInpsAltro.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && ana.Term_App_120 == 0 && ana.Term_App_180 == 0 && ana.Term_App_Altro == 0
                        && !ana.IsEnteNonCommercialeCodFisc)
                    {
                        _res.Add(tInaCassaApprDataInps);
                        _res.Add(tInaCassaApprInps);
                        _res.Add(tInaCassaApprInpsAltro);
                    }
                }

                #endregion INPS E INARCASSA
            }
            else
            {
                var apprInps = listaAbil.Find(x => x.Campo == "TermineStatApprovazioneBil");
                if (apprInps.AbilitatoByDate(ana) && apprInps.ObbligatorioByDate(ana) &&
                    apprInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    &&
                    (ana.Term_App_120 != 0 || ana.Term_App_180 != 0 || ana.Term_App_Altro != 0)
                    && ana.TermineStatApprovazioneBil <= new DateTime(1900, 1, 1)
                )
                {
                    _res.Add(listaAbil.Find(x => x.Campo == "TermineStatApprovazioneBil"));
                }
                var tDataInps = listaAbil.Find(x => x.Campo == "Term_App_Data");
                if (tDataInps.AbilitatoByDate(ana) && tDataInps.ObbligatorioByDate(ana) &&
                    tDataInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    &&
                    (ana.Term_App_120 != 0 || ana.Term_App_180 != 0 || ana.Term_App_Altro != 0)
                    && ana.Term_App_Data <= new DateTime(1900, 1, 1)
                )
                {
                    _res.Add(tDataInps);
                }

                var tInaCassaApprDataInps = listaAbil.Find(x => x.Campo == "Term_App_120");
                var tInaCassaApprInps = listaAbil.Find(x => x.Campo == "Term_App_180");
                var tInaCassaApprInpsAltro = listaAbil.Find(x => x.Campo == "Term_App_Altro");
                if (tInaCassaApprDataInps != null && tInaCassaApprInps != null)
                {
                    if (tInaCassaApprDataInps.AbilitatoByDate(ana) && tInaCassaApprDataInps.ObbligatorioByDate(ana) &&
                        tInaCassaApprDataInps.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && tInaCassaApprInps.AbilitatoByDate(ana) && tInaCassaApprInps.ObbligatorioByDate(ana) &&
                        tInaCassaApprInpsAltro.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && tInaCassaApprInpsAltro.AbilitatoByDate(ana) && tInaCassaApprInpsAltro.ObbligatorioByDate(ana) &&
                        tInaCassaApprInpsAltro.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                        Obbligatorio.CasoParticolare
                        && ana.Term_App_120 == 0 && ana.Term_App_180 == 0 && ana.Term_App_Altro == 0
                        )
                    {
                        _res.Add(tInaCassaApprDataInps);
                        _res.Add(tInaCassaApprInps);
                        _res.Add(tInaCassaApprInpsAltro);
                    }
                }
            }

            // A second check on PIva_DataAttribuzione flags an unset date, meaning on or before
            // 1900-01-01. It cannot duplicate the earlier entry, which needs an activity start
            // between 1900-01-01 and this same date.
            var DataIscr_Vara117 = listaAbil.Find(x => x.Campo == "PIva_DataAttribuzione");
            if (DataIscr_Vara117.AbilitatoByDate(ana) && DataIscr_Vara117.ObbligatorioByDate(ana) &&
                DataIscr_Vara117.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                Obbligatorio.CasoParticolare
                &&
                !ana.IsEnteNonCommercialeCodFisc
                && !ana.IsSocietaSemplice
                && ana.PIva_DataAttribuzione <= new DateTime(1900, 1, 1))
            {
                _res.Add(DataIscr_Vara117);
            }

            var camComm_IscrImprArtDataIscrAbil = listaAbil.Find(x => x.Campo == "CamComm_IscrImprArtDataIscr");
            // CamComm_IscrImprArtDataIscr is flagged when CamComm_NumIscrImprArt is filled but the
            // date is on or before 1900-01-01.
            if (camComm_IscrImprArtDataIscrAbil.AbilitatoByDate(ana) &&
                camComm_IscrImprArtDataIscrAbil.ObbligatorioByDate(ana) &&
                camComm_IscrImprArtDataIscrAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                Obbligatorio.CasoParticolare
                && !String.IsNullOrEmpty(ana.CamComm_NumIscrImprArt)
                && ana.CamComm_IscrImprArtDataIscr <= new DateTime(1900, 1, 1))
            {
                _res.Add(camComm_IscrImprArtDataIscrAbil);
            }
            // The same date is also flagged when it is set but earlier than a set
            // PIva_DataAttribuzione, unless the block above already added it. Both dates must be
            // after 1900-01-01. This check accepts either the Obbligatorio or the CasoParticolare
            // level.
            if (
                (camComm_IscrImprArtDataIscrAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                 Obbligatorio.CasoParticolare
                 || camComm_IscrImprArtDataIscrAbil.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                 Obbligatorio.Obbligatorio)
                &&
                    (ana.CamComm_IscrImprArtDataIscr > new DateTime(1900, 1, 1) &&
                     ana.PIva_DataAttribuzione > new DateTime(1900, 1, 1)
                     && ana.CamComm_IscrImprArtDataIscr < ana.PIva_DataAttribuzione
                     && !_res.Any(x => x.Campo == camComm_IscrImprArtDataIscrAbil.Campo)
                     && camComm_IscrImprArtDataIscrAbil.AbilitatoByDate(ana))
                && camComm_IscrImprArtDataIscrAbil.ObbligatorioByDate(ana))
            {
                _res.Add(camComm_IscrImprArtDataIscrAbil);
            }


            // Inps_DataIscr is flagged when Inps_SezIscr is filled and the date is on or before
            // 1900-01-01.
            var DataIscr_Inps117 = listaAbil.Find(x => x.Campo == "Inps_DataIscr");
            if (DataIscr_Inps117.AbilitatoByDate(ana) && DataIscr_Inps117.ObbligatorioByDate(ana) &&
                DataIscr_Inps117.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                Obbligatorio.CasoParticolare
                &&
                !String.IsNullOrEmpty(ana.Inps_SezIscr)
                && ana.Inps_DataIscr <= new DateTime(1900, 1, 1))
            {
                _res.Add(DataIscr_Inps117);
            }

            var Str_SezAlboCooperative = listaAbil.Find(x => x.Campo == "Iscr_SezioneAlboCooperative");
            // Iscr_SezioneAlboCooperative is flagged when Iscr_CodAlboCooperative is filled and
            // the section is empty. The enablement, date and level checks in this condition are
            // those of the Inps_DataIscr rule.
            if (DataIscr_Inps117.AbilitatoByDate(ana) && DataIscr_Inps117.ObbligatorioByDate(ana) &&
                DataIscr_Inps117.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                Obbligatorio.CasoParticolare
                && !String.IsNullOrEmpty(ana.Iscr_CodAlboCooperative)
                &&
                String.IsNullOrEmpty(ana.Iscr_SezioneAlboCooperative))
            {
                _res.Add(Str_SezAlboCooperative);
            }

            // The two Iscr_GestSep_ fields are checked only when Inps_GestSep is filled.
            // Iscr_GestSep_Dal counts as unset when it is on or before 1900-01-01, and
            // Iscr_GestSep_Aliq when it is exactly 0.
            if (!String.IsNullOrEmpty(ana.Inps_GestSep))
            {
                var abilIscrGestSep_Dal = listaAbil.Find(x => x.Campo == "Iscr_GestSep_Dal");
                if (abilIscrGestSep_Dal.AbilitatoByDate(ana) && abilIscrGestSep_Dal.ObbligatorioByDate(ana) &&
                    abilIscrGestSep_Dal.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare &&
                    ana.Iscr_GestSep_Dal <= new DateTime(1900, 1, 1))
                    _res.Add(abilIscrGestSep_Dal);

                var abilIscrGestSep_Aliq = listaAbil.Find(x => x.Campo == "Iscr_GestSep_Aliq");
                if (abilIscrGestSep_Aliq.AbilitatoByDate(ana) && abilIscrGestSep_Aliq.ObbligatorioByDate(ana) &&
                    abilIscrGestSep_Aliq.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare &&
                    ana.Iscr_GestSep_Aliq == 0d)
                    _res.Add(abilIscrGestSep_Aliq);
            }

            var abilsecCodCar = listaAbil.Find(x => x.Campo == "CodCaricaUnico");
            // CodCaricaUnico is always added through AggiungiCampoSeNecessario, so it lands only
            // when the record's own value is unset; no obligation level is consulted for it.
            if (abilsecCodCar.AbilitatoByDate(ana) && abilsecCodCar.ObbligatorioByDate(ana) &&
                abilsecCodCar.IsAbilitatoInInstance(ana))
            {
                // For the two PF types, StatoCiv 6, 7 or 8 makes it required outright, and any
                // other value makes it required only if some signer field has a value. Other types
                // require it outright. The outright paths skip the add when its section is already
                // in _res.
                if (ana.TipologiaAnagrafica == TipologiaAnagrafica.PfPiva ||
                    ana.TipologiaAnagrafica == TipologiaAnagrafica.PfPrivato)
                {
                    if (ana.StatoCiv == "6" || ana.StatoCiv == "7" ||
                        ana.StatoCiv == "8")
                    {
                        if (!_res.Any(x => x.CodTab == abilsecCodCar.CodTab && x.CodSez == abilsecCodCar.CodSez))
                            AggiungiCampoSeNecessario(abilsecCodCar, ana);
                    }
                    else
                    {
                        // Collects FirmatarioSoci values from sections up to
                        // FirmatarioResidenzaEstera that are not yet in _res, where
                        // AnagraficaDittaExt has the property. A repeated Campo would make
                        // Dictionary.Add throw.
                        Dictionary<string, object> prova = new Dictionary<string, object>();
                        foreach (Anagrafica_AbilitazioneCampiEvo abil in listaAbil.Where(x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                                    Abilitazioni.CodTab.FirmatarioSoci)
                                                                && !(x.CodSez > Evo.Common.Model.GbUtils.Utils.ToInt(
                                                                    Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenzaEstera)))
                        .ToList())
                        {
                            PropertyInfo prop = typeof(AnagraficaDittaExt).GetProperty(abil.Campo);
                            if (prop != null)
                            {
                                if (!_res.Any(x => x.CodTab == abil.CodTab && x.CodSez == abil.CodSez))
                                    prova.Add(abil.Campo, prop.GetValue(ana, null));
                            }
                        }
                        if (prova.Any(x => !Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value)))
                        {
                            AggiungiCampoSeNecessario(abilsecCodCar, ana);
                        }
                    }
                }
                else
                {
                    if (!_res.Any(x => x.CodTab == abilsecCodCar.CodTab && x.CodSez == abilsecCodCar.CodSez))
                        AggiungiCampoSeNecessario(abilsecCodCar, ana);
                }
            }

            // With CodCaricaUnico set, the CasoParticolare signer fields in sections up to
            // FirmatarioResidenzaEstera become required, with the exceptions below.
            if (!String.IsNullOrEmpty(ana.CodCaricaUnico))
            {
                foreach (var abil in listaAbil.Where(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci)
                        && x.CodSez <=
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenzaEstera)
                        && x.AbilitatoByDate(ana)
                        && x.ObbligatorioByDate(ana)
                        && x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare)
                    .ToList())
                {
                    // Residence fields, Italian or foreign, are required only with code 11, and
                    // they bypass the generic add at the end of the loop in either case.
                    if (abil.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenza) ||
                        abil.CodSez ==
                        GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenzaEstera))
                    {
                        if (ana.CodCaricaUnico == "11")
                        {
                            AggiungiCampoSeNecessario(abil, ana);
                        }

                        continue;
                    }
                    // Birth-data fields, Firm_Nome and the sex fields are not required when
                    // IsCodiceFiscaleFirmatarioPartitaIva holds. Firm_RegNasc is also dropped when
                    // Firm_ProvNasc is EE.
                    if (abil.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.FirmatarioDatiNascita) ||
                        abil.Campo == "Firm_Nome" || abil.Campo == "Firm_Sesso_Desc" || abil.Campo == "Firm_Sesso")
                    {
                        if (abil.Campo == "Firm_RegNasc" && ana.Firm_ProvNasc == "EE")
                        {
                            continue;
                        }
                        if (ana.IsCodiceFiscaleFirmatarioPartitaIva)
                        {
                            continue;
                        }
                    }
                    AggiungiCampoSeNecessario(abil, ana);
                }
            }
            // Keeps only the signer residence section that matches the signer's seat. A foreign
            // seat, or no Italian seat found or selected, removes the FirmatarioResidenza entries;
            // otherwise the FirmatarioResidenzaEstera entries are removed.
            if (ana.IsSedeEsteraFirm || (!ana.IsSedeItalianaFirm && !ana.SedeItalianaSelectedFirm))
            {
                _res.RemoveAll(
                    x =>
                    x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci)
                    && (x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenza))
                    );
            }
            else
            {
                _res.RemoveAll(
                    x =>
                    x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci)
                    && (x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodSezFirmatarioSoci.FirmatarioResidenzaEstera))
                    );
            }

            //esercizio dal
            var esDal = listaAbil.Find(x => x.Campo == "Esercizio_Dal");
            // Esercizio_Dal, Esercizio_Al and TipologiaEsercizio are required only when AnnoMax is
            // 2017 or later. A date counts as unset when it is not after GB_MINDATE_WO_HOUR, and
            // TipologiaEsercizio counts as unset when it is None.
            if (esDal.AbilitatoByDate(ana) && esDal.ObbligatorioByDate(ana) &&
                esDal.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                && ana.Esercizio_Dal <= ModelUtils.ModelGbConstantValue.GB_MINDATE_WO_HOUR &&
                !(ana.AnnoMax < 2017))
            {
                _res.Add(esDal);
            }

            //esercizio al
            var esal = listaAbil.Find(x => x.Campo == "Esercizio_Al");
            if (esal.AbilitatoByDate(ana) && esal.ObbligatorioByDate(ana) &&
                esal.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                && ana.Esercizio_Al <= ModelUtils.ModelGbConstantValue.GB_MINDATE_WO_HOUR &&
                !(ana.AnnoMax < 2017))
            {
                _res.Add(esal);
            }

            //TipologiaEsercizio
            var tipEs = listaAbil.Find(x => x.Campo == "TipologiaEsercizio");
            if (tipEs.AbilitatoByDate(ana) && tipEs.ObbligatorioByDate(ana) &&
                tipEs.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                && ana.TipologiaEsercizio == TipologiaEsercizio.None && !(ana.AnnoMax < 2017))
            {
                _res.Add(tipEs);
            }

            //Sezione Iscrizioni Ordini di appartenenza
            foreach (var ordApp in ana.ListOrdineAppartenenza)
            {
                // Each membership with IscrittoAlbo filled gets its own group of unset
                // CasoParticolare fields from the AlboOrdineAppartenenza section.
                var campiObblOrdineAppartenenza = new CampiObblOrdineAppartenenza(ordApp);
                var currentCampiObblOrdineAppartenenzaList = new List<Anagrafica_AbilitazioneCampiEvo>();
                // The group object is created before this skip, but only memberships that pass it
                // can reach _resMultiModulo.
                if (String.IsNullOrEmpty(ordApp.IscrittoAlbo)) continue;
                foreach (
                    var abil in
                    _listaAbil.Where(
                        x =>
                        x.CodTab ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni)
                        && x.CodSez ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza)
                        && x.AbilitatoByDate(ana)
                        && x.IsAbilitatoInInstance(ana)
                        && x.ObbligatorioByDate(ana)
                        &&
                        x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    ).ToList())
                {
                    var prp = ordApp.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        var value = prp.GetValue(ordApp, null);
                        if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value))
                        {
                            if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();
                            // _res gets each field once per name across all memberships, while
                            // each membership's own list records it again.
                            if (!_res.Any(x => x.Campo == abil.Campo))
                            {
                                _res.Add(abil);
                            }

                            currentCampiObblOrdineAppartenenzaList.Add(abil);
                        }
                    }
                }
                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                campiObblOrdineAppartenenza.ListaAnagrafica_AbilitazioneCampiEvo =
                    currentCampiObblOrdineAppartenenzaList;
                if (campiObblOrdineAppartenenza.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblOrdineAppartenenza.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    _resMultiModulo.Add(campiObblOrdineAppartenenza);
                }
            }

            // Sezione casse professionali
            foreach (var cassaProf in ana.ListCassaProfessionale)
            {
                var campiObblCassaProfessionale = new CampiObblCassaProfessionale(cassaProf);
                var currentCampiObblCassaProfessionale = new List<Anagrafica_AbilitazioneCampiEvo>();
                // Funds without IscrittoCassa are skipped. Rule enablement is checked per fund
                // through IsAbilitatoInInstance(ana, cassaProf).
                if (String.IsNullOrEmpty(cassaProf.IscrittoCassa)) continue;

                foreach (
                    var abil in
                    _listaAbil.Where(
                        x =>
                        x.CodTab ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni)
                        && x.CodSez ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezIscrizioni.CassaProfessionale)
                        && x.AbilitatoByDate(ana)
                        && x.ObbligatorioByDate(ana)
                        && x.IsAbilitatoInInstance(ana, cassaProf)
                        &&
                        x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare
                    ).ToList())
                {
                    var prp = cassaProf.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        var value = prp.GetValue(cassaProf, null);
                        if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value))
                        {
                            if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();
                            if (!_res.Any(x => x.Campo == abil.Campo))
                            {
                                _res.Add(abil);
                            }

                            currentCampiObblCassaProfessionale.Add(abil);
                        }
                    }
                }
                // A fund with IscrittoCassa text but no CodIscrittoCassa is marked
                // IscrittoCassaDaInput and gets the IscrittoCassa rule in its list without a
                // duplicate. The IscrittoCassa test always passes here because of the skip above.
                if (String.IsNullOrEmpty(cassaProf.CodIscrittoCassa) && !String.IsNullOrEmpty(cassaProf.IscrittoCassa))
                {
                    campiObblCassaProfessionale.IscrittoCassaDaInput = true;
                    var iscrCassaObbl = listaAbil.Find(x => x.CodTab ==
                                                            Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni)
                                                            && x.CodSez ==
                                                            Evo.Common.Model.GbUtils.Utils.ToInt(
                                                                Abilitazioni.CodSezIscrizioni.CassaProfessionale)
                                                            && x.Campo == "IscrittoCassa");
                    if (!currentCampiObblCassaProfessionale.Any(x => x.Campo == iscrCassaObbl.Campo))
                    {
                        currentCampiObblCassaProfessionale.Add(iscrCassaObbl);
                    }
                }

                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                campiObblCassaProfessionale.ListaAnagrafica_AbilitazioneCampiEvo =
                    currentCampiObblCassaProfessionale;
                // The IscrittoCassaDaInput flag alone is enough to keep the group.
                if ((campiObblCassaProfessionale.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblCassaProfessionale.ListaAnagrafica_AbilitazioneCampiEvo.Any()) ||
                    campiObblCassaProfessionale.IscrittoCassaDaInput)
                {
                    _resMultiModulo.Add(campiObblCassaProfessionale);
                }
            }

            // Sezione Luoghi Esercizio
            foreach (var luogoEsercizio in ana.ListLuoghiEsercizio)
            {
                var campiObblLuogoEsercizio = new CampiObblLuogoEsercizio(luogoEsercizio);
                var currentCampiObblLuogoEsercizioList = new List<Anagrafica_AbilitazioneCampiEvo>();
                var temp = new Dictionary<string, object>();
                // For each place of business, reads the SedeSecondaria fields that are enabled for
                // the record type. If any has a value, the unset ones at Obbligatorio or
                // CasoParticolare level become that place's group. Example: field A filled and
                // field B unset at Obbligatorio gives a group holding only B.
                foreach (var abil in _listaAbil.Where(
                    x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                        Abilitazioni.CodTab.DatiAnagrafici)
                         && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                            Abilitazioni.CodSezDatiAnagrafici.SedeSecondaria)
                         && x.AbilitatoByDate(ana)
                         && x.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato
                         && x.ObbligatorioByDate(ana)).ToList())
                {
                    var prp = luogoEsercizio.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        temp.Add(abil.Campo, prp.GetValue(luogoEsercizio, null));
                    }
                }
                if (temp.Any(x => !Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value)))
                {
                    var listaAbilSezResEstera = _listaAbil.Where(x =>
                                                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                                        Abilitazioni.CodTab.DatiAnagrafici)
                                                        && x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                                           Abilitazioni.CodSezDatiAnagrafici.SedeSecondaria)
                                                        && x.AbilitatoByDate(ana)
                                                        && x.GetAbilValueFromEnum(ana.TipologiaAnagrafica) == Abilitazione.Abilitato
                                                        && x.ObbligatorioByDate(ana))
                        .ToList();
                    currentCampiObblLuogoEsercizioList.AddRange(
                        temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
                            .Select(y => listaAbilSezResEstera.Find(x => x.Campo == y.Key)).Where(
                        x => x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.Obbligatorio ||
                             x.GetObblValueFromEnum(ana.TipologiaAnagrafica) == Obbligatorio.CasoParticolare)
                            .ToList());
                }
                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                campiObblLuogoEsercizio.ListaAnagrafica_AbilitazioneCampiEvo = currentCampiObblLuogoEsercizioList;
                if (campiObblLuogoEsercizio.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblLuogoEsercizio.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    _resMultiModulo.Add(campiObblLuogoEsercizio);
                }
            }
            // Merges the place-of-business groups into _res, skipping rules whose CodTab, CodSez
            // and CodCampo already appear, so a field missing at two places enters once.
            if (_resMultiModulo != null)
            {
                foreach (var luogoEsercizio in _resMultiModulo.OfType<CampiObblLuogoEsercizio>().ToList())
                {
                    _res.AddRange(
                        luogoEsercizio.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                            x => !_res.Any(y =>
                                           y.CodSez ==
                                           x.CodSez &&
                                           x.CodTab == y.CodTab && x.CodCampo == y.CodCampo)));
                }
            }
            // Sorts before the amm/soci step, which merges its own groups and sorts again after
            // each kind of person.
            _res = _res.OrderBy(x => x.CodTab).ThenBy(x => x.CodSez).ThenBy(x => x.CodCampo).ToList();

            // amm / soci
            GetCampiObbligatoriAmmSoci(listaAbil, ana);

            // Non-blocking hints go to the separate list and do not affect
            // CampiNonCompilatiPresenti. Here, CamComm_ProvSede empty with Iscr_CCIAA_Città filled
            // asks the user to pick the seat from the proposed list.
            var abilCommerciale = _listaAbil.Find(x => x.IsMonoModulo && x.Campo == "CamComm_ProvSede");
            if (abilCommerciale.AbilitatoByDate(ana) && abilCommerciale.ObbligatorioByDate(ana)
                && abilCommerciale.IsAbilitatoInInstance(ana))
            {
                if (String.IsNullOrEmpty(ana.CamComm_ProvSede)
                    && !String.IsNullOrEmpty(ana.Iscr_CCIAA_Città))
                {
                    var instruction =
                        $"Il campo \"{abilCommerciale.Descrizione}\" deve essere selezionato dall'elenco delle sedi proposte.";
                    AddCampoNonBloccante(new CampiNonCompilatiNonBloccanti(abilCommerciale, instruction));
                }
            }
            var abilPaeseCapogrup = _listaAbil.Find(x => x.IsMonoModulo && x.Campo == "Iscr_PaeseCapogrup");
            if (abilPaeseCapogrup.AbilitatoByDate(ana) && abilPaeseCapogrup.ObbligatorioByDate(ana)
                && abilPaeseCapogrup.IsAbilitatoInInstance(ana))
            {
                // Same pattern as the previous hint: Iscr_PaeseCapogrup is filled but
                // Paese_Capogruppo is empty.
                if (!String.IsNullOrEmpty(ana.Iscr_PaeseCapogrup)
                    && String.IsNullOrEmpty(ana.Paese_Capogruppo))
                {
                    var instruction =
                        $"Il campo \"{abilPaeseCapogrup.Descrizione}\" deve essere selezionato dall'elenco dei paesi proposti.";
                    AddCampoNonBloccante(new CampiNonCompilatiNonBloccanti(abilPaeseCapogrup, instruction));
                }
            }
        }

        /// <summary>
        /// True only when construction left at least one entry in _res; the non-blocking hints and
        /// the per-item groups alone do not count.
        /// </summary>
        public Boolean CampiNonCompilatiPresenti => _res != null && _res.Any();

        /// <summary>
        /// Null when no non-blocking hint was recorded.
        /// </summary>
        public List<CampiNonCompilatiNonBloccanti> ListaCampiNonCompilatiNonBloccanti =>
            _listaCampiNonCompilatiNonBloccanti;

        /// <summary>
        /// Wraps the text in a body tag; string.Format renders a null argument as empty text.
        /// </summary>
        public static string MessageBodyAdd(object obj)
        {
            return string.Format("<body>{0}</body>", obj);
        }

        public static string MessageBoldAdd(object obj)
        {
            return string.Format("<b>{0}</b>", obj);
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so changes made by callers also show in
        /// the message; it is null after an early return.
        /// </summary>
        public List<Anagrafica_AbilitazioneCampiEvo> GetListaCampiObbl()
        {
            return _res;
        }

        /// <summary>
        /// Null after an early return, or when no item loop ran far enough to create it.
        /// </summary>
        public List<ICampiObbligatoriMultimodulo> GetListaCampiObbMultiModulo()
        {
            return _resMultiModulo;
        }

        /// <summary>
        /// Builds the message from _res and the activity groups, using &amp;nbsp; indents and bold
        /// tab, section and activity names, all wrapped in a body tag. When nothing is missing, it
        /// returns the all-compiled text instead.
        /// </summary>
        public string GetMessaggioCampiNonCompilati()
        {
            string message = string.Empty;
            if (CampiNonCompilatiPresenti)
            {
                // Distinct (CodTab, CodSez) pairs present in _res, used only for the
                // single-section shortcut below.
                var listaCodTabCodSez = _res.GroupBy(x => new { x.CodTab, x.CodSez })
                    .Select(x => new { x.Key.CodTab, x.Key.CodSez }).ToList();
                // When every missing field sits in one FirmatarioSoci section whose CodSez equals
                // the numeric value of CodSezIscrizioni.Inps or AlboOrdineAppartenenza, a fixed
                // code-11 residence question is returned without the body wrapper.
                if (listaCodTabCodSez.Count == 1
                    && listaCodTabCodSez.Any(x => x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                      Abilitazioni.CodTab.FirmatarioSoci)
                                                  && (x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                          Abilitazioni.CodSezIscrizioni.Inps)
                                                      || x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(
                                                          Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza))))
                {
                    return
                        "Con il codice carica 11 è obbligatoria l’indicazione della residenza del soggetto firmatario." +
                        Environment.NewLine + "Salvare comunque?";
                }

                message = message + "Campi obbligatori mancanti." + Environment.NewLine;
                // Tabs are listed in their order of first appearance in _res, which the
                // constructor leaves sorted by CodTab.
                var listaCampiObblGroupByCodTab = _res.GroupBy(x => x.CodTab).Select(x => x.Key).ToList();
                foreach (int codTab in listaCampiObblGroupByCodTab)
                {
                    // Tab and section names come from the first matching rule in the full rule
                    // list.
                    var tabName = _listaAbil.First(x => x.CodTab == codTab).Tab;
                    message += String.Format(Environment.NewLine + "Nella tab {0}" + Environment.NewLine,
                                             MessageBoldAdd(tabName));

                    // Sections are walked over the full rule list for this tab, not just those in
                    // _res, so a section contributes text only if it has printable entries.
                    var listaCampiObblGroupByCodSez =
                        _listaAbil.Where(x => x.CodTab == codTab).GroupBy(x => x.CodSez).Select(
                            x => x.Key).ToList();
                    foreach (int abilSub in listaCampiObblGroupByCodSez)
                    {
                        // Tab 2, section 1 is printed per activity from the CampiObblCodAtt groups
                        // instead of from _res: one bold heading per activity, followed by its
                        // fields.
                        if (codTab == 2 && abilSub == 1)
                        {
                            if (_resMultiModulo == null) continue;
                            var tmp =
                                _resMultiModulo.OfType<CampiObblCodAtt>().ToList();
                            if (!tmp.Any()) continue;
                            foreach (var campiObblCodAtt in tmp)
                            {
                                // Fields flagged CampoDescrizioneDiValore and those with CodCampo
                                // 99 are not printed, either here or in the section branch.
                                var prova =
                                    campiObblCodAtt.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                                        x => !x.CampoDescrizioneDiValore && x.CodCampo != 99).ToList();
                                if (!prova.Any()) continue;
                                // Aggregate seeds the text with the activity heading and appends
                                // one bullet line per field. Example: fields X and Y on one
                                // activity give the heading followed by two bullet lines.
                                message += prova.Aggregate(
                                    String.Format("&nbsp;&nbsp;-&nbsp;Attività {0}",
                                                  MessageBoldAdd(campiObblCodAtt.CodAtt.CodAtt)),
                                    (s, abil) =>
                                    s +=
                                    String.Format(Environment.NewLine + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;● {0}", abil.Descrizione));
                                message += Environment.NewLine;
                            }
                        }
                        else
                        {
                            var nomeSez = _listaAbil.First(x => x.CodTab == codTab && x.CodSez == abilSub).Sezione;
                            // Only sections with at least one printable entry add a heading; the
                            // others add nothing.
                            var listaCampiObblCurrent = _res.Where(x => x.CodTab == codTab && x.CodSez == abilSub &&
                                                                        !x.CampoDescrizioneDiValore && x.CodCampo != 99).ToList();
                            if (listaCampiObblCurrent.Any())
                            {
                                message += listaCampiObblCurrent.Aggregate(
                                    String.Format("&nbsp;-&nbsp;Sezione {0}", MessageBoldAdd(nomeSez)),
                                    (s, abil) =>
                                    s +=
                                    String.Format(Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}",
                                                  abil.Descrizione));
                                message += Environment.NewLine;
                            }
                        }
                    }
                }
                // The closing prompt is appended once, after all tabs.
                message += Environment.NewLine + "Salvare comunque?";
            }
            else
            {
                message = "Tutti i campi obbligatori sono stati compilati";
            }
            return MessageBodyAdd(message);
        }

        /// <summary>
        /// Creates the non-blocking list on first use, so it stays null until the first hint.
        /// </summary>
        private void AddCampoNonBloccante(CampiNonCompilatiNonBloccanti campo)
        {
            if (_listaCampiNonCompilatiNonBloccanti == null) _listaCampiNonCompilatiNonBloccanti = new List<CampiNonCompilatiNonBloccanti>();
            _listaCampiNonCompilatiNonBloccanti.Add(campo);
        }
        /// <summary>
        /// Treats a section of record-level fields as all-or-nothing. If any field with a matching
        /// AnagraficaDittaExt property has a value, each unset one whose obligation level is not
        /// the zero member goes into _res. Example: A filled, B unset at Obbligatorio and C unset
        /// at level 0 adds only B. No duplicate check against _res is made.
        /// </summary>
        private void AggiungiCampiSezioneSeAlmenoUnoValorizzato(
            AnagraficaDittaExt ana, List<Anagrafica_AbilitazioneCampiEvo> listaAbil, int codTab, int codSez)
        {
            var temp = new Dictionary<string, object>();
            foreach (var abil in listaAbil.Where(x => x.CodTab == codTab && x.CodSez == codSez).ToList())
            {
                var prp = typeof(AnagraficaDittaExt).GetProperty(abil.Campo);
                if (prp != null)
                {
                    // A repeated Campo within the section would make Dictionary.Add throw.
                    temp.Add(abil.Campo, prp.GetValue(ana, null));
                }
            }
            if (temp.Any(x => !Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value)))
            {
                var listaAbilSezResEstera = listaAbil.Where(x => x.CodTab == codTab && x.CodSez == codSez)
                    .ToList();
                _res.AddRange(
                    temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
                        .Select(y => listaAbilSezResEstera.Find(x => x.Campo == y.Key)).Where(
                            x => x.GetObblValueFromEnum(ana.TipologiaAnagrafica) != 0).ToList());
            }
        }

        /// <summary>
        /// Adds the rule when the record property named by Campo holds what IsDefaultValue treats
        /// as unset. Unknown names are ignored, and no duplicate check is made.
        /// </summary>
        private void AggiungiCampoSeNecessario(Anagrafica_AbilitazioneCampiEvo abil, AnagraficaDittaExt ana)
        {
            var prp = typeof(AnagraficaDittaExt).GetProperty(abil.Campo);
            if (prp != null)
            {
                var value = prp.GetValue(ana, null);
                if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(value))
                {
                    if (_res == null) _res = new List<Anagrafica_AbilitazioneCampiEvo>();
                    _res.Add(abil);
                }
            }
        }

        /// <summary>
        /// Applies AggiungiCampoSeNecessario to every rule in one tab and section.
        /// </summary>
        private void AggiungiSezione(AnagraficaDittaExt ana, List<Anagrafica_AbilitazioneCampiEvo> listaAbil,
                                     int codTab, int codSez)
        {
            foreach (var abil in listaAbil.Where(x => x.CodTab == codTab && x.CodSez == codSez).ToList())
            {
                AggiungiCampoSeNecessario(abil, ana);
            }
        }

        /// <summary>
        /// Builds per-person groups for partners when IsSocieta holds, or for family collaborators
        /// otherwise, then for administrators and auditors. Each kind is merged into _res and
        /// re-sorted. People without CodFisc give no unset fields, except auditors with a Soggetto,
        /// whom the final block can still flag.
        /// </summary>
        private void GetCampiObbligatoriAmmSoci(ListaAnagrafica_AbilitazioneCampiEvo listaAbil, AnagraficaDittaExt ana)
        {
            if (ana.IsSocieta)
            {
                foreach (var soc in ana.ListAltri_SoggettiStrategy.ListSoci)
                {
                    var campiObblAnagraficaSoci = new CampiObblAnagrafica_Soci(soc);
                    var currentCampiObblAnagraficaSocList = new List<Anagrafica_AbilitazioneCampiEvo>();
                    var temp = new Dictionary<string, object>();
                    // Candidate rules for each partner: in the SociCollaboratoriFamiliari section,
                    // enabled for the instance and by date, and mandatory by date. The obligation
                    // level is filtered only later.
                    var listaAnaSoci = listaAbil.Where(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodTab.FirmatarioSoci)
                        &&
                        x.CodSez ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)
                        && x.AbilitatoByDate(ana)
                        && x.ObbligatorioByDate(ana)
                        && x.IsAbilitatoInInstance(ana)
                    ).ToList();
                    foreach (var abil in listaAnaSoci)
                    {
                        var prp = soc.GetType().GetProperty(abil.Campo);
                        if (prp != null)
                        {
                            temp.Add(abil.Campo, prp.GetValue(soc, null));
                        }
                    }
                    // Only people with a fiscal code are checked; the rules for their unset values
                    // are then narrowed further below.
                    if (!String.IsNullOrEmpty(soc.CodFisc))
                    {
                        currentCampiObblAnagraficaSocList.AddRange(
                            temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
            .Select(y => listaAnaSoci.Find(x => x.Campo == y.Key)).ToList());
                        // Nome is not required when CodiceFiscaleIsPartitaIva holds for the
                        // person.
                        if (currentCampiObblAnagraficaSocList.Any(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari))
                            &&
                            soc.CodiceFiscaleIsPartitaIva)
                        {
                            currentCampiObblAnagraficaSocList.RemoveAll(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari));
                        }
                        // Re-filters to the section and the checks above, plus the CasoParticolare
                        // level; this filtered list, not the collected one, becomes the group.
                        campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo =
                            currentCampiObblAnagraficaSocList.Where(
                                x =>
                                x.CodTab ==
                                Evo.Common.Model.GbUtils.Utils.ToInt(
                                    Abilitazioni.CodTab.FirmatarioSoci)
                                &&
                                x.CodSez ==
                                Evo.Common.Model.GbUtils.Utils.ToInt(
                                    Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)
                                && x.IsAbilitatoInInstance(ana)
                                && x.AbilitatoByDate(ana)
                                && x.ObbligatorioByDate(ana)
                                &&
                                x.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                                Obbligatorio.CasoParticolare
                            ).ToList();
                        // Partners with SocioEscluso set do not need PercPartecipazione.
                        if (campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo.Any(x => x.Campo == "PercPartecipazione"))
                        {
                            if (soc.SocioEscluso)
                            {
                                campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(x => x.Campo == "PercPartecipazione");
                            }
                        }
                    }

                    if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                    if (campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                        campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                    {
                        _resMultiModulo.Add(campiObblAnagraficaSoci);
                    }
                }
                // Merges the partner groups into _res, skipping rules whose CodTab, CodSez and
                // CodCampo are already there, so a field missing for two partners enters once.
                if (_resMultiModulo != null)
                {
                    foreach (var anagraficaSoci in _resMultiModulo.OfType<CampiObblAnagrafica_Soci>().ToList())
                    {
                        _res.AddRange(
                            anagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                                x => !_res.Any(y =>
                                               y.CodSez ==
                                               x.CodSez &&
                                               x.CodTab == y.CodTab && x.CodCampo == y.CodCampo)));
                    }
                }
                _res =
                    _res.OrderBy(x => x.CodTab).ThenBy(x => x.CodSez).ThenBy(
                        x => x.CodCampo).ToList();
            }
            else
            {
                // Family collaborators follow the partner logic, except that PercPartecipazione is
                // dropped for every one of them.
                foreach (var soc in ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari)
                {
                    var campiObblAnagraficaSoci = new CampiObblAnagrafica_CollFam(soc);
                    var currentCampiObblAnagraficaSocList = new List<Anagrafica_AbilitazioneCampiEvo>();
                    var temp = new Dictionary<string, object>();
                    var listAnaCollFam = listaAbil.Where(x => x.CodTab
                                                              == Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci)
                                                              &&
                                                              x.CodSez == Evo.Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.
                                                                                  SociCollaboratoriFamiliari)
                                                              && x.AbilitatoByDate(ana)
                                                              && x.ObbligatorioByDate(ana)
                                                              && x.IsAbilitatoInInstance(ana)
                    ).ToList();
                    foreach (var abil in listAnaCollFam)
                    {
                        var prp = soc.GetType().GetProperty(abil.Campo);
                        if (prp != null)
                        {
                            temp.Add(abil.Campo, prp.GetValue(soc, null));
                        }
                    }
                    if (!String.IsNullOrEmpty(soc.CodFisc))
                    {
                        currentCampiObblAnagraficaSocList.AddRange(
                            temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
            .Select(y => listAnaCollFam.Find(x => x.Campo == y.Key)).ToList());
                        if (currentCampiObblAnagraficaSocList.Any(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari))
                            &&
                            soc.CodiceFiscaleIsPartitaIva)
                        {
                            currentCampiObblAnagraficaSocList.RemoveAll(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari));
                        }
                        if (currentCampiObblAnagraficaSocList.Any(x => x.Campo == "PercPartecipazione" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)))
                        {
                            currentCampiObblAnagraficaSocList.RemoveAll(x => x.Campo == "PercPartecipazione" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari));
                        }
                        campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo =
                            currentCampiObblAnagraficaSocList.Where(
                                x =>
                                x.CodTab ==
                                Evo.Common.Model.GbUtils.Utils.ToInt(
                                    Abilitazioni.CodTab.FirmatarioSoci)
                                &&
                                x.CodSez ==
                                Evo.Common.Model.GbUtils.Utils.ToInt(
                                    Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)
                                && x.IsAbilitatoInInstance(ana)
                                && x.AbilitatoByDate(ana)
                                && x.ObbligatorioByDate(ana)
                                &&
                                x.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                                Obbligatorio.CasoParticolare
                            ).ToList();
                    }
                    if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                    if (campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                        campiObblAnagraficaSoci.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                    {
                        _resMultiModulo.Add(campiObblAnagraficaSoci);
                    }
                }
                if (_resMultiModulo != null)
                {
                    foreach (var collFam in _resMultiModulo.OfType<CampiObblAnagrafica_CollFam>().ToList())
                    {
                        _res.AddRange(
                            collFam.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                                x => !_res.Any(y =>
                                               y.CodSez ==
                                               x.CodSez &&
                                               x.CodTab == y.CodTab && x.CodCampo == y.CodCampo)));
                    }
                }
                _res =
                    _res.OrderBy(x => x.CodTab).ThenBy(x => x.CodSez).ThenBy(
                        x => x.CodCampo).ToList();
            }

            // Administrators are checked for every record, whether IsSocieta holds or not.
            foreach (var amm in ana.ListAltri_SoggettiStrategy.ListAmministratori)
            {
                var campiObblAnagraficaAmm = new CampiObblAnagrafica_Amministratori(amm);
                var currentCampiObblAnagraficaAmmList = new List<Anagrafica_AbilitazioneCampiEvo>();
                var temp = new Dictionary<string, object>();
                var listAnaAmm = listaAbil.Where(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodTab.FirmatarioSoci)
                        &&
                        x.CodSez ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezFirmatarioSoci.Amministratori)
                        && x.AbilitatoByDate(ana)
                        && x.ObbligatorioByDate(ana)
                        && x.IsAbilitatoInInstance(ana)
                    ).ToList();
                foreach (var abil in listAnaAmm)
                {
                    var prp = amm.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        temp.Add(abil.Campo, prp.GetValue(amm, null));
                    }
                }
                // As for partners, only administrators with a CodFisc get a list, and Nome is
                // dropped when CodiceFiscaleIsPartitaIva holds.
                if (!String.IsNullOrEmpty(amm.CodFisc))
                {
                    currentCampiObblAnagraficaAmmList.AddRange(
                        temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
        .Select(y => listAnaAmm.Find(x => x.Campo == y.Key)).ToList());

                    if (currentCampiObblAnagraficaAmmList.Any(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.Amministratori))
                        &&
                        amm.CodiceFiscaleIsPartitaIva)
                    {
                        currentCampiObblAnagraficaAmmList.RemoveAll(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.Amministratori));
                    }
                    campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo =
                currentCampiObblAnagraficaAmmList.Where(
                    x =>
                    x.CodTab ==
                    Evo.Common.Model.GbUtils.Utils.ToInt(
                        Abilitazioni.CodTab.FirmatarioSoci)
                    &&
                    x.CodSez ==
                    Evo.Common.Model.GbUtils.Utils.ToInt(
                        Abilitazioni.CodSezFirmatarioSoci.Amministratori)
                    && x.IsAbilitatoInInstance(ana)
                    && x.AbilitatoByDate(ana)
                    && x.ObbligatorioByDate(ana)
                    &&
                    x.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                    Obbligatorio.CasoParticolare
                ).ToList();
                    // For a company, Qualifica never stays in the group, and Carica stays only
                    // when both were unset. Example: both unset leaves Carica alone, and only
                    // Carica unset leaves neither.
                    if (ana.IsSocieta)
                    {
                        var qualificaAbil =
                            campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.Find(
                                x => x.Campo == "Qualifica");
                        var caricaAbil =
                            campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.Find(
                                x => x.Campo == "Carica");
                        if (qualificaAbil != null && caricaAbil == null)
                        {
                            campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(
                                x => x.Campo == qualificaAbil.Campo);
                        }
                        if (qualificaAbil != null && caricaAbil != null)
                        {
                            campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(
                                x => x.Campo == qualificaAbil.Campo);
                        }
                        if (caricaAbil != null && qualificaAbil == null)
                        {
                            campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(
                                x => x.Campo == caricaAbil.Campo);
                        }
                    }
                }

                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                if (campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblAnagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    _resMultiModulo.Add(campiObblAnagraficaAmm);
                }
            }
            if (_resMultiModulo != null)
            {
                foreach (var anagraficaAmm in _resMultiModulo.OfType<CampiObblAnagrafica_Amministratori>().ToList())
                {
                    _res.AddRange(
                        anagraficaAmm.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                            x => !_res.Any(y =>
                                           y.CodSez ==
                                           x.CodSez &&
                                           x.CodTab == y.CodTab && x.CodCampo == y.CodCampo)));
                }
            }
            _res =
                _res.OrderBy(x => x.CodTab).ThenBy(x => x.CodSez).ThenBy(
                    x => x.CodCampo).ToList();

            // Auditors follow the same pattern, using the SindaciOrganiControllo section.
            foreach (var sindaci in ana.ListAltri_SoggettiStrategy.ListSindaci)
            {
                var campiObblAnagraficaSindaci = new CampiObblAnagrafica_Sindaci(sindaci);
                var currentCampiObblAnagraficaAmmList = new List<Anagrafica_AbilitazioneCampiEvo>();
                var temp = new Dictionary<string, object>();
                var listAnaSind = listaAbil.Where(
                        x =>
                        x.CodTab == Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodTab.FirmatarioSoci)
                        &&
                        x.CodSez ==
                        Evo.Common.Model.GbUtils.Utils.ToInt(
                            Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo)
                        && x.AbilitatoByDate(ana)
                        && x.ObbligatorioByDate(ana)
                        && x.IsAbilitatoInInstance(ana)
                    ).ToList();
                foreach (var abil in listAnaSind)
                {
                    var prp = sindaci.GetType().GetProperty(abil.Campo);
                    if (prp != null)
                    {
                        temp.Add(abil.Campo, prp.GetValue(sindaci, null));
                    }
                }
                if (!String.IsNullOrEmpty(sindaci.CodFisc))
                {
                    currentCampiObblAnagraficaAmmList.AddRange(
                        temp.Where(x => Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(x.Value))
        .Select(y => listAnaSind.Find(x => x.Campo == y.Key)).ToList());

                    if (currentCampiObblAnagraficaAmmList.Any(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo))
                        &&
                        sindaci.CodiceFiscaleIsPartitaIva)
                    {
                        currentCampiObblAnagraficaAmmList.RemoveAll(x => x.Campo == "Nome" && x.CodSez == GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo));
                    }
                    campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo =
                        currentCampiObblAnagraficaAmmList.Where(
                            x =>
                            x.CodTab ==
                            Evo.Common.Model.GbUtils.Utils.ToInt(
                                Abilitazioni.CodTab.FirmatarioSoci)
                            &&
                            x.CodSez ==
                            Evo.Common.Model.GbUtils.Utils.ToInt(
                                Abilitazioni.CodSezFirmatarioSoci.SindaciOrganiControllo)
                            && x.IsAbilitatoInInstance(ana)
                            && x.AbilitatoByDate(ana)
                            && x.ObbligatorioByDate(ana)
                            &&
                            x.GetObblValueFromEnum(ana.TipologiaAnagrafica) ==
                            Obbligatorio.CasoParticolare
                        ).ToList();
                    // Qualifica and Soggetto are kept only as a pair: if just one of them is
                    // unset, it is removed. Example: Qualifica unset with Soggetto filled leaves
                    // neither.
                    if (campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.Any(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Qualifica))
                        && !campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.Any(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Soggetto)))
                    {
                        campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Qualifica));
                    }

                    if (!campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.Any(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Qualifica))
                    && campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.Any(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Soggetto)))
                    {
                        campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.RemoveAll(x => x.Campo == ModelUtils.CommonFunction.GetMemberNameV1<Anagrafica_Sindaci, String>(y => y.Soggetto));
                    }
                }

                if (_resMultiModulo == null) _resMultiModulo = new List<ICampiObbligatoriMultimodulo>();
                if (campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo != null &&
                    campiObblAnagraficaSindaci.ListaAnagrafica_AbilitazioneCampiEvo.Any())
                {
                    _resMultiModulo.Add(campiObblAnagraficaSindaci);
                }
                // With Soggetto filled, the Qualifica/Soggetto pair is added as an extra group,
                // marked by the second constructor argument, when Soggetto is not in the filter
                // list for the Qualifica state. This is checked regardless of CodFisc.
                if (!String.IsNullOrEmpty(sindaci.Soggetto))
                {
                    if (String.IsNullOrEmpty(sindaci.Qualifica))
                    {
                        // With Qualifica empty, the filter list consulted is
                        // ListFiltroSoggettoSuQualificaVuota.
                        if (listAnaSind.Any(x => x.Campo == "Qualifica") &&
                            !GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm.Anagrafica_Sindaci.ListFiltroSoggettoSuQualificaVuota.Contains(sindaci.Soggetto))
                        {
                            var abilsssQualifica = listAnaSind.Where(x => x.Campo == "Qualifica" || x.Campo == "Soggetto").ToList();
                            // _resMultiModulo is non-null here because it was created just above;
                            // the pair comes from listAnaSind, so any rule that failed the
                            // candidate filters is left out.
                            _resMultiModulo.Add(
                                new CampiObblAnagrafica_Sindaci(sindaci, true)
                                {
                                    ListaAnagrafica_AbilitazioneCampiEvo = abilsssQualifica
                                });
                        }
                    }
                    else
                    {
                        // With Qualifica filled, the filter list consulted is
                        // ListFiltroSoggettoSuQualificaValorizzata instead.
                        if (listAnaSind.Any(x => x.Campo == "Qualifica") &&
                            !GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm.Anagrafica_Sindaci.ListFiltroSoggettoSuQualificaValorizzata.Contains(sindaci.Soggetto))
                        {
                            var abilsssQualificaErrNormZar = listAnaSind.Where(
                             x => x.Campo == "Qualifica" || x.Campo == "Soggetto").ToList();
                            _resMultiModulo.Add(
                                new CampiObblAnagrafica_Sindaci(sindaci, true)
                                {
                                    ListaAnagrafica_AbilitazioneCampiEvo = abilsssQualificaErrNormZar
                                });
                        }
                    }
                }
            }
            // Merges the auditor groups, pair groups included, into _res without duplicates by
            // CodTab, CodSez and CodCampo.
            if (_resMultiModulo != null)
            {
                foreach (var anagraficaSind in _resMultiModulo.OfType<CampiObblAnagrafica_Sindaci>().ToList())
                {
                    _res.AddRange(
                        anagraficaSind.ListaAnagrafica_AbilitazioneCampiEvo.Where(
                            x => !_res.Any(y =>
                                           y.CodSez ==
                                           x.CodSez &&
                                           x.CodTab == y.CodTab && x.CodCampo == y.CodCampo)));
                }
            }
            // This final sort leaves _res ordered by tab, section and field code, which is the
            // order the message builder relies on.
            _res =
                _res.OrderBy(x => x.CodTab).ThenBy(x => x.CodSez).ThenBy(
                    x => x.CodCampo).ToList();
        }
    }
}
