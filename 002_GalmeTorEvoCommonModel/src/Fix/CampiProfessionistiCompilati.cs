/*
 * Builds confirmation texts warning that already filled professional fields will be disabled and
 * their data deleted. The list of filled entries and the flag have internal setters and are not
 * set by the constructor. GetListaSezioni turns the entries into distinct table/section keys, and
 * the message builders sort them and render each as an HTML-indented bullet through GetSezName.
 * The text opens with a phrase chosen from the operation kind and ends with a question.
 * Iscrizioni/Inps entries are split into an IVS and a separate-management subsection by field
 * name.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.GbEnum;
using GalmeTor.Evo.Common.Model.GbUtils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiProfessionistiCompilati
    {
        private enum TipoOperazione
        {
            Scarico = 0,
            CambioCheck = 1,
            Eliminazione = 2
        }

        #region campi

        private AnagraficaDittaExt _anaExt;
        /// <summary>
        /// Campo values that place an Iscrizioni/Inps entry in the separate-management subsection;
        /// static, so shared by all instances.
        /// </summary>
        protected internal static List<string> ListaGestSep = new List<string>() { "Inps_GestSepSede", "Inps_GestSepSedeDesc", "Inps_GestSep", "Iscr_GestSep_Aliq", "Iscr_GestSep_Dal", "Inps_GestSepDataCanc" };
        /// <summary>
        /// Campo values that place an Iscrizioni/Inps entry in the IVS subsection; an
        /// Iscrizioni/Inps entry matching neither list adds no section.
        /// </summary>
        protected internal static List<string> ListaIvs = new List<string>() { "Iscr_CodSedeInps", "Iscr_DescrSedeInps", "Inps_MatrAz", "Inps_SezIscr", "Inps_DataIscr", "Inps_DataCanc" };

        #endregion

        #region proprietà

        /// <summary>
        /// Must be assigned before Count or GetElencoSez is read, since those read it without a
        /// null check; the message getters return an empty string when it is null or empty.
        /// </summary>
        public List<Anagrafica_AbilitazioneCampiEvo> ListaCampiProfessionistiValorizzati { get; internal set; }

        public bool CampiProfessionistiCompilatiPresenti { get; internal set; }

        /// <summary>
        /// Counts distinct sections, with the IVS and separate-management subsections counted
        /// separately.
        /// </summary>
        public int Count { get { return GetListaSezioni.Count; } }

        public string GetElencoSez
        {
            get
            {
                List<TabSezKey> sezioni = GetListaSezioni;
                // Unsorted section names, each on a new line after three non-breaking spaces and a
                // bullet; an empty string when there are no sections.
                return sezioni.Aggregate(string.Empty, (s, abil) => s = s + string.Format(System.Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", GetSezName(abil)));
            }
        }

        public string GetMessaggioCampiProfCompModifica
        {
            get
            {
                // The null/empty check keeps GetListaSezioni from running on a missing list.
                if (ListaCampiProfessionistiValorizzati != null && ListaCampiProfessionistiValorizzati.Any())
                {
                    return GetCorpoMessaggio(TipoOperazione.CambioCheck);
                }

                return string.Empty;
            }
        }

        public string GetMessaggioCampiProfCompScarico
        {
            get
            {
                if (ListaCampiProfessionistiValorizzati != null && ListaCampiProfessionistiValorizzati.Any())
                {
                    return GetCorpoMessaggio(TipoOperazione.Scarico);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Same section list as the scarico message, but the opening phrase speaks of setting a
        /// regime contabile impresa.
        /// </summary>
        public string GetMessaggioScaricoNuovoValoreImpresa
        {
            get
            {
                if (ListaCampiProfessionistiValorizzati != null && ListaCampiProfessionistiValorizzati.Any())
                {
                    return GetCorpoMessaggioImpresa(TipoOperazione.Scarico);
                }

                return string.Empty;
            }
        }

        private List<TabSezKey> GetListaSezioni
        {
            get
            {
                // Collects table/section pairs except Iscrizioni/Inps and groups by the key, so
                // pairs that TabSezKey treats as equal appear once.
                var sezList = ListaCampiProfessionistiValorizzati.Where(x => !(x.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps))).Select(x => new TabSezKey(x.CodTab, x.CodSez)).GroupBy(x => x).Select(x => x.Key).ToList();
                // Example: entries (1,2,any field), (Iscrizioni,Inps,"Inps_MatrAz") and
                // (Iscrizioni,Inps,"Inps_GestSep") yield three sections: (1,2), the IVS key and
                // the separate-management key, each labelled with the Sezione of the first
                // matching entry plus a suffix.
                if (ListaCampiProfessionistiValorizzati.Any(x => x.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaIvs.Contains(x.Campo)))
                {
                    TabSezKey ivsKey = new TabSezKey(3, 3, 1);
                    ivsKey.Descrizione = String.Format("{0} - IVS", ListaCampiProfessionistiValorizzati.First(x => x.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaIvs.Contains(x.Campo)).Sezione);

                    sezList.Add(ivsKey);
                }
                if (ListaCampiProfessionistiValorizzati.Any(x => x.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaGestSep.Contains(x.Campo)))
                {
                    TabSezKey ivsKey = new TabSezKey(3, 3, 2);
                    ivsKey.Descrizione = String.Format("{0} - Gestione separata", ListaCampiProfessionistiValorizzati.First(x => x.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaGestSep.Contains(x.Campo)).Sezione);

                    sezList.Add(ivsKey);
                }
                return sezList;
            }
        }

        #endregion

        #region metodi

        /// <summary>
        /// Only stores anaExt; the filled-field list is assigned separately.
        /// </summary>
        internal CampiProfessionistiCompilati(AnagraficaDittaExt anaExt)
        {
            _anaExt = anaExt;
        }

        private string GetCorpoMessaggio(TipoOperazione tipoOp)
        {
            // OrderBy is stable, so sections sharing a CodTab keep their GetListaSezioni order.
            List<TabSezKey> sezioni = GetListaSezioni.OrderBy(x => x.CodTab).ToList();
            // Exactly one section gives "nella sezione"; any other count, zero included, gives
            // "nelle sezioni".
            var s = string.Format("Si ricorda che, {0}, verranno disabilitati i campi ed eliminati anche tutti i dati " + (sezioni.Count == 1 ? "nella sezione" : "nelle sezioni"), GetIntestazione(tipoOp));
            // One bullet line per section, in the same form as GetElencoSez, followed by the
            // closing question.
            s = sezioni.Aggregate(s, (acc, abil) => acc = acc + string.Format(System.Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", GetSezName(abil)));
            s = s + System.Environment.NewLine + "Continuare?";
            return s;
        }

        private string GetCorpoMessaggioImpresa(TipoOperazione tipoOp)
        {
            // Differs from GetCorpoMessaggio only in the opening phrase.
            List<TabSezKey> sezioni = GetListaSezioni.OrderBy(x => x.CodTab).ToList();
            var s = string.Format("Si ricorda che, {0}, verranno disabilitati i campi ed eliminati anche tutti i dati " + (sezioni.Count == 1 ? "nella sezione" : "nelle sezioni"), GetIntestazioneImpresa(tipoOp));
            s = sezioni.Aggregate(s, (acc, abil) => acc = acc + string.Format(System.Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", GetSezName(abil)));
            s = s + System.Environment.NewLine + "Continuare?";
            return s;
        }

        private string GetIntestazione(TipoOperazione tipoOp)
        {
            if (tipoOp == TipoOperazione.Scarico)
            {
                return "scaricando un professionista";
            }
            else if (tipoOp == TipoOperazione.Eliminazione)
            {
                return "eliminando questo professionista";
            }
            else if (tipoOp == TipoOperazione.CambioCheck)
            {
                return "modificando questo professionista";
            }

            // Any other value yields an empty phrase, which leaves two adjacent commas in the
            // sentence.
            return string.Empty;
        }

        private string GetIntestazioneImpresa(TipoOperazione tipoOp)
        {
            if (tipoOp == TipoOperazione.Scarico)
            {
                return "impostando un regime contabile impresa";
            }
            else if (tipoOp == TipoOperazione.Eliminazione)
            {
                return "eliminando un regime contabile impresa";
            }
            else if (tipoOp == TipoOperazione.CambioCheck)
            {
                return "modificando un regime contabile impresa";
            }

            return string.Empty;
        }

        private string GetSezName(TabSezKey tabSez)
        {
            // Subsection keys use the label built in GetListaSezioni.
            // FirmatarioSoci/SociCollaboratoriFamiliari gets a fixed name. Any other key takes the
            // Sezione of the first entry with the same table and section.
            if (tabSez.SubSez > 0)
                return tabSez.Descrizione;
            else if ((tabSez.CodTab == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodTab.FirmatarioSoci) && tabSez.CodSez == Utils.ToInt(AnagraficaEnum.Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari)))
            {
                return "Collaboratori familiari";
            }
            return ListaCampiProfessionistiValorizzati.Find(x => x.CodTab == tabSez.CodTab && x.CodSez == tabSez.CodSez).Sezione;
        }

        #endregion
    }
}
