/*
 * Decides whether one field of an AnagraficaDittaExt record may be enabled, by picking a single
 * rule object from the field descriptor and reading its verdict. Each of the three constructors
 * walks an if/else chain on the descriptor's CodTab, CodSez or Campo, and the first matching
 * branch builds a nested rule; anything unmatched gets the rule that always answers true. Every
 * nested rule implements IAbilitazioniCasiParticolari and works out its answer once, in its own
 * constructor, from the firm data and, where passed, an activity row, an
 * Anagrafica_CassaProfessionale record or the descriptor itself. Some rules build and consult
 * another rule first, so their answers are chained.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using static GalmeTor.Evo.Common.Model.GbEnum.AnagraficaEnum;
using GalmeTor.Evo.Common.Model.GbUtils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Fix.AbilitazioniAnagrafica
{
    class AbilitazioniCasiParticolari
    {
        /// <summary>
        /// Every branch of every constructor assigns this, including each final else, so it is
        /// never null once construction ends and IsAbilitato can read it without a check.
        /// </summary>
        IAbilitazioniCasiParticolari _abilitazioniCasiParticolari = null;
        AnagraficaDittaExt _anaExt = null;

        /// <summary>
        /// Returns the value the chosen rule fixed when it was built; later changes to the firm
        /// data are not seen until a new instance is made.
        /// </summary>
        public bool IsAbilitato { get { return _abilitazioniCasiParticolari.IsAbilitato; } }

        /// <summary>
        /// Campo values routed to IAbilitazioneGestioneSeparata. List.Contains uses the default
        /// string comparer, so a match must be exact and case-sensitive.
        /// </summary>
        private List<string> _listaGestSep = new List<string>() { "Inps_GestSepSede", "Inps_GestSepSedeDesc", "Inps_GestSep", "Iscr_GestSep_Aliq", "Iscr_GestSep_Dal", "Inps_GestSepDataCanc" };
        /// <summary>
        /// Campo values routed to IAbilitazioneIVS, matched the same exact way. Field initialisers
        /// run before any constructor body, so both lists are ready when the chains below use them.
        /// </summary>
        private List<string> _listaIVS = new List<string>() { "Iscr_CodSedeInps", "Iscr_DescrSedeInps", "Inps_MatrAz", "Inps_SezIscr", "Inps_DataIscr", "Inps_DataCanc", "Iscr_IVS_AttivitaParticolari" };

        /// <summary>
        /// Handles a general descriptor, which must not be null because its members are read in the
        /// first test. Branches are tried top to bottom and only the first match counts, so a
        /// descriptor caught by an early CodTab/CodSez test never reaches the Campo-name tests
        /// further down.
        /// </summary>
        public AbilitazioniCasiParticolari(AnagraficaDittaExt anaExt, Anagrafica_AbilitazioneCampiEvo abil)
        {
            // caso firmatario non sia verifico
            if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci) && !(abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)))
            {
                // Together with the soci branch below, this covers every FirmatarioSoci
                // descriptor: here any section except SociCollaboratoriFamiliari, there exactly
                // that section, so no FirmatarioSoci field reaches the Campo tests.
                _abilitazioniCasiParticolari = new IAbilitazioneFirmatario(anaExt);
            }
            // caso albo
            else if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneAlbo(anaExt);
            }
            // caso cassa
            else if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezIscrizioni.CassaProfessionale))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneCassa(anaExt);
            }
            // caso soci
            else if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.FirmatarioSoci) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneSoci(anaExt);
            }
            // caso Iscr_CodAlboCooperative
            else if (abil.Campo == "Iscr_SezioneAlboCooperative")
            {
                // Reached only if none of the four table/section tests above matched.
                _abilitazioniCasiParticolari = new IAbilitazioneIscrizioneAlboCoop(anaExt);
            }
            // caso IVS
            else if (_listaIVS.Contains(abil.Campo))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneIVS(anaExt);
            }
            // caso inps
            else if (_listaGestSep.Contains(abil.Campo))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneGestioneSeparata(anaExt);
            }
            // caso abilitagestseppfpiva
            else if (abil.Campo == "AbilitaGestSepPFPIVAImpresa")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneAbilitaGestSepPFPIVAImpresa(anaExt);
            }
            // caso regimprese cameracommercio
            else if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezIscrizioni.RegistroImpreseCameraCommercio))
            {
                // This table/section test comes after the Campo-name tests, so a
                // RegistroImpreseCameraCommercio field whose name is in _listaIVS or
                // _listaGestSep, or equals one of the names tested above, is handled by that
                // earlier rule instead.
                _abilitazioniCasiParticolari = new IAbilitazioneRegImprese(anaExt);
                // Only a passing result is refined: for the three CamComm_...ImprArt fields it is
                // replaced by AbilitazioneAlboImpreseArtigiane, so those fields need both
                // IsProfessionista false and CamComm_IscrImprArt true. If this first rule fails,
                // the answer stays false for every field in the section.
                if (_abilitazioniCasiParticolari.IsAbilitato == true)
                {
                    if (abil.Campo == "CamComm_NumIscrImprArt" || abil.Campo == "CamComm_IscrImprArtDataIscr" || abil.Campo == "CamComm_IscrImprArtDataCanc")
                    {
                        _abilitazioniCasiParticolari = new AbilitazioneAlboImpreseArtigiane(anaExt);
                    }
                }
            }
            // caso appartenenteGruppo
            else if (abil.Campo == "Iscr_DenomSocCapogrup" || abil.Campo == "Paese_Capogruppo" || abil.Campo == "Iscr_PaeseCapogrup")
            {
                _abilitazioniCasiParticolari = new AbilitazioneAppartenenzaGruppo(anaExt);
            }
            // caso xbrl l'altrui direzione
            else if (abil.Campo == "XBRL_DenominazioneDirezione")
            {
                _abilitazioniCasiParticolari = new AbilitazioneAltruiDirezione(anaExt);
            }
            // caso gestisce esercizio 
            else if (abil.Campo == "Esercizio_Dal" || abil.Campo == "Esercizio_Al")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneDalAlEsercizio(anaExt);
            }
            // caso stato civile è coniugato
            else if (abil.Campo == "CodDittaConiuge" || abil.Campo == "CodDittaConiugeDesc")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneCodDittaConiuge(anaExt);
            }
            // caso di base in cui ritorno true
            else
                _abilitazioniCasiParticolari = new IAbilitazioneCasoPartNone();
        }

        /// <summary>
        /// Handles descriptors that arrive with a specific Anagrafica_CassaProfessionale record.
        /// The Matricola test must stay ahead of the general CassaProfessionale test, because that
        /// test also matches the Matricola field and would take it otherwise; any other descriptor
        /// gets the always-true rule.
        /// </summary>
        public AbilitazioniCasiParticolari(AnagraficaDittaExt anaExt, Anagrafica_AbilitazioneCampiEvo abil, Anagrafica_CassaProfessionale cassaProf)
        {
            // caso matricola
            if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezIscrizioni.CassaProfessionale) && abil.Campo == "Matricola")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneMatricolaGeometri(anaExt, cassaProf);
            }
            // caso cassa prof
            else if (abil.CodTab == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodTab.Iscrizioni) && abil.CodSez == Common.Model.GbUtils.Utils.ToInt(Abilitazioni.CodSezIscrizioni.CassaProfessionale))
            {
                _abilitazioniCasiParticolari = new IAbilitazioneCassa(anaExt);
            }
            // caso di base in cui ritorno true
            else
                _abilitazioniCasiParticolari = new IAbilitazioneCasoPartNone();
        }

        /// <summary>
        /// Handles descriptors for one activity row, by Campo name alone; the first equal name wins
        /// and any other name stays enabled. Most rules read codAtt, and a few also read the firm
        /// data or the descriptor's year range.
        /// </summary>
        public AbilitazioniCasiParticolari(AnagraficaExt.CodAttDitteExt codAtt, AnagraficaDittaExt anaExt, Anagrafica_AbilitazioneCampiEvo abil)
        {
            // caso metodo forf
            if (abil.Campo == "RegMargine_MetForf")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneMetodoForf(anaExt, codAtt);
            }
            // caso part attivita principale
            else if (abil.Campo == "Principale")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneAttivitaPrincipale(anaExt, codAtt);
            }
            // caso part art32
            else if (abil.Campo == "RegIvaSpeciale_Art32")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneArt32(codAtt);
            }
            // caso part opzione semplificata
            else if (abil.Campo == "OpzioneSemplificata" || abil.Campo=="OpzioneSemplificataDesc")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneOpzioneSemplificata(codAtt);
            }
            // caso part lavoro autonomo
            else if (abil.Campo == "LavoratoreAutonomo")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneLavoroAutonomo(codAtt);
            }
            // caso part iva per cassa
            else if (abil.Campo == "RegimeIvaPerCassa")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneIvaPerCassa(anaExt, codAtt);
            }
            // caso part tipo contabilità iva
            else if (abil.Campo == "TipoContIva" || abil.Campo=="TipoContIvaDesc")
            {
                _abilitazioniCasiParticolari = new IAbilitazioneTipoContIva(anaExt, codAtt);
            }
            // caso part ex minimi
            else if (abil.Campo == "ExMinimi")
            {
                // This rule and IAbilitazionePerOpzione read Abilitazione_Dal and Abilitazione_Al,
                // so the descriptor is passed on to them.
                _abilitazioniCasiParticolari = new IAbilitazioneMinimi(anaExt, codAtt, abil);
            }
            // caso part contabilita ordinaria per opzione
            else if (abil.Campo == "ContOrdPerOpzione")
            {
                _abilitazioniCasiParticolari = new IAbilitazionePerOpzione(anaExt, codAtt, abil);
            }
            // caso di base in cui ritorno true
            else
                _abilitazioniCasiParticolari = new IAbilitazioneCasoPartNone();
        }

        /// <summary>
        /// Built only as the refinement step of the RegistroImpreseCameraCommercio branch; it
        /// mirrors the firm's CamComm_IscrImprArt flag.
        /// </summary>
        class AbilitazioneAlboImpreseArtigiane : IAbilitazioniCasiParticolari
        {
            public AbilitazioneAlboImpreseArtigiane(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = anaExt.CamComm_IscrImprArt;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Mirrors AppartenenzaGruppo for Iscr_DenomSocCapogrup, Paese_Capogruppo and
        /// Iscr_PaeseCapogrup.
        /// </summary>
        class AbilitazioneAppartenenzaGruppo : IAbilitazioniCasiParticolari
        {
            public AbilitazioneAppartenenzaGruppo(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = anaExt.AppartenenzaGruppo;
            }

            public bool IsAbilitato { get; private set; }
        }


        class AbilitazioneAltruiDirezione : IAbilitazioniCasiParticolari
        {
            public AbilitazioneAltruiDirezione(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = anaExt.AltruiDirezione;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Fields of the AlboOrdineAppartenenza section are enabled only when HasProfessionista is
        /// set.
        /// </summary>
        class IAbilitazioneAlbo : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneAlbo(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = anaExt.HasProfessionista;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// True only for RegCont 31 or 32; IAbilitazioneIvaPerCassa applies its own RegIvaSpeciale
        /// test to these same two codes.
        /// </summary>
        class IAbilitazioneArt32 : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneArt32(AnagraficaExt.CodAttDitteExt codAtt)
            {
                IsAbilitato = (codAtt.RegCont == 31 || codAtt.RegCont == 32);
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// The Principale field follows the activity's ContSeparata, the same test
        /// IAbilitazioneTipoContIva uses.
        /// </summary>
        class IAbilitazioneAttivitaPrincipale : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneAttivitaPrincipale(AnagraficaDittaExt anaExt, AnagraficaExt.CodAttDitteExt codAtt)
            {
                IsAbilitato = codAtt.ContSeparata;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Fallback for descriptors no branch matched: always true, so fields without a special
        /// case stay enabled.
        /// </summary>
        class IAbilitazioneCasoPartNone : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneCasoPartNone()
            {
                IsAbilitato = true;
            }

            public bool IsAbilitato { get; private set; }
        }

        class IAbilitazioneCasoPartNoneFalse : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneCasoPartNoneFalse()
            {
                IsAbilitato = false;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Sc firms need 176 in ListaBetaAttive. Sp firms pass when HasProfessionista is set and
        /// otherwise need 176 the same way. Every other TipologiaAnagrafica depends on
        /// HasProfessionista alone. Example: HasProfessionista true with ListaBetaAttive {12}
        /// disables an Sc firm but enables an Sp firm. IAbilitazioneMatricolaGeometri reuses this
        /// rule.
        /// </summary>
        class IAbilitazioneCassa : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneCassa(AnagraficaDittaExt anaExt)
            {
                if (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.Sc)
                {
                    // A null list means disabled instead of a NullReferenceException from
                    // Contains.
                    if (anaExt.ListaBetaAttive == null)
                    {
                        IsAbilitato = false;
                    }
                    else
                        IsAbilitato = anaExt.ListaBetaAttive.Contains(176);
                }
                else if (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.Sp)
                {
                    if (anaExt.HasProfessionista)
                    {
                        IsAbilitato = true;
                    }
                    else
                        IsAbilitato = (anaExt.ListaBetaAttive == null) ? false : anaExt.ListaBetaAttive.Contains(176);
                }
                else
                    IsAbilitato = anaExt.HasProfessionista;
            }

            public bool IsAbilitato { get; private set; }
        }

        class IAbilitazioneDalAlEsercizio : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneDalAlEsercizio(AnagraficaDittaExt ana)
            {
                if (ana.IsSocieta)
                {
                    IsAbilitato = true;
                }
                else
                    IsAbilitato = true;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Enabled only when StatoCiv is exactly the string "2"; null, empty or any other code
        /// disables both CodDittaConiuge fields.
        /// </summary>
        class IAbilitazioneCodDittaConiuge : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneCodDittaConiuge(AnagraficaDittaExt ana)
            {
                if (ana.StatoCiv == "2")
                {
                    IsAbilitato = true;
                }
                else
                    IsAbilitato = false;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Starts enabled and narrows only for PfPrivato firms, which pass just for StatoCiv "6",
        /// "7" or "8"; every other TipologiaAnagrafica keeps true.
        /// </summary>
        class IAbilitazioneFirmatario : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneFirmatario(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = true;
                if (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.PfPrivato)
                {
                    IsAbilitato = (anaExt.StatoCiv == "6" || anaExt.StatoCiv == "7" || anaExt.StatoCiv == "8");
                }
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// A firm with HasProfessionista always qualifies. A PfPiva firm without it qualifies only
        /// through AbilitaGestSepPFPIVAImpresa, the flag whose editing
        /// IAbilitazioneAbilitaGestSepPFPIVAImpresa allows for exactly that case.
        /// </summary>
        class IAbilitazioneGestioneSeparata : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneGestioneSeparata(AnagraficaDittaExt anaExt)
            {
                if (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.PfPiva)
                {
                    IsAbilitato = anaExt.HasProfessionista || anaExt.AbilitaGestSepPFPIVAImpresa;
                }
                else
                {
                    IsAbilitato = anaExt.HasProfessionista;
                }
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Editable only for PfPiva firms without HasProfessionista, the one case in which
        /// IAbilitazioneGestioneSeparata reads this flag.
        /// </summary>
        class IAbilitazioneAbilitaGestSepPFPIVAImpresa : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneAbilitaGestSepPFPIVAImpresa(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.PfPiva && !anaExt.HasProfessionista);
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Null and empty Iscr_CodAlboCooperative both disable the field; text made only of spaces
        /// still counts as filled.
        /// </summary>
        class IAbilitazioneIscrizioneAlboCoop : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneIscrizioneAlboCoop(AnagraficaDittaExt anaExt)
            {
                IsAbilitato = (!string.IsNullOrEmpty(anaExt.Iscr_CodAlboCooperative)) ? true : false;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// First gated by IAbilitazioneTipoContIva, i.e. ContSeparata, then filtered by RegCont: 7
        /// and 15 never qualify, and these are exactly the codes IAbilitazioneLavoroAutonomo
        /// enables. Codes with no test of their own qualify.
        /// </summary>
        class IAbilitazioneIvaPerCassa : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneIvaPerCassa(AnagraficaDittaExt ana, CodAttDitte codAtt)
            {
                IAbilitazioneTipoContIva abilTipoContIva = new IAbilitazioneTipoContIva(ana, codAtt);
                if (abilTipoContIva.IsAbilitato == false)
                {
                    IsAbilitato = false;
                }
                else if (codAtt.RegCont == 7 || codAtt.RegCont == 15)
                {
                    IsAbilitato = false;
                }
                else if (codAtt.RegCont == 1 || codAtt.RegCont == 2)
                {
                    // Example: ContSeparata true, RegCont 2 and RegIvaSpeciale 52 give false; with
                    // RegIvaSpeciale 0 the result is true.
                    IsAbilitato = (codAtt.RegIvaSpeciale != 51 && codAtt.RegIvaSpeciale != 52 && codAtt.RegIvaSpeciale != 53);
                }
                else if (codAtt.RegCont == 31 || codAtt.RegCont == 32)
                {
                    IsAbilitato = (codAtt.RegIvaSpeciale == 0);
                }
                else
                {
                    IsAbilitato = true;
                }
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Firms without IsProfessionista are always enabled; the others only if
        /// ProfessionistaIscrittoIVS is set. IsProfessionista is a different property from the
        /// HasProfessionista read by the albo and cassa rules.
        /// </summary>
        class IAbilitazioneIVS : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneIVS(AnagraficaDittaExt ana)
            {
                if (!ana.IsProfessionista)
                {
                    IsAbilitato = true;
                }
                else
                    IsAbilitato = ana.ProfessionistaIscrittoIVS;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// True only for RegCont 7 or 15.
        /// </summary>
        class IAbilitazioneLavoroAutonomo : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneLavoroAutonomo(AnagraficaExt.CodAttDitteExt codAtt)
            {
                IsAbilitato = (codAtt.RegCont == 7 || codAtt.RegCont == 15);
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Enabled only when IAbilitazioneCassa passes for the firm and the record's
        /// CodIscrittoCassa equals "TC03" exactly, case included; anaCassa must not be null.
        /// </summary>
        class IAbilitazioneMatricolaGeometri : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneMatricolaGeometri(AnagraficaDittaExt anaExt, Anagrafica_CassaProfessionale anaCassa)
            {
                IAbilitazioneCassa abilCassa = new IAbilitazioneCassa(anaExt);
                IsAbilitato = (abilCassa.IsAbilitato == true && anaCassa.CodIscrittoCassa == "TC03");
            }

            public bool IsAbilitato { get; private set; }
        }

        class IAbilitazioneMetodoForf : IAbilitazioniCasiParticolari
        {

            public IAbilitazioneMetodoForf(AnagraficaDittaExt anaExt, AnagraficaExt.CodAttDitteExt codAtt)
            {
                // Compares the enum's underlying number with 0, so a TipologiaAnagrafica whose
                // value is 0 disables the field whatever TipoRegMargine is.
                IsAbilitato = ((int)anaExt.TipologiaAnagrafica != 0 && codAtt.TipoRegMargine == TipoRegMargine.Forfetario);
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// RegCont values accepted by this rule; IAbilitazionePerOpzione relies on its answer.
        /// </summary>
        class IAbilitazioneMinimi : IAbilitazioniCasiParticolari
        {
            List<int> _listRegContCompatibili = new List<int>() { 2, 22, 32 };

            public IAbilitazioneMinimi(AnagraficaDittaExt ana, CodAttDitte codAtt, Anagrafica_AbilitazioneCampiEvo abil)
            {
                // Both ends of the year range are inclusive. Example: with Dal 10, Al 14 and
                // RegCont 22, AnnoMax 14 passes but 15 fails; RegCont 1 fails at any AnnoMax.
                IsAbilitato = (ana.AnnoMax >= abil.Abilitazione_Dal && ana.AnnoMax <= abil.Abilitazione_Al && _listRegContCompatibili.Contains(codAtt.RegCont));
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// RegCont 2 always qualifies and 32 only when RegIvaSpeciale_Art32 is false; every other
        /// code, 31 included, is disabled.
        /// </summary>
        class IAbilitazioneOpzioneSemplificata : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneOpzioneSemplificata(AnagraficaExt.CodAttDitteExt codAtt)
            {
                IsAbilitato = (codAtt.RegCont == 2 || (codAtt.RegCont == 32 && !codAtt.RegIvaSpeciale_Art32));
            }

            public bool IsAbilitato { get; private set; }
        }

        class IAbilitazionePerOpzione : IAbilitazioniCasiParticolari
        {
            List<int> _listRegContCompatibili = new List<int>() { 1, 31 };

            public IAbilitazionePerOpzione(AnagraficaDittaExt ana, CodAttDitte codAtt, Anagrafica_AbilitazioneCampiEvo abil)
            {
                IAbilitazioneMinimi abillMinimi = new IAbilitazioneMinimi(ana, codAtt, abil);
                // Neither 1 nor 31 is in IAbilitazioneMinimi's list {2, 22, 32}, so for these
                // codes that rule is always false and the answer is true exactly when RegCont is 1
                // or 31, whatever the year range.
                IsAbilitato = (abillMinimi.IsAbilitato == false && _listRegContCompatibili.Contains(codAtt.RegCont));
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// True exactly when IsProfessionista is false; the outer constructor may then refine it
        /// for the CamComm_...ImprArt fields.
        /// </summary>
        class IAbilitazioneRegImprese : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneRegImprese(AnagraficaDittaExt ana)
            {
                IsAbilitato = (ana.IsProfessionista == false) ? true : false;
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// For companies, TipoSoc, CodStato and Situazione must all be non-null and non-empty; one
        /// blank value disables the section. Other firms pass unless IsProfessionista is set.
        /// </summary>
        class IAbilitazioneSoci : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneSoci(AnagraficaDittaExt anaExt)
            {
                if (anaExt.IsSocieta)
                {
                    IsAbilitato = (!string.IsNullOrEmpty(anaExt.TipoSoc) && !string.IsNullOrEmpty(anaExt.CodStato) && !string.IsNullOrEmpty(anaExt.Situazione));
                }
                else
                {
                    IsAbilitato = !anaExt.IsProfessionista;
                }
            }

            public bool IsAbilitato { get; private set; }
        }

        /// <summary>
        /// Reads only the activity's ContSeparata; IAbilitazioneIvaPerCassa builds this rule first
        /// as its gate.
        /// </summary>
        class IAbilitazioneTipoContIva : IAbilitazioniCasiParticolari
        {
            public IAbilitazioneTipoContIva(AnagraficaDittaExt ana, CodAttDitte codAtt)
            {
                IsAbilitato = codAtt.ContSeparata;
            }

            public bool IsAbilitato { get; private set; }
        }
    }
}
