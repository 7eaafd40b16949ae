/*
 * Holds the result of a VAT-number check and builds a confirmation prompt from its filled fields.
 * It also offers an extension that tells whether a value counts as unset for its type, and a key
 * type with value equality over CodTab and CodSez. TabSezKey works as a dictionary or set key
 * because Equals and GetHashCode use the same two fields.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class PartitaIvaAbilitazioni
    {
        private Anagrafica.AnagraficaDittaExt _anaExt;

        internal PartitaIvaAbilitazioni(Anagrafica.AnagraficaDittaExt anaExt)
        {
            this._anaExt = anaExt;
        }

        public bool Abilitata { get; internal set; }

        public string GetMessaggioSezionPivaValorizzate
        {
            get
            {
                // An empty list yields string.Empty. Grouping by Tab keeps each section once, in
                // first-seen order: fields with Tab A, B, A give two bullet lines and the plural
                // wording.
                if (ListaCampiPartitaIvaValorizzati.Any())
                {
                    List<string> listaSezioniDiPIvaValorizzata = ListaCampiPartitaIvaValorizzati.GroupBy(x => x.Tab).Select(x => x.Key).ToList();

                    string mess = "Si ricorda che, eliminando la Partiva Iva, verranno eliminati anche tutti i dati associati ad essa presenti " + (listaSezioniDiPIvaValorizzata.Count == 1 ? "nella sezione" : "nelle sezioni");
                    // Each section goes on its own line, indented with three non-breaking spaces
                    // and a bullet, so the text is meant for an HTML-aware display.
                    mess = listaSezioniDiPIvaValorizzata.Aggregate(mess, (string s, string abil) => s += $"{Environment.NewLine}&nbsp;&nbsp;&nbsp;● {abil}");
                    mess += Environment.NewLine + "Continuare?";

                    return mess;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Una lista di campi validi per la stessa PartitaIva.
        /// Campi con PartitaIva valorizzata.
        /// </summary>
        public List<Anagrafica_AbilitazioneCampiEvo> ListaCampiPartitaIvaValorizzati { get; internal set; }

        public List<CampiCompilatiPIvaCodAtt> ListCompilatiPIvaCodAtt { get; internal set; }

        public bool PartitaIvaCorretta { get; internal set; }
    }

    /// <summary>
    /// Classe con utilities per l'anagrafica
    /// </summary>
    internal static class AnaUtils
    {
        /// <summary>
        /// Ritorna true se l'oggetto e' ai valori di default
        /// </summary>
        /// <param name="obj">Oggetto</param>
        /// <returns></returns>
        public static bool IsDefaultValue(this object obj)
        {
            // A null string fails this type test and reaches the null branch, so both null and ""
            // count as default.
            if (obj is string)
            {
                return string.IsNullOrEmpty(obj.ToString());
            }
            else if (obj is DateTime)
            {
                return ((DateTime)obj) <= new DateTime(1900, 1, 1);
            }
            else if (obj is short || obj is int || obj is long || obj is decimal || obj is float || obj is double)
            {
                return Convert.ToDouble(obj) == 0;
            }
            else if (obj is bool)
            {
                return !((bool)obj);
            }
            else if (obj == null)
            {
                return true;
            }

            // Any other type, such as a Guid, is never treated as default.
            return false;
        }
    }

    internal class TabSezKey
    {
        public TabSezKey(int codTab, int codSez, int subSez)
        {
            this.CodTab = codTab;
            this.CodSez = codSez;
            this.SubSez = subSez;
        }

        /// <summary>
        /// SubSez stays 0 with this constructor.
        /// </summary>
        public TabSezKey(int codTab, int codSez)
        {
            CodTab = codTab;
            CodSez = codSez;
        }

        public int CodSez { get; private set; }

        public int CodTab { get; private set; }

        public string Descrizione { get; set; }

        public int SubSez { get; private set; }

        public static bool operator !=(TabSezKey left, TabSezKey right)
        {
            // Both operators go through Object.Equals, which handles null on either side before
            // calling the override, so two null keys compare equal.
            return !Object.Equals(left, right);
        }

        public static bool operator ==(TabSezKey left, TabSezKey right)
        {
            return Object.Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // TabSezKey.
            if (obj.GetType() != GetType()) return false;
            return Equals((TabSezKey)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply wrap instead of throwing. With CodTab 1 and CodSez 2
                // the hash is 397 ^ 2 = 399; SubSez and Descrizione are ignored, as in Equals.
                var hashCode = CodTab;
                hashCode = (hashCode * 397) ^ CodSez;
                return hashCode;
            }
        }

        public override string ToString()
        {
            return string.Format("CodTab: {0}, CodSez: {1}", this.CodTab, this.CodSez);
        }

        protected bool Equals(TabSezKey other)
        {
            return Object.Equals((object)CodTab, (object)other.CodTab) && Object.Equals((object)CodSez, (object)other.CodSez);
        }
    }
}
