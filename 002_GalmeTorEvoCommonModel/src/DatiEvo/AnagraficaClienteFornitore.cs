/*
 * Gathers the sections of one customer or supplier record (personal data, general data, offices,
 * bank details, payment structures, agents and dated history lists) into one serializable object
 * that raises property-change notifications. Anagrafica and ListaBanca are created on first read;
 * the other sections stay null until they are assigned. The helper methods work out the head
 * office and the other offices in force on a given date, preferring dated history entries and
 * falling back to the current office list. A comparison method reports whether the identifying
 * data differs from another instance.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Com;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnagraficaClienteFornitore : INotifyPropertyChanged
    {
        private AnaCliForn_Anagrafica _anagrafica;
        private string _nomeCompleto;
        /// <summary>
        /// Public field behind ListaBanca: only reads through the property create it, so code that
        /// reads the field directly can still see null.
        /// </summary>
        public GbBindingList<ContiCorrentiDitte> listaBanca;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The getter never returns null: a missing value, including one set to null, is replaced
        /// by an empty instance on the next read. The setter raises the notification under the name
        /// "RagSocCognome", not "Anagrafica", and lazy creation raises none.
        /// </summary>
        public AnaCliForn_Anagrafica Anagrafica { get { if (_anagrafica == null) _anagrafica = new AnaCliForn_Anagrafica(); return _anagrafica; } set { _anagrafica = value; OnPropertyChanged("RagSocCognome"); } }
        public AnaCliForn_DatiGenerici DatiGenerici { get; set; }
        public AnaCliForn_DatiGenericiUlteriori DatiGenericiUlteriori { get; set; }
        public AnaCliForn_OpzioniGeneriche OpzioniGeneriche { get; set; }
        public GbBindingList<AnaCliForn_PaCodiciUfficio> ListaPaCodiciUfficio { get; set; }
        public GbBindingList<AnaCliForn_BuyerCustomerParty> ListaBuyerCustomerParty { get; set; }
        public AnaCliForn_Percipiente Percipiente { get; set; }
        public AnaCliForn_RapportoCommerciale RapportoCommerciale { get; set; }
        /// <summary>
        /// Recomputed from DatiGenerici on every read, so a value assigned through the setter is
        /// overwritten by the next get.
        /// </summary>
        public string NomeCompleto
        {
            get
            {
                if (DatiGenerici == null)
                {
                    _nomeCompleto = string.Empty;
                }
                else
                {
                    // Nome is appended only when RagSocCognome is present. For example, "Rossi"
                    // and "Mario" give "Rossi Mario", and "Rossi" with an empty Nome gives "Rossi
                    // " trimmed to "Rossi". An empty RagSocCognome gives "" even when Nome is set.
                    _nomeCompleto = (string.IsNullOrEmpty(DatiGenerici.RagSocCognome) ? "" : DatiGenerici.RagSocCognome + " " + (string.IsNullOrEmpty(DatiGenerici.Nome) ? "" : DatiGenerici.Nome)).Trim();
                }
                return _nomeCompleto;
            }
            set
            {
                _nomeCompleto = value;
            }
        }
        public List<AnaCliForn_Sede> ListaSedeAttuale { get; set; }
        public List<AnaCliForn_SedeRecapiti> ListaSedeRecapiti { get; set; }
        public List<AnaCliForn_Allegato> ListaAllegati { get; set; }
        public GbBindingList<ContiCorrentiDitte> ListaBanca { get { if (listaBanca == null) listaBanca = new GbBindingList<ContiCorrentiDitte>(); return listaBanca; } set { listaBanca = value; } }        
        public List<AnaCliForn_CausalePredefinita> ListaCausalePredefinita { get; set; }        
        public GbBindingList<AnaCliForn_Cointestatario> ListaCointestatario { get; set; }        
        public List<AnaCliForn_ContoPredefinito> ListaContoPredefinito { get; set; }        
        public GbBindingList<AnaCliForn_CoordinateBancarie> ListaCoordinataBancaria { get; set; }        
        public List<AnaCliForn_DatiGenericiStorico> ListaDatiGenericiStorico { get; set; }        
        public List<AnaCliForn_PercipienteStorico> ListaPercipientiStorico { get; set; }        
        public List<AnaCliForn_Struttura_ModalitaPagamento> ListaStrutturaModalitaPagamento { get; set; }        
        public List<AnaCliForn_Struttura_ModalitaPagamentoScadenza> ListaStrutturaModalitaPagamentoScadenza { get; set; }        
        public List<AnaCliForn_Struttura_ModalitaPagamentoTipologia> ListaStrutturaModalitaPagamentoTipologia { get; set; }
        public List<AnaCliForn_SedeStorico> ListaSedeStorico { get; set; }
        public GbBindingList<AnaCliForn_Agente> ListaAgente { get; set; }
        public ResponseSalvataggio EseguitoResponseSalvataggio { get; set; }
        #region Metodi di supporto

        /// <summary>
        /// Looks for a history entry that is principal (Principale == 1), not deleted (Eliminato ==
        /// 0), and whose Dal..Al range includes the date at both ends. If several match, Find takes
        /// the first. The result is never null: with no match in either list, a new empty
        /// AnaCliForn_Sede is returned.
        /// </summary>
        public AnaCliForn_Sede GetSedePrincipale(DateTime dataValidita)
        {
            AnaCliForn_Sede ret = new AnaCliForn_Sede();
            if (ListaSedeStorico != null && ListaSedeStorico.Any(x => x.Principale == 1 && x.Eliminato == 0 && x.Dal <= dataValidita && x.Al >= dataValidita))
            {
                AnaCliForn_SedeStorico sedeP = new AnaCliForn_SedeStorico();
                // Uses the same filter that Any just confirmed, so sedeP is non-null here.
                sedeP = ListaSedeStorico?.Find(x => x.Principale == 1 && x.Eliminato == 0 && x.Dal <= dataValidita && x.Al >= dataValidita);
                // The history entry's fields are copied into a new AnaCliForn_Sede, so changes to
                // the result do not reach ListaSedeStorico.
                ret.EsteroStatoCod = sedeP.EsteroStatoCod;
                ret.EsteroStatoDesc = sedeP.EsteroStatoDesc;
                ret.EsteroNazionalita = sedeP.EsteroNazionalita;
                ret.EsteroIndirizzo = sedeP.EsteroIndirizzo;
                ret.EsteroNumCivico = sedeP.EsteroNumCivico;
                ret.EsteroLocalitaResidenza = sedeP.EsteroLocalitaResidenza;
                ret.EsteroStatoFederato = sedeP.EsteroStatoFederato;
                ret.EsteroNonProdurreBlackList = sedeP.EsteroNonProdurreBlackList;
                ret.EsteroIdModalitaOperativaItalia = sedeP.EsteroIdModalitaOperativaItalia;
                ret.Indirizzo = sedeP.Indirizzo;
                ret.NumCivico = sedeP.NumCivico;
                ret.Cap = sedeP.Cap;
                ret.Citta = sedeP.Citta;
                ret.Provincia = sedeP.Provincia;
                ret.RegioneId = sedeP.RegioneId;
                ret.RegioneDesc = sedeP.RegioneDesc;
                ret.CodComune = sedeP.CodComune;
                ret.CodIstat = sedeP.CodIstat;
                ret.Id = sedeP.Id;
                ret.IdAnaCliForn_Anagrafica = sedeP.IdAnaCliForn_Anagrafica;
                ret.IdAnaCliForn_Struttura_Sede = sedeP.IdAnaCliForn_Struttura_Sede;
                ret.IdAnaCliForn_Struttura_Sede_Guid = sedeP.IdAnaCliForn_Struttura_Sede_Guid;
                ret.Eliminato = sedeP.Eliminato;
                ret.Principale = sedeP.Principale;
                ret.Predefinito = sedeP.Predefinito;                
            }
            else
            {
                // Fallback when no history entry is valid on the date. ListaSedeAttuale is read
                // without a null check, so it must be set at this point. Unlike the history
                // branch, this returns the list's own element rather than a copy.
                if (ListaSedeAttuale.Any(x => x.Principale == 1 && x.Eliminato == 0))
                    ret = ListaSedeAttuale.Find(x => x.Principale == 1 && x.Eliminato == 0);
            }
            return ret;

        }

        /// <summary>
        /// Returns the non-principal, non-deleted offices valid on the date, using the same
        /// inclusive Dal..Al test as GetSedePrincipale. The returned list is always new and never
        /// null.
        /// </summary>
        public List<AnaCliForn_Sede> GetListaUlterioriSedi(DateTime dataValidita)
        {
            List<AnaCliForn_Sede> ret = new List<AnaCliForn_Sede>();
            AnaCliForn_Sede sedeP = new AnaCliForn_Sede();
            // The null-conditional yields null when ListaSedeStorico is null, which sends control
            // to the fallback branch below.
            var ulterioriSediValide = ListaSedeStorico?.Where(x => x.Principale != 1 && x.Eliminato == 0 && x.Dal <= dataValidita && x.Al >= dataValidita);
            if (ulterioriSediValide != null && ulterioriSediValide.Any())
            {
                foreach (var item in ulterioriSediValide)
                {
                    // A fresh instance for each history entry, so every element of the result is a
                    // separate copy.
                    sedeP = new AnaCliForn_Sede();
                    sedeP.EsteroStatoCod = item.EsteroStatoCod;
                    sedeP.EsteroStatoDesc = item.EsteroStatoDesc;
                    sedeP.EsteroNazionalita = item.EsteroNazionalita;
                    sedeP.EsteroIndirizzo = item.EsteroIndirizzo;
                    sedeP.EsteroNumCivico = item.EsteroNumCivico;
                    sedeP.EsteroLocalitaResidenza = item.EsteroLocalitaResidenza;
                    sedeP.EsteroStatoFederato = item.EsteroStatoFederato;
                    sedeP.EsteroNonProdurreBlackList = item.EsteroNonProdurreBlackList;
                    sedeP.EsteroIdModalitaOperativaItalia = item.EsteroIdModalitaOperativaItalia;
                    sedeP.Indirizzo = item.Indirizzo;
                    sedeP.NumCivico = item.NumCivico;
                    sedeP.Cap = item.Cap;
                    sedeP.Citta = item.Citta;
                    sedeP.Provincia = item.Provincia;
                    sedeP.RegioneId = item.RegioneId;
                    sedeP.RegioneDesc = item.RegioneDesc;
                    sedeP.CodComune = item.CodComune;
                    sedeP.CodIstat = item.CodIstat;
                    sedeP.Id = item.Id;
                    sedeP.IdAnaCliForn_Anagrafica = item.IdAnaCliForn_Anagrafica;
                    sedeP.IdAnaCliForn_Struttura_Sede = item.IdAnaCliForn_Struttura_Sede;
                    sedeP.IdAnaCliForn_Struttura_Sede_Guid = item.IdAnaCliForn_Struttura_Sede_Guid;
                    sedeP.Eliminato = item.Eliminato;
                    sedeP.Principale = item.Principale;
                    sedeP.Predefinito = item.Predefinito;       
                    ret.Add(sedeP);
                }
            }
            else
            {
                //Non ci sono storici, quindi da ListaSede prendo solo quelle NON perincipali
                ret = ListaSedeAttuale.Where(x => x.Principale != 1 && x.Eliminato == 0).ToList();
            }

            return ret;
        }

        /// <summary>
        /// Returns true at the first difference in PartitaIva, CodiceFiscale, Denominazione,
        /// RagSocCognome or Nome. It then compares the ListaDatiGenericiStorico entries position by
        /// position, so two lists with the same entries in a different order count as changed. A
        /// different count also counts as changed.
        /// </summary>
        public bool IsChangeDati4UpdatePianoConti(AnagraficaClienteFornitore other)
        {
            try
            {
                // Equals is called on this instance's values. A null there throws and ends in the
                // catch, and a null only on the other side makes Equals return false. Both cases
                // report a change.
                if (!this.Anagrafica.PartitaIva.Equals(other.Anagrafica.PartitaIva)) return true;
                if (!this.Anagrafica.CodiceFiscale.Equals(other.Anagrafica.CodiceFiscale)) return true;
                if (!DatiGenerici.Denominazione.Equals(other.DatiGenerici.Denominazione)) return true;
                if (!DatiGenerici.RagSocCognome.Equals(other.DatiGenerici.RagSocCognome)) return true;
                if (!DatiGenerici.Nome.Equals(other.DatiGenerici.Nome)) return true;
                // Both history lists must be set: a null on either side throws and is reported as
                // a change.
                if (ListaDatiGenericiStorico.Count == other.ListaDatiGenericiStorico.Count)
                {
                    for (int i = 0; i < ListaDatiGenericiStorico.Count; i++)
                    {
                        if (!ListaDatiGenericiStorico[i].Eliminato.Equals(other.ListaDatiGenericiStorico[i].Eliminato)) return true;
                        if (!ListaDatiGenericiStorico[i].Denominazione.Equals(other.ListaDatiGenericiStorico[i].Denominazione)) return true;
                        if (!ListaDatiGenericiStorico[i].RagSocCognome.Equals(other.ListaDatiGenericiStorico[i].RagSocCognome)) return true;
                        if (!ListaDatiGenericiStorico[i].Nome.Equals(other.ListaDatiGenericiStorico[i].Nome)) return true;
                    }
                }
                else
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                // Any exception, including a null other, is treated as "changed", so the method
                // never throws and errs toward reporting a difference.
                return true;
            }
        }


        #endregion
    }
}
