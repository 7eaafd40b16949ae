/*
 * Splits a company record kept as a list of dated versions, each identified by Sub, into a closed
 * version and a new one starting at the _dal date. GetSubStoricizzazione picks the version to
 * split. If it is the highest Sub, a clone is appended as Sub+1. Otherwise every later version and
 * its child rows are shifted up one Sub, and the clone takes the freed slot. Child rows (activity
 * codes, professional funds, places, orders, contacts and related persons) are retagged to the new
 * Sub. The fiscal-year dates and related-person lists of both versions are then realigned to their
 * AnnoMax. All changes are made in place on the list given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Fix;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Every step reads and writes the same _listaAnagrafiche reference, so the caller's list
    /// already holds the closed and the new version when a run returns.
    /// </summary>
    class StoricizzaAnagrafica
    {
        /// <summary>
        /// Becomes the Al (end date) of the version being closed.
        /// </summary>
        private DateTime _al;
        /// <summary>
        /// Used to find the version to split; it becomes the Dal of the new version, and its Year
        /// becomes the new version's AnnoMax.
        /// </summary>
        private DateTime _dal;
        /// <summary>
        /// Copied to the closed version only; the new version always starts with
        /// VariazioneResidenza false.
        /// </summary>
        private Boolean _variatoResidenza;
        /// <summary>
        /// Written to NoteStoricizzazione of the closed version.
        /// </summary>
        private String _notaStoricizzazione;
        /// <summary>
        /// Versions are looked up by Sub with Find or FirstOrDefault, which return the first match.
        /// </summary>
        private GbBindingList<AnagraficaDittaExt> _listaAnagrafiche;
        private int _annoMax;
        /// <summary>
        /// Read only on the middle-insert path, where it decides whether RegimeFiscale is aligned
        /// to RegimeFiscaleUnivoco.
        /// </summary>
        private bool _fatturazioneElettronicaAttiva;
        /// <summary>
        /// Passed to AnagraficaDittaFlat.VerificaAbilitazioneCampi for every version this class
        /// creates or closes.
        /// </summary>
        private ListaAnagrafica_AbilitazioneCampiEvo _listAbil;

        /// <summary>
        /// This overload leaves _annoMax at 0 and _fatturazioneElettronicaAttiva at false, so the
        /// RegimeFiscale alignment in StoricizzaDittaInMezzoInserisciAna never runs.
        /// </summary>
        public StoricizzaAnagrafica(DateTime al, DateTime dal, Boolean variatoResidenza, String notaStoricizzazione, GbBindingList<AnagraficaDittaExt> listaAnagrafiche, ListaAnagrafica_AbilitazioneCampiEvo listAbil)
        {
            this._al = al;
            this._dal = dal;
            this._variatoResidenza = variatoResidenza;
            this._notaStoricizzazione = notaStoricizzazione;
            this._listaAnagrafiche = listaAnagrafiche;
            this._listAbil = listAbil;
        }

        /// <summary>
        /// This overload also sets the electronic invoicing flag, which turns on the RegimeFiscale
        /// alignment when a version is inserted in the middle.
        /// </summary>
        public StoricizzaAnagrafica(DateTime al, DateTime dal, Boolean variatoResidenza, String notaStoricizzazione, GbBindingList<AnagraficaDittaExt> listaAnagrafiche, int annoMax, bool fatturazioneElettronicaAttiva, ListaAnagrafica_AbilitazioneCampiEvo listAbil)
        {
            this._al = al;
            this._dal = dal;
            this._variatoResidenza = variatoResidenza;
            this._notaStoricizzazione = notaStoricizzazione;
            this._listaAnagrafiche = listaAnagrafiche;

            this._annoMax = annoMax;
            this._fatturazioneElettronicaAttiva = fatturazioneElettronicaAttiva;
            this._listAbil = listAbil;
        }

        /// <summary>
        /// Returns only whether a version was found. On the last-version branch, unlike
        /// EseguiStoricizzazioneResult, it does not run VerificaCongruitaAltriSoggetti on the new
        /// version.
        /// </summary>
        [Obsolete("Utilizzare il metodo EseguiStoricizzazioneResult()")]
        public bool EseguiStoricizzazione()
        {
            bool toReturn = false;

            int subStorico = this.GetSubStoricizzazione();

            // GetSubStoricizzazione gives 0 for an empty list, so 0 means there is nothing to
            // split. A version whose Sub is 0 is also skipped by this test.
            if (subStorico > 0)
            {
                toReturn = true;
                this.StoricizzaAnagraficaDitta(subStorico);
            }

            return toReturn;
        }

        /// <summary>
        /// Same selection as EseguiStoricizzazione, but the response also carries a clone of the
        /// newly created version.
        /// </summary>
        public EseguiStoricizzazioneResponse EseguiStoricizzazioneResult()
        {
            
            int subStorico = this.GetSubStoricizzazione();

            if (subStorico > 0)
            {
                var anagraficaDittaExt = StoricizzaAnagraficaDittaResult(subStorico);
                return new EseguiStoricizzazioneResponse(true, anagraficaDittaExt);
            }

            // The single-argument constructor leaves AnagraficaDittaExt null, so callers must
            // check Result before reading it.
            return new EseguiStoricizzazioneResponse(false);
        }

        [Obsolete("Utilizzare il metodo StoricizzaAnagraficaDittaResult()")]
        private void StoricizzaAnagraficaDitta(int subAna)
        {
            // The highest Sub is the current version, so a split there appends; any lower Sub
            // needs room made in the middle.
            if (subAna == _listaAnagrafiche.Max(x => x.Sub))
            {
                int subNew = subAna + 1;
                this.StoricizzaAnagraficaDittaUltima(subNew, subAna);
                this.StoricizzaCodAttDitteUltima(subNew, subAna);
                this.StoricizzaCassaProfessionaleUltima(subNew, subAna);
                this.StoricizzaLuogoEsercizioUltima(subNew, subAna);
                this.StoricizzaOrdineAppartenenzaUltima(subNew, subAna);
                this.StoricizzaSoggettiUltima(subNew, subAna);
                this.StoricizzaContattiUltima(subNew, subAna);
            }
            else
            {
                // Order matters: shifting first frees subAna+1, the insert then fills it, and
                // Progr is renumbered once all Sub values are final.
                this.StoricizzaDittaInMezzoScorriSub(subAna);
                this.StoricizzaDittaInMezzoInserisciAna(subAna);
                this.StoricizzaDittaInMezzoRiordinaCodAttDitteProgr();
            }
        }

        private AnagraficaDittaExt StoricizzaAnagraficaDittaResult(int subAna)
        {
            // Max would throw on an empty list, but that case never reaches here because
            // GetSubStoricizzazione returns 0 and the caller stops.
            if (subAna == _listaAnagrafiche.Max(x => x.Sub))
            {
                // Example: versions 1, 2 and 3 with _dal inside version 3 give subAna 3 and subNew
                // 4.
                int subNew = subAna + 1;
                // StoricizzaAnagraficaDittaUltima must run first: it adds the subNew version that
                // each following step looks up by Sub.
                this.StoricizzaAnagraficaDittaUltima(subNew, subAna);
                this.StoricizzaCodAttDitteUltima(subNew, subAna);
                this.StoricizzaCassaProfessionaleUltima(subNew, subAna);
                this.StoricizzaLuogoEsercizioUltima(subNew, subAna);
                this.StoricizzaOrdineAppartenenzaUltima(subNew, subAna);
                this.StoricizzaSoggettiUltima(subNew, subAna);
                this.StoricizzaContattiUltima(subNew, subAna);

                var anagraficaDitta = _listaAnagrafiche.Find(x => x.Sub == subNew);

                if (anagraficaDitta != null)
                {
                    // Both checks compare the new version with the closed one (subAna) and prune
                    // the related-person lists of both.
                    this.VerificaCongruitaAltriSoggetti(anagraficaDitta, subAna);
                    this.VerificaCongruitaAttivita(anagraficaDitta, subAna);
                }
                

                // Returns a Clone of the list element, not the element held in _listaAnagrafiche
                // itself.
                return _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew).Clone();
            }
            else
            {
                // Example: versions 1, 2 and 3 with _dal inside version 2. Version 3 becomes 4,
                // and the new version is inserted as 3.
                this.StoricizzaDittaInMezzoScorriSub(subAna);
                // The new Sub is returned because the insert computes it (subAna + 1) after the
                // shift.
                int subNew = this.StoricizzaDittaInMezzoInserisciAna(subAna);
                this.StoricizzaDittaInMezzoRiordinaCodAttDitteProgr();

                return _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew).Clone();
            }
        }

        /// <summary>
        /// Finds the version again by Sub in the list and calls AzzeraAnnoMax on it. It then
        /// empties, through SvuotaCodAtt, each activity code whose RegimeContabileNonAttivo check
        /// for that AnnoMax reports true. The filtered codes are materialised with ToList before
        /// the loop runs.
        /// </summary>
        void AzzeraCodAttAnaExtSeFuoriTempo(AnagraficaDittaExt anaExt)
        {
            AnagraficaDittaExt anaExtNewStor = this._listaAnagrafiche.Find(x => x.Sub == anaExt.Sub);

            anaExtNewStor.AzzeraAnnoMax();
            foreach (CodAttDitteExt item in anaExtNewStor.ListCodAttDitte.Where(x => x.RegimeContabileNonAttivo(anaExtNewStor.AnnoMax).RegimeContabileNonAttivo).ToList())
            {
                item.SvuotaCodAtt();
            }
        }

        /// <summary>
        /// Three fallbacks pick the version to split. First, a version whose Dal to Al range
        /// contains _dal, inclusive at both ends. Next, the first version not yet closed (Stor
        /// false) that starts on or before _dal. Last, the version with the earliest Dal. Example:
        /// Dal 2018-01-01 to Al 2019-12-31 with _dal 2019-12-31 matches the first rule.
        /// </summary>
        public int GetSubStoricizzazione()
        {
            int toReturn = 0;
            var anaExtDtFine = _listaAnagrafiche.FirstOrDefault(x => x.Dal <= _dal && x.Al >= _dal);
            if (anaExtDtFine != null)
            {
                toReturn = anaExtDtFine.Sub;
            }
            else
            {
                // Reached when _dal lies after every stored Al, for example in the open current
                // version whose Al does not cover _dal.
                anaExtDtFine = _listaAnagrafiche.FirstOrDefault(x => x.Stor == false && x.Dal <= _dal);
                if (anaExtDtFine != null)
                {
                    toReturn = anaExtDtFine.Sub;
                }
                else
                {
                    // Last resort when _dal falls before every version: take the earliest one.
                    // This returns 0 only when the list is empty.
                    var listaAnagrafiche = _listaAnagrafiche.OrderBy(x => x.Dal).ToList();
                    anaExtDtFine = listaAnagrafiche.FirstOrDefault();

                    if (anaExtDtFine != null)
                    {
                        toReturn = anaExtDtFine.Sub;
                    }
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Aligns the fiscal-year dates of the new version (anaExt) and of the version being closed
        /// (subAna) to their AnnoMax. Years up to 2015 have the fiscal year cleared. Types NonAssegnabile and
        /// PfPrivato are left as they are, and so are versions with the same AnnoMax.
        /// </summary>
        public void ValorizzaEsercizio(AnagraficaDittaExt anaExt, int subAna)
        {
            // On this path only the new version's fiscal year is cleared; the closed version is
            // checked against 2015 near the end of the else branch.
            if (anaExt.AnnoMax <= 2015)
            {
                anaExt.AzzeraEsercizio();
            }
            else
            {
                if (anaExt.TipologiaAnagrafica == TipologiaAnagrafica.NonAssegnabile || anaExt.TipologiaAnagrafica == TipologiaAnagrafica.PfPrivato)
                {
                    return;
                }

                // The closed version is found by Sub, and AzzeraAnnoMax is called on it before its
                // AnnoMax is compared with the new one's.
                var anaExtDaStoricizzare = this._listaAnagrafiche.Find(x => x.Sub == subAna);

                anaExtDaStoricizzare.AzzeraAnnoMax();

                // When both versions fall in the same AnnoMax, no fiscal-year date is shifted and
                // the approval deadline is not recalculated.
                if (anaExt.AnnoMax == anaExtDaStoricizzare.AnnoMax)
                {
                    return;
                }

                // A version with no fiscal-year type is set to Solare before the type branches
                // below are tested.
                if (anaExt.TipologiaEsercizio == TipologiaEsercizio.None)
                {
                    anaExt.TipologiaEsercizio = TipologiaEsercizio.Solare;
                }

                #region Esercizio Solare
                if (anaExt.EsercizioSolare)
                {
                    // Solare: dates not yet in the AnnoMax year are moved into it, keeping month
                    // and day.
                    if (anaExt.Esercizio_Dal.Year != anaExt.AnnoMax)
                    {
                        // When the closed version got its partita IVA in its own AnnoMax year, the
                        // new period starts on 1 January. Example: AnnoMax 2020 with Esercizio_Dal
                        // 2019-03-15 becomes 2020-01-01.
                        if (anaExtDaStoricizzare.PIva_DataAttribuzione.Year == anaExtDaStoricizzare.AnnoMax)
                        {
                            anaExt.Esercizio_Dal = new DateTime(anaExt.AnnoMax, 1, 1);
                            anaExt.Esercizio_Al = new DateTime(anaExt.AnnoMax, anaExt.Esercizio_Al.Month, anaExt.Esercizio_Al.Day);
                        }
                        else
                        {
                            anaExt.Esercizio_Dal = new DateTime(anaExt.AnnoMax, anaExt.Esercizio_Dal.Month, anaExt.Esercizio_Dal.Day);
                            anaExt.Esercizio_Al = new DateTime(anaExt.AnnoMax, anaExt.Esercizio_Al.Month, anaExt.Esercizio_Al.Day);
                        }

                    }

                    // The closed version is moved into its own AnnoMax year, keeping month and
                    // day.
                    if (anaExtDaStoricizzare.Esercizio_Dal.Year != anaExtDaStoricizzare.AnnoMax)
                    {
                        anaExtDaStoricizzare.Esercizio_Dal = new DateTime(anaExtDaStoricizzare.AnnoMax, anaExtDaStoricizzare.Esercizio_Dal.Month, anaExtDaStoricizzare.Esercizio_Dal.Day);
                        anaExtDaStoricizzare.Esercizio_Al = new DateTime(anaExtDaStoricizzare.AnnoMax, anaExtDaStoricizzare.Esercizio_Al.Month, anaExtDaStoricizzare.Esercizio_Al.Day);
                    }
                }
                #endregion

                #region Esercizio Infrannuale 
                else if (anaExt.EsercizioInfrannuale)
                {
                    // Infrannuale is handled only when the start year differs from AnnoMax.
                    if (anaExt.Esercizio_Dal.Year != anaExt.AnnoMax)
                    {
                        // Periods ending on 31 December are reset or turned into Solare; any other
                        // period is shifted forward by exactly one year.
                        if (anaExt.Esercizio_Al.Day == 31 && anaExt.Esercizio_Al.Month == 12)
                        {
                            // AnnoMax before the period's start year: the type becomes None and
                            // both dates go to 1900-01-01. The same-year test that follows then
                            // sees these reset dates.
                            if (anaExt.AnnoMax < anaExt.Esercizio_Dal.Year)
                            {
                                anaExt.TipologiaEsercizio = TipologiaEsercizio.None;
                                anaExt.Esercizio_Dal = new DateTime(1900, 1, 1);
                                anaExt.Esercizio_Al = new DateTime(1900, 1, 1);
                            }

                            if (anaExt.Esercizio_Dal.Year == anaExt.Esercizio_Al.Year)
                            {
                                // Example: 2019-01-01 to 2019-12-31 with AnnoMax 2020 becomes
                                // Solare, 2020-01-01 to 2020-12-31.
                                if (anaExt.AnnoMax == (anaExt.Esercizio_Al.Year + 1))
                                {
                                    anaExt.TipologiaEsercizio = TipologiaEsercizio.Solare;
                                    anaExt.Esercizio_Dal = new DateTime(anaExt.AnnoMax, 1, 1);
                                    anaExt.Esercizio_Al = new DateTime(anaExt.AnnoMax, 12, 31);
                                }
                            }
                            else
                            {
                                // Example: a period ending 2022-12-31 with AnnoMax 2020 is past
                                // 2021, so it is replaced by the calendar year 2020.
                                if (anaExt.Esercizio_Al.Year > (anaExt.AnnoMax + 1))
                                {
                                    anaExt.TipologiaEsercizio = TipologiaEsercizio.Solare;
                                    anaExt.Esercizio_Dal = new DateTime(anaExt.AnnoMax, 1, 1);
                                    anaExt.Esercizio_Al = new DateTime(anaExt.AnnoMax, 12, 31);
                                }
                            }

                        }
                        else
                        {
                            // Example: 2019-07-01 to 2020-06-30 becomes 2020-07-01 to 2021-06-30.
                            anaExt.Esercizio_Dal = anaExt.Esercizio_Dal.Date.AddYears(1);
                            anaExt.Esercizio_Al = anaExt.Esercizio_Al.Date.AddYears(1);
                        }
                    }
                    // The closed version follows the same rules, but its type stays unchanged and
                    // a non-31-December period moves back one year instead of forward.
                    if (anaExtDaStoricizzare.Esercizio_Dal.Year != anaExtDaStoricizzare.AnnoMax)
                    {
                        if (anaExtDaStoricizzare.Esercizio_Al.Day == 31 && anaExtDaStoricizzare.Esercizio_Al.Month == 12)
                        {
                            if (anaExtDaStoricizzare.AnnoMax < anaExtDaStoricizzare.Esercizio_Dal.Year)
                            {
                                anaExtDaStoricizzare.TipologiaEsercizio = TipologiaEsercizio.None;
                                anaExtDaStoricizzare.Esercizio_Dal = new DateTime(1900, 1, 1);
                                anaExtDaStoricizzare.Esercizio_Al = new DateTime(1900, 1, 1);
                            }

                            // Example: AnnoMax 2019 with a period ending 2021-12-31 becomes
                            // 2019-01-01 to 2019-12-31.
                            if (anaExtDaStoricizzare.Esercizio_Al.Year > (anaExtDaStoricizzare.AnnoMax + 1))
                            {
                                anaExtDaStoricizzare.Esercizio_Dal = new DateTime(anaExtDaStoricizzare.AnnoMax, 1, 1);
                                anaExtDaStoricizzare.Esercizio_Al = new DateTime(anaExtDaStoricizzare.AnnoMax, 12, 31);
                            }
                        }
                        else
                        {
                            // Example: 2020-07-01 to 2021-06-30 becomes 2019-07-01 to 2020-06-30.
                            anaExtDaStoricizzare.Esercizio_Dal = anaExtDaStoricizzare.Esercizio_Dal.Date.AddYears(-1);
                            anaExtDaStoricizzare.Esercizio_Al = anaExtDaStoricizzare.Esercizio_Al.Date.AddYears(-1);
                        }
                    }
                }
                #endregion

                #region Esercizio Ultrannuale
                // This is a separate if, not part of the else-if chain, so it also sees any type
                // change made above.
                if (anaExt.EsercizioUltrannuale)
                {
                    // A multi-year period ending before 31 December of AnnoMax no longer covers
                    // that year, so it is recalculated as Solare.
                    if (anaExt.Esercizio_Al < new DateTime(anaExt.AnnoMax, 12, 31))
                    {
                        anaExt.TipologiaEsercizio = TipologiaEsercizio.Solare;
                        anaExt.CalcolaDateEsercizioSolare();
                    }
                }
                #endregion

                // 1900-01-01 is the empty date in this file, so these checks run only when the new
                // version has a real partita IVA attribution date.
                if (anaExt.PIva_DataAttribuzione > new DateTime(1900, 01, 01))
                {
                    // A fiscal year that lies wholly before the attribution date is cleared.
                    if (anaExt.PIva_DataAttribuzione > anaExt.Esercizio_Dal && anaExt.PIva_DataAttribuzione > anaExt.Esercizio_Al)
                    {
                        anaExt.AzzeraEsercizio();
                    }

                    // The closed version is tested here only when the new version has a real
                    // attribution date.
                    if (anaExtDaStoricizzare.PIva_DataAttribuzione > anaExtDaStoricizzare.Esercizio_Dal && anaExtDaStoricizzare.PIva_DataAttribuzione > anaExtDaStoricizzare.Esercizio_Al)
                    {
                        anaExtDaStoricizzare.AzzeraEsercizio();
                    }

                    #region Esercizio Solare
                    // A Solare period inside AnnoMax that strictly contains the attribution date
                    // starts from that date instead. Example: 2020-01-01 to 2020-12-31 with
                    // attribution 2020-05-10 starts on 2020-05-10.
                    if (anaExt.EsercizioSolare && anaExt.Esercizio_Dal.Year == anaExt.AnnoMax && anaExt.Esercizio_Al.Year == anaExt.AnnoMax && anaExt.Esercizio_Dal < anaExt.PIva_DataAttribuzione && anaExt.Esercizio_Al > anaExt.PIva_DataAttribuzione)
                    {
                        anaExt.Esercizio_Dal = anaExt.PIva_DataAttribuzione;
                    }

                    if (anaExtDaStoricizzare.EsercizioSolare && anaExtDaStoricizzare.Esercizio_Dal.Year == anaExtDaStoricizzare.AnnoMax && anaExtDaStoricizzare.Esercizio_Al.Year == anaExtDaStoricizzare.AnnoMax && anaExtDaStoricizzare.Esercizio_Dal < anaExtDaStoricizzare.PIva_DataAttribuzione && anaExtDaStoricizzare.Esercizio_Al > anaExtDaStoricizzare.PIva_DataAttribuzione)
                    {
                        anaExtDaStoricizzare.Esercizio_Dal = anaExtDaStoricizzare.PIva_DataAttribuzione;
                    }
                    #endregion
                }


                // Runs after all the adjustments above, so a closed version in 2015 or earlier
                // always ends with its fiscal year cleared.
                if (anaExtDaStoricizzare.AnnoMax <= 2015)
                {
                    anaExtDaStoricizzare.AzzeraEsercizio();
                }

                // Deadlines are recalculated only after both date ranges are final.
                anaExt.CalcolaDataTermineApprovazione();
                anaExtDaStoricizzare.CalcolaDataTermineApprovazione();
            }
        }

        /// <summary>
        /// Removes related persons whose assignment falls outside the years of their version, for
        /// both the new version and the closed one.
        /// </summary>
        public void VerificaCongruitaAltriSoggetti(AnagraficaDittaExt anaExt, int subAna)
        {
            // Before 2016 the new version loses all of its related persons; the closed version is
            // not touched on this path.
            if (anaExt.AnnoMax < 2016)
            {
                anaExt.AzzeraAltriSoggetti();
            }
            else
            {
                var anaExtDaStoricizzare = this._listaAnagrafiche.Find(x => x.Sub == subAna);

                anaExtDaStoricizzare.AzzeraAnnoMax();

                // When both versions share the same AnnoMax, neither list is pruned.
                if (anaExt.AnnoMax == anaExtDaStoricizzare.AnnoMax)
                {
                    return;
                }

                //soci, amministratori, sindaci, collaboratori familiari
                for (int x = 0; x < 2; x++)
                {
                    // Pass 0 prunes the new version and pass 1 prunes the closed one, each against
                    // its own Dal and Al.
                    AnagraficaDittaExt ana = x == 0 ? anaExt : anaExtDaStoricizzare;

                    // Walking backwards keeps the indices still to visit valid after a Remove.
                    for (int i = ana.ListAltri_SoggettiStrategy.ListSoci.Count - 1; i >= 0; i--)
                    {
                        var soc = ana.ListAltri_SoggettiStrategy.ListSoci[i];
                        // IsDate guards Convert.ToDateTime, so values that are not dates are kept
                        // and never throw.
                        if (CommonFunction.IsDate(soc.DataCarica))
                        {
                            // The start year must not be after the version's Al year; an Al year
                            // of 1900 counts as no end. Example: Al 2019-12-31 and DataCarica
                            // 2020-03-01 removes the entry. continue skips the end-date check for
                            // an entry already removed.
                            if (Convert.ToDateTime(soc.DataCarica).Year > ana.Al.Year && ana.Al.Year > 1900)
                            {
                                ana.ListAltri_SoggettiStrategy.ListSoci.Remove(soc);
                                continue;
                            }
                        }

                        if (CommonFunction.IsDate(soc.FineCarica))
                        {
                            // Example: Dal 2020-01-01 and FineCarica 2019-06-30 removes the entry.
                            if (Convert.ToDateTime(soc.FineCarica).Year < ana.Dal.Year)
                            {
                                ana.ListAltri_SoggettiStrategy.ListSoci.Remove(soc);
                            }
                        }
                    }

                    // ListCollaboratoriFamiliari uses the same two year rules as ListSoci.
                    for (int i = ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Count - 1; i >= 0; i--)
                    {
                        var col = ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari[i];
                        if (CommonFunction.IsDate(col.DataCarica))
                        {
                            if (Convert.ToDateTime(col.DataCarica).Year > ana.Al.Year && ana.Al.Year > 1900)
                            {
                                ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Remove(col);
                            }
                        }

                        if (CommonFunction.IsDate(col.FineCarica))
                        {
                            if (Convert.ToDateTime(col.FineCarica).Year < ana.Dal.Year)
                            {
                                ana.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Remove(col);
                            }
                        }
                    }

                    // ListAmministratori applies the same rules, reading InizioCarica as the start
                    // date.
                    for (int i = ana.ListAltri_SoggettiStrategy.ListAmministratori.Count - 1; i >= 0; i--)
                    {
                        var amm = ana.ListAltri_SoggettiStrategy.ListAmministratori[i];
                        if (CommonFunction.IsDate(amm.InizioCarica))
                        {
                            if (Convert.ToDateTime(amm.InizioCarica).Year > ana.Al.Year && ana.Al.Year > 1900)
                            {
                                ana.ListAltri_SoggettiStrategy.ListAmministratori.Remove(amm);
                                continue;
                            }
                        }

                        if (CommonFunction.IsDate(amm.FineCarica))
                        {
                            if (Convert.ToDateTime(amm.FineCarica).Year < ana.Dal.Year)
                            {
                                ana.ListAltri_SoggettiStrategy.ListAmministratori.Remove(amm);
                            }
                        }
                    }

                    // ListSindaci applies the same rules as ListAmministratori.
                    for (int i = ana.ListAltri_SoggettiStrategy.ListSindaci.Count - 1; i >= 0; i--)
                    {
                        var sin = ana.ListAltri_SoggettiStrategy.ListSindaci[i];
                        if (CommonFunction.IsDate(sin.InizioCarica))
                        {
                            if (Convert.ToDateTime(sin.InizioCarica).Year > ana.Al.Year && ana.Al.Year > 1900)
                            {
                                ana.ListAltri_SoggettiStrategy.ListSindaci.Remove(sin);
                                continue;
                            }
                        }

                        if (CommonFunction.IsDate(sin.FineCarica))
                        {
                            if (Convert.ToDateTime(sin.FineCarica).Year < ana.Dal.Year)
                            {
                                ana.ListAltri_SoggettiStrategy.ListSindaci.Remove(sin);
                            }
                        }
                    }
                }
            }
        }

        public void VerificaCongruitaAttivita(AnagraficaDittaExt anaExt, int subAna)
        {

        }

        #region Storicizza Ultima

        /// <summary>
        /// The new version is a Clone of subAna with Sub, Dal, AnnoMax, Note and
        /// VariazioneResidenza reset, so its Al is still the one it was cloned from. It is appended
        /// to the list before the old version is closed.
        /// </summary>
        private void StoricizzaAnagraficaDittaUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna).Clone();
            aNew.Sub = subNew;
            aNew.AnnoMax = this._dal.Year;
            aNew.Dal = this._dal;
            aNew.Note = String.Empty;
            aNew.VariazioneResidenza = false;
            this._listaAnagrafiche.Add(aNew);

            // The appended version already has Sub subNew, so only the version being closed
            // matches here.
            var anaExtDaStoricizzare = _listaAnagrafiche.Where(x => x.Sub == subAna).ToList();

            foreach (var aOld in anaExtDaStoricizzare)
            {
                // Stor true closes the version, and the second rule of GetSubStoricizzazione then
                // skips it.
                aOld.Stor = true;
                aOld.Al = this._al;
                aOld.VariazioneResidenza = this._variatoResidenza;
                aOld.NoteStoricizzazione = this._notaStoricizzazione;

                AzzeraCodAttAnaExtSeFuoriTempo(aOld);
                AnagraficaDittaFlat.VerificaAbilitazioneCampi(aOld, this._listAbil);
            }

            // Runs after the old version has its Al and has been reset by
            // AzzeraCodAttAnaExtSeFuoriTempo, because ValorizzaEsercizio reads the old version's
            // AnnoMax and dates.
            ValorizzaEsercizio(aNew, subAna);
            AzzeraCodAttAnaExtSeFuoriTempo(aNew);
            AnagraficaDittaFlat.VerificaAbilitazioneCampi(aNew, this._listAbil);

        }

        /// <summary>
        /// In the new version's list, codes still tagged subAna move to subNew, with Progr
        /// continuing after the list's highest Progr. Example: codes with Progr 1 and 2 become 3
        /// and 4. In the old version's list, the codes tagged subAna are then marked Stor.
        /// </summary>
        private void StoricizzaCodAttDitteUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<CodAttDitteExt> listaAttVecchie = aNew.ListCodAttDitte.Where(x => x.Sub == subAna).OrderBy(x => x.Progr).ToList<CodAttDitteExt>();
            int newValProgr = aNew.ListCodAttDitte.Any() ? aNew.ListCodAttDitte.Max(x => x.Progr) : 0;
            if (listaAttVecchie.Any())
            {
                foreach (CodAttDitteExt item in listaAttVecchie)
                {
                    newValProgr++;
                    item.Sub = subNew;
                    item.Progr = newValProgr;
                }
            }

            aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna);

            List<CodAttDitteExt> listaAttDaStorizz = aNew.ListCodAttDitte.Where(x => x.Sub == subAna).OrderBy(x => x.Progr).ToList<CodAttDitteExt>();
            listaAttDaStorizz.ForEach(x => x.Stor = true);
        }

        /// <summary>
        /// Retags the new version's professional-fund rows from subAna to subNew; an empty match
        /// changes nothing.
        /// </summary>
        private void StoricizzaCassaProfessionaleUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<Anagrafica_CassaProfessionale> listaCassa = aNew.ListCassaProfessionale.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<Anagrafica_CassaProfessionale>();
            if (listaCassa.Any())
            {
                listaCassa.ForEach(x => x.Sub = subNew);
            }
        }

        /// <summary>
        /// Same retagging from subAna to subNew, applied to ListLuoghiEsercizio.
        /// </summary>
        private void StoricizzaLuogoEsercizioUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<Anagrafica_LuogoEsercizio> listaLuogo = aNew.ListLuoghiEsercizio.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<Anagrafica_LuogoEsercizio>();
            if (listaLuogo.Any())
            {
                listaLuogo.ForEach(x => x.Sub = subNew);
            }
        }

        /// <summary>
        /// Same retagging from subAna to subNew, applied to ListOrdineAppartenenza.
        /// </summary>
        private void StoricizzaOrdineAppartenenzaUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<Anagrafica_OrdineAppartenenza> listaOrdine = aNew.ListOrdineAppartenenza.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<Anagrafica_OrdineAppartenenza>();
            if (listaOrdine.Any())
            {
                listaOrdine.ForEach(x => x.Sub = subNew);
            }
        }

        /// <summary>
        /// Same retagging from subAna to subNew, applied to ListaContatti.
        /// </summary>
        private void StoricizzaContattiUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<Anagrafica_Contatto> listaContatto = aNew.ListaContatti.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<Anagrafica_Contatto>();
            if (listaContatto.Any())
            {
                listaContatto.ForEach(x => x.Sub = subNew);
            }
        }

        /// <summary>
        /// Retags the four related-person lists of the new version from subAna to subNew;
        /// VerificaCongruitaAltriSoggetti later prunes them by date.
        /// </summary>
        private void StoricizzaSoggettiUltima(int subNew, int subAna)
        {
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subNew);

            List<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Soci> listaSoci = aNew.ListAltri_SoggettiStrategy.ListSoci.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Soci>();
            if (listaSoci.Any())
            {
                listaSoci.ForEach(x => x.Sub = subNew);
            }

            List<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Amministratori> listaAmministratori = aNew.ListAltri_SoggettiStrategy.ListAmministratori.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Amministratori>();
            if (listaAmministratori.Any())
            {
                listaAmministratori.ForEach(x => x.Sub = subNew);
            }

            List<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Sindaci> listaSindaci = aNew.ListAltri_SoggettiStrategy.ListSindaci.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<AnagraficaExt.AnagraficaSocAmm.Anagrafica_Sindaci>();
            if (listaSindaci.Any())
            {
                listaSindaci.ForEach(x => x.Sub = subNew);
            }

            List<AnagraficaExt.AnagraficaSocAmm.Anagrafica_CollaboratoriFamiliari> listaCollaboratori = aNew.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.Where(x => x.Sub == subAna).OrderBy(x => x.Id).ToList<AnagraficaExt.AnagraficaSocAmm.Anagrafica_CollaboratoriFamiliari>();
            if (listaCollaboratori.Any())
            {
                listaCollaboratori.ForEach(x => x.Sub = subNew);
            }
        }
        #endregion

        #region Storicizza Di Mezzo

        private void StoricizzaDittaInMezzoScorriSub(int subAna)
        {
            // Every version after subAna moves up by one, children included. Example: Sub 3 with
            // its rows becomes 4, which frees subAna+1 for the insert.
            var listaStorici = _listaAnagrafiche.Where(x => x.Sub > subAna).ToList();

            foreach (var item in listaStorici)
            {
                item.ListCodAttDitte.ForEach(x => x.Sub++);
                item.ListCassaProfessionale.ForEach(x => x.Sub++);
                item.ListLuoghiEsercizio.ToList().ForEach(x => x.Sub++);
                item.ListOrdineAppartenenza.ForEach(x => x.Sub++);
                item.ListaContatti.ToList().ForEach(x => x.Sub++);
                item.ListAltri_SoggettiStrategy.ListSoci.ToList().ForEach(x => x.Sub++);
                item.ListAltri_SoggettiStrategy.ListAmministratori.ToList().ForEach(x => x.Sub++);
                item.ListAltri_SoggettiStrategy.ListSindaci.ToList().ForEach(x => x.Sub++);
                item.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.ToList().ForEach(x => x.Sub++);
                // The version's own Sub changes last, after its child rows.
                item.Sub++;
            }
        }

        private int StoricizzaDittaInMezzoInserisciAna(int subAna)
        {
            // Clone of subAna with the same resets as on the last-version path. Here the old
            // version's Stor flag is left as it is.
            AnagraficaDittaExt aNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna).Clone();
            aNew.Sub = subAna + 1;
            aNew.Dal = this._dal;
            aNew.AnnoMax = this._dal.Year;
            aNew.Note = String.Empty;
            aNew.VariazioneResidenza = false;
            _listaAnagrafiche.Add(aNew);

            foreach (var aOld in _listaAnagrafiche.Where(x => x.Sub == subAna))
            {
                aOld.Al = this._al;
                aOld.VariazioneResidenza = this._variatoResidenza;
                aOld.NoteStoricizzazione = this._notaStoricizzazione;

                AzzeraCodAttAnaExtSeFuoriTempo(aOld);
                AnagraficaDittaFlat.VerificaAbilitazioneCampi(aOld, this._listAbil);
            }


            // Every child row of the new version is set to subAna+1, whatever Sub it carried
            // before, so the clone's rows follow the new slot.
            AnagraficaDittaExt anaSubNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna + 1);
            anaSubNew.ListCodAttDitte.ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListCassaProfessionale.ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListLuoghiEsercizio.ToList().ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListOrdineAppartenenza.ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListaContatti.ToList().ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListAltri_SoggettiStrategy.ListSoci.ToList().ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListAltri_SoggettiStrategy.ListAmministratori.ToList().ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListAltri_SoggettiStrategy.ListSindaci.ToList().ForEach(x => x.Sub = subAna + 1);
            anaSubNew.ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari.ToList().ForEach(x => x.Sub = subAna + 1);

            // Fiscal year, related persons and activity checks run before activity codes are
            // cleared, because ValorizzaEsercizio resets the old version's AnnoMax first.
            ValorizzaEsercizio(aNew, subAna);
            VerificaCongruitaAltriSoggetti(aNew, subAna);
            VerificaCongruitaAttivita(aNew, subAna);
            AzzeraCodAttAnaExtSeFuoriTempo(aNew);

            // With electronic invoicing on, a code with a unique fiscal regime takes that regime
            // whenever the two differ.
            if (this._fatturazioneElettronicaAttiva)
            {
                foreach (var item in anaSubNew.ListCodAttDitte)
                {
                    if (item.IsRegimeFiscaleUnivoco && item.RegimeFiscaleUnivoco.RegimeFiscale != item.RegimeFiscale)
                    {
                        item.RegimeFiscale = item.RegimeFiscaleUnivoco.RegimeFiscale;
                    }
                }
            }

            AnagraficaDittaFlat.VerificaAbilitazioneCampi(aNew, this._listAbil);

            return aNew.Sub;
        }

        /// <summary>
        /// Renumbers Progr as one sequence across all versions in Sub order. Example: Sub 1 with
        /// Progr 1 and 2 and Sub 2 with Progr 1 and 3 become 1, 2, 3 and 4.
        /// </summary>
        private void StoricizzaDittaInMezzoRiordinaCodAttDitteProgr()
        {
            int val = 0;
            var listaAnagrafica = _listaAnagrafiche.OrderBy(x => x.Sub).ToList();
            foreach (var ana in listaAnagrafica)
            {
                var listaCodAtt = ana.ListCodAttDitte.OrderBy(x => x.Progr).ToList();
                foreach (var codAtt in listaCodAtt)
                {
                    val++;
                    codAtt.Progr = val;
                }
            }
        }

        #endregion

        /// <summary>
        /// Result tells whether a split happened; AnagraficaDittaExt is set only when Result is
        /// true.
        /// </summary>
        internal class EseguiStoricizzazioneResponse
        {
            public EseguiStoricizzazioneResponse(bool result, AnagraficaDittaExt anagraficaDittaExt)
            {
                Result = result;
                AnagraficaDittaExt = anagraficaDittaExt;
            }

            public EseguiStoricizzazioneResponse(bool result)
            {
                Result = result;
            }

            public bool Result { get; private set; }
            public AnagraficaDittaExt AnagraficaDittaExt { get; private set; }
        }
    }
}
