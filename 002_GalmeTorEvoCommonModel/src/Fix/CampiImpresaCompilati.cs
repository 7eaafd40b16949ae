/*
 * Builds the confirmation text that lists the sections whose filled-in company fields would be
 * disabled and cleared. GetListaSezioni turns CampiImpresaCompilatiValorizzati into table/section
 * keys, leaving out INPS fields from the Iscrizioni table. It then adds up to two extra keys, IVS
 * and Gestione separata, when filled INPS fields appear in the matching static lists. GetSezName
 * gives each key its display name, and GetElencoSez and GetMessaggioCampiProfComp format the keys
 * as bullet lines. Count, GetElencoSez and GetSezName read the list without a null check, so it
 * must be set before they are used; only the message property checks for a null or empty list.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiImpresaCompilati
    {
        private AnagraficaDittaExt _anaExt;

        internal CampiImpresaCompilati(AnagraficaDittaExt anaExt)
        {
            _anaExt = anaExt;
        }

        public bool CampiImpresaCompilatiPresenti { get; internal set; }
        public List<Anagrafica_AbilitazioneCampiEvo> CampiImpresaCompilatiValorizzati { get; internal set; }
        /// <summary>
        /// Counts section keys, not fields, and rebuilds the list on every read.
        /// </summary>
        public int Count { get { return GetListaSezioni.Count; } }
        public string GetElencoSez
        {
            get
            {
                var lSez = GetListaSezioni;
                // The seed is an empty string and each section adds a newline before its bullet,
                // so the text starts with a newline and is empty when no section is found.
                return lSez.Aggregate(string.Empty, (s, abil) => s + string.Format(System.Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", GetSezName(abil)));
            }
        }
        public string GetMessaggioCampiProfComp
        {
            get
            {
                if (CampiImpresaCompilatiValorizzati != null && CampiImpresaCompilatiValorizzati.Any())
                {
                    var lSez = GetListaSezioni;
                    // The wording depends on the number of sections: one section gives "nella
                    // sezione", two or more give "nelle sezioni".
                    string msg = "Se si procede verranno disabilitati i campi ed eliminati tutti i dati " + (lSez.Count == 1 ? "nella sezione" : "nelle sezioni");
                    msg = lSez.Aggregate(msg, (s, abil) => s + string.Format(System.Environment.NewLine + "&nbsp;&nbsp;&nbsp;● {0}", GetSezName(abil)));
                    msg += System.Environment.NewLine + "Continuare?";
                    return msg;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Recomputed on each access, so repeated reads of Count and the message properties each
        /// repeat the filtering.
        /// </summary>
        private List<TabSezKey> GetListaSezioni
        {
            get
            {
                //non estrapolo i campi INPS
                List<TabSezKey> sezioniListKeys = CampiImpresaCompilatiValorizzati.Where(x => (x.CodTab != GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) || x.CodSez != GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps))).GroupBy(x => new TabSezKey(x.CodTab, x.CodSez)).Select(x => x.Key).ToList();

                //IVS nella sezione profilo compilato
                if (CampiImpresaCompilatiValorizzati.Any(x => x.CodTab == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaIvs.Contains(x.Campo)))
                {
                    // A SubSez above zero marks this key as an extra entry, which GetSezName
                    // displays from Descrizione instead of looking up a field.
                    TabSezKey tabSezKey = new TabSezKey(3, 3, 1);
                    // The label is the Sezione of the first matching IVS field, followed by " -
                    // IVS".
                    tabSezKey.Descrizione = string.Format("{0} - IVS", CampiImpresaCompilatiValorizzati.First(x => x.CodTab == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaIvs.Contains(x.Campo)).Sezione);
                    sezioniListKeys.Add(tabSezKey);
                }

                if (CampiImpresaCompilatiValorizzati.Any(x => x.CodTab == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaGestSep.Contains(x.Campo)))
                {
                    TabSezKey tabSezKey = new TabSezKey(3, 3, 2);
                    // Built like the IVS entry, from the first field in ListaGestSep; both entries
                    // can be added together.
                    tabSezKey.Descrizione = string.Format("{0} - Gestione separata", CampiImpresaCompilatiValorizzati.First(x => x.CodTab == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodTab.Iscrizioni) && x.CodSez == GbUtils.Utils.ToInt(GbEnum.AnagraficaEnum.Abilitazioni.CodSezIscrizioni.Inps) && ListaGestSep.Contains(x.Campo)).Sezione);
                    sezioniListKeys.Add(tabSezKey);
                }

                return sezioniListKeys;
            }
        }
        /// <summary>
        /// A key without SubSez is resolved to the Sezione of the first filled field with the same
        /// CodTab and CodSez.
        /// </summary>
        private string GetSezName(TabSezKey tabSez)
        {
            if (tabSez.SubSez > 0)
                return tabSez.Descrizione;

            return CampiImpresaCompilatiValorizzati.Find(x => x.CodTab == tabSez.CodTab && x.CodSez == tabSez.CodSez).Sezione;
        }
        /// <summary>
        /// Only INPS field names in this list or in ListaIvs reach the listing; other filled INPS
        /// fields produce no section.
        /// </summary>
        private static List<string> ListaGestSep = new List<string>() { "Inps_GestSepSede", "Inps_GestSepSedeDesc", "Inps_GestSep", "Iscr_GestSep_Aliq", "Iscr_GestSep_Dal", "Inps_GestSepDataCanc" };
        private static List<string> ListaIvs = new List<string>() { "Iscr_CodSedeInps", "Iscr_DescrSedeInps", "Inps_MatrAz", "Inps_SezIscr", "Inps_DataIscr", "Inps_DataCanc" };
    }
}
