/*
 * Decides whether an accounting regime change is allowed, given the accounts moved in a year's
 * schedule rows. The list holds the wrapped account records. The constructor also stores a list of
 * compatibility records in a static field, and a Regimi_ContabiliCompatibilitaList is built from
 * it on first use and then shared by every instance. ControllaCompatibilita first asks that object
 * whether the current activity permits the new regime. It then checks each distinct account that
 * was moved against that account's own allowed regimes, and returns either a compatible response
 * or a message naming the accounts that block the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.ContDitta;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.Tab;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class ListCONT_Piaco_Unico_VB106Ext : List<CONT_Piaco_Unico_VB106Ext>
    {
        public ListCONT_Piaco_Unico_VB106Ext(IEnumerable<CONT_Piaco_Unico_VB106Ext> collection,
            List<Regimi_ContabiliCompatibilita> listRecContComp) : base(collection)
        {
            _listRecContComp = listRecContComp;
        }

        /// <summary>
        /// Because this field is static, each new instance overwrites it. Once the cached object
        /// below has been built, later lists have no effect on it.
        /// </summary>
        private static List<Regimi_ContabiliCompatibilita> _listRecContComp;
        private static Regimi_ContabiliCompatibilitaList _regimi_ContabiliCompatibilitaList;


        /// <summary>
        /// The object is built from whatever _listRecContComp holds at the first access and is kept
        /// for the life of the process.
        /// </summary>
        private static Regimi_ContabiliCompatibilitaList Regimi_ContabiliCompatibilitaList
        {
            get
            {
                if (_regimi_ContabiliCompatibilitaList == null)
                {
                    _regimi_ContabiliCompatibilitaList = new Regimi_ContabiliCompatibilitaList(_listRecContComp);
                }

                return _regimi_ContabiliCompatibilitaList;
            }
        }

        public RegimeCompatbileResponse ControllaCompatibilita(AnagraficaExt.CodAttDitteExt codAttOld, RegimeContabile regContNew,
            List<ContSch> listSchAnno)
        {
            // The activity-level check runs first, and a failing response is returned unchanged.
            // Account restrictions are only examined for regimes the activity already allows.
            var regimeCompatbileResponse = Regimi_ContabiliCompatibilitaList.RegimeContabileCompatibile(codAttOld, regContNew);
            if (!regimeCompatbileResponse.IsCompatibile)
            {
                return regimeCompatbileResponse;
            }

            // Collapses the schedule rows to one per distinct Conto and maps each to the first
            // entry in this list with an equal Conto string, so an account moved many times is
            // checked only once.
            var listRegimiRelativiA11Righe = listSchAnno.GroupBy(x => x.Conto).Select(x => Find(y => y.Conto == x.Key))
                .ToList();

            var listRigheRestrizione = listRegimiRelativiA11Righe.FindAll(x => x.RestrizioniSuCambioRegimeContabile);


            // If none of the moved accounts carries a restriction, any regime passes this stage.
            if (!listRigheRestrizione.Any()) return new RegimeCompatbileResponse(true);

            // The comparison uses the regime's Codice as text, so codes in RegContCompatibili must
            // equal Codice.ToString() exactly. For example, Codice 2 against the list ["1","3"]
            // makes that account incompatible.
            var listRegimiNonComp =
                listRigheRestrizione.FindAll(x => !x.ListaRegimiContabili.Contains(regContNew.Codice.ToString()));

            if (!listRegimiNonComp.Any()) return new RegimeCompatbileResponse(true);

            var messageToShow = string.Empty;

            var listConti = listRegimiNonComp.GroupBy(x => x.Conto).Select(x => x.Key).ToList();

            // A single account gets a singular sentence with its code inline, while two or more
            // are listed one per line in the else branch.
            if (listConti.Count == 1)
            {
                messageToShow = CampiObbligatoriNonCompilati.MessageBodyAdd(
                    $"Impossibile modificare il regime contabile poiché in contabilità è stato movimentato il conto {CampiObbligatoriNonCompilati.MessageBoldAdd(listConti.First())} che è" +
                                                     $" incompatibile con il regime contabile selezionato. Modificare le registrazioni fatte e successivamente modificare il regime contabile della ditta.");
            }
            else
            {
                // Each account adds a newline, three spaces, a dash and the bolded code, and a
                // final newline follows. For accounts A and B, the text is newline "   - " A,
                // newline "   - " B, newline.
                var sContiAssieme = listConti.Aggregate(string.Empty, (s, abil) => s += $"{Environment.NewLine}   - {CampiObbligatoriNonCompilati.MessageBoldAdd(abil)}") + Environment.NewLine ;
                messageToShow = CampiObbligatoriNonCompilati.MessageBodyAdd(
                    $"Impossibile modificare il regime contabile poiché in contabilità sono stati movimentati i conti {sContiAssieme} che sono" +
                    $" incompatibili con il regime contabile selezionato. Modificare le registrazioni fatte e successivamente modificare il regime contabile della ditta.");
            }

            // Incompatible results go through InitializeUtilizzato with the built message, while
            // the compatible paths above use the boolean constructor.
            return RegimeCompatbileResponse.InitializeUtilizzato(messageToShow);
        }
    }
}
