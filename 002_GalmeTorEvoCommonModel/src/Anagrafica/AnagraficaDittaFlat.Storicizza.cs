using System;
using System.Linq;
using GalmeTor.Evo.Common.Model.Fix;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using static GalmeTor.Evo.Common.Model.GbEnum.AnagraficaEnum;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Versioning of a company: Storicizza starts StoricizzaAnagrafica the way
    /// Anagrafica_SociAmmFlat.Storicizza starts StoricizzaAnagraficaSoggetto.
    /// </summary>
    public partial class AnagraficaDittaFlat
    {
        /// <summary>
        /// Splits the version in force at dal: the old one is closed at al, a copy starting at dal
        /// takes the next Sub and the child rows move to it. Returns a copy of the new version, or
        /// null when there is no version to split.
        /// </summary>
        public AnagraficaDittaExt Storicizza(DateTime al, DateTime dal, bool variatoResidenza, string notaStoricizzazione, ListaAnagrafica_AbilitazioneCampiEvo listAbil, bool fatturazioneElettronicaAttiva = false)
        {
            var anaStor = new StoricizzaAnagrafica(al, dal, variatoResidenza, notaStoricizzazione, ListaAnagrafiche, dal.Year, fatturazioneElettronicaAttiva, listAbil);
            var res = anaStor.EseguiStoricizzazioneResult();

            ListaAnagrafiche = new GbBindingList<AnagraficaDittaExt>(ListaAnagrafiche.OrderBy(x => x.Stor).ThenBy(x => x.Sub).ToList());
            return res.AnagraficaDittaExt;
        }

        /// <summary>
        /// Empties the fields of the record that its rules no longer enable (by subject type, by
        /// AnnoMax or by a particular case): a value may stay only in a field the version can show.
        /// Rules about child rows (activities, orders, funds, other subjects) are left to those rows.
        /// </summary>
        public static void VerificaAbilitazioneCampi(AnagraficaDittaExt ana, ListaAnagrafica_AbilitazioneCampiEvo listAbil)
        {
            if (ana == null || listAbil == null) return;

            foreach (var abil in listAbil)
            {
                if (string.IsNullOrEmpty(abil.Campo) || (!abil.IsMonoModulo && IsSezioneRigheFiglie(abil))) continue;

                var prop = typeof(AnagraficaDittaExt).GetProperty(abil.Campo);
                if (prop == null || prop.GetSetMethod() == null || prop.GetIndexParameters().Length > 0) continue;
                if (Anagrafica_AbilitazioneCampiEvo.IsDefaultValue(prop.GetValue(ana, null))) continue;
                if (abil.IsAbilitatoInInstance(ana) && abil.AbilitatoByDate(ana)) continue;

                prop.SetValue(ana, ValoreVuoto(prop.PropertyType), null);
            }
        }

        private static bool IsSezioneRigheFiglie(Anagrafica_AbilitazioneCampiEvo abil)
        {
            if (abil.CodTab == (int)Abilitazioni.CodTab.DatiFiscaliContabilita)
                return abil.CodSez == (int)Abilitazioni.CodSezDatiFiscaliContabilita.DatiFiscaliContabilita;
            if (abil.CodTab == (int)Abilitazioni.CodTab.Iscrizioni)
                return abil.CodSez == (int)Abilitazioni.CodSezIscrizioni.AlboOrdineAppartenenza || abil.CodSez == (int)Abilitazioni.CodSezIscrizioni.CassaProfessionale;
            if (abil.CodTab == (int)Abilitazioni.CodTab.FirmatarioSoci)
                return abil.CodSez >= (int)Abilitazioni.CodSezFirmatarioSoci.SociCollaboratoriFamiliari;
            return false;
        }

        /// <summary>
        /// The empty value of a field: an empty string, 1 January 1900 for a date, 0 or false for
        /// the other value types.
        /// </summary>
        private static object ValoreVuoto(Type tipo)
        {
            if (tipo == typeof(string)) return string.Empty;
            if (tipo == typeof(DateTime)) return new DateTime(1900, 1, 1);
            return tipo.IsValueType ? Activator.CreateInstance(tipo) : null;
        }
    }
}
