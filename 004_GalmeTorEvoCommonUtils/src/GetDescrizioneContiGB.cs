using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Utils
{
    /// <summary>
    /// Dictionary con i contigb
    /// </summary>
    public static class GetDescrizioneContiGB
    {
        /// <summary>
        /// Filled only on the first read of ContiGB and then reused for every later read.
        /// </summary>
        private static Dictionary<String, String> _dicConti;

        /// <summary>
        /// Restituisce un dictionary dove la chiave è il contoGb e il valore è la descrizione del conto
        /// </summary>
        public static Dictionary<String, String> ContiGB
        {
            // The same dictionary instance is returned each time, so changes a caller makes to it
            // are seen by all later callers.
            get
            {
                // Lazy initialisation: the entries are built only the first time the property is
                // read.
                if (_dicConti == null)
                {
                    // Keys are the special account codes and values their descriptions;
                    // Dictionary.Add throws on a repeated key, so each code must appear once.
                    _dicConti = new Dictionary<string, string>();

                    // Clienti Non Iva
                    _dicConti.Add("40GBCLI", "Clienti non Iva");

                    // Adeguamento ISA
                    _dicConti.Add("40GB_ADEGUA", "Adeguamento ISA");

                    // Corrispettivi
                    _dicConti.Add("40CORR", "Corrispettivi");

                    // Totale clienti 
                    _dicConti.Add("40TOTCLIGB", "Totale clienti");

                    // Risconti e Ratei
                    _dicConti.Add("41GBRIRA", "Risconti e Ratei");

                    // Fornitori Non Iva
                    _dicConti.Add("41GBFORN", "Fornitori non Iva");

                    // Ammortamenti
                    _dicConti.Add("41GBAMMO", "Ammortamenti");

                    // Camera di commercio
                    _dicConti.Add("41GBCCIAA", "Camera di commercio");

                    // Retribuzioni
                    _dicConti.Add("41GBRETR", "Retribuzioni");

                    // Totale fornitori
                    _dicConti.Add("41TOTFORNGB", "Totale fornitori");

                }
                // The lookup is case sensitive, because the dictionary uses the default string
                // comparer.
                return _dicConti;
            }
        }
    }
}
