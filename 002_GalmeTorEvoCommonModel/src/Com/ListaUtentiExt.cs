using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Function;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// List of the users with the logged-in user's access rules on top. The result of each check is
    /// cached on first use, so the instance reflects the user data as it was when built.
    /// </summary>
    public class ListaUtentiExt : List<Utenti>
    {
        public List<Utenti_DitteNasc> ListaUtenti_DitteNasc { get; private set; }
        private string _username;
        private string _path;
        private bool? _isUtenteAdmin;
        private Utenti _utente;
        private bool? _isUtenteCloudStarter;

        public ListaUtentiExt(string username, List<Utenti> listaUtenti, List<Utenti_DitteNasc> listaUtenti_DitteNasc, string path)
            : base(listaUtenti)
        {
            _username = username;
            _path = path;
            ListaUtenti_DitteNasc = listaUtenti_DitteNasc;
        }

        /// <summary>
        /// Utente collegato
        /// </summary>
        public Utenti Utente
        {
            get
            {
                if (_utente == null)
                {
                    // A failed lookup is not cached, so while no user matches _username, every
                    // access searches the list again. UserName must not be null for any element,
                    // or Equals throws.
                    _utente = Find(x => x.UserName.Equals(_username, System.StringComparison.CurrentCultureIgnoreCase));
                }

                return _utente;
            }
        }

        /// <summary>
        /// L'utente collegato è un utente admin(ministratore)
        /// </summary>
        /// <returns></returns>
        public bool IsUtenteAdmin()
        {
            // The result is computed once and then reused by every filter and permission check of
            // this instance.
            if (!(_isUtenteAdmin.HasValue))
            {
                var utente = Utente;
                if (utente == null)
                {
                    return true;
                }

                if (CommonFunction.IsDebugOrInternal(_path, _username) || ((_username == "DemoUser"
                    || _username == "User" || _username == _username + "@" + System.Environment.MachineName)
                    && (utente.Password == "DemoUser" || (utente.Password == "User") || utente.Password == _username + "@" + System.Environment.MachineName)))
                {
                    _isUtenteAdmin = true;
                    return _isUtenteAdmin.Value;
                }

                // Cached only after a user has been found.
                _isUtenteAdmin = utente.Tipo == (int)EnumTipoUtente.Admin;
            }

            return _isUtenteAdmin.Value;
        }

        /// <summary>
        /// L'utente collegato è un utente cloudstarter
        /// </summary>
        /// <returns></returns>
        public bool IsUtenteCloudStarter()
        {
            // Like the admin check, a missing user is not cached and is looked up again on the
            // next call.
            if (!(_isUtenteCloudStarter.HasValue))
            {
                var utente = Utente;
                if (utente == null)
                {
                    return false;
                }

                // True only when running on cloud and the user has a non-empty CodiceLicenza.
                _isUtenteCloudStarter = FunzioniGeneriche.IsGbSuCloud && Utils.IsStringNotNullOrEmpty(Utente.CodiceLicenza);
            }

            return _isUtenteCloudStarter.Value;
        }

        /// <summary>
        /// Filtra le pratiche non viasbili
        /// </summary>
        /// <returns></returns>
        public bool FiltraAnagraficheNascoste(List<AnagraficaDittaFlat> listaAnagraficaDittaFlat)
        {
            // Admins see everything. For everyone else, the companies hidden for _username are
            // removed from the caller's list in place. True means the filter was applied, false
            // means the list is untouched.
            if (!(IsUtenteAdmin()))
            {
                // User names are compared case-insensitively, as in Utente.
                var allDitteNasc = ListaUtenti_DitteNasc.Where(x => x.UserName.Equals(_username, System.StringComparison.CurrentCultureIgnoreCase)).Select(x => x.CodDitta).ToList();
                listaAnagraficaDittaFlat.RemoveAll(x => allDitteNasc.Contains(x.CodDitta));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Filtra le pratiche non viasbili
        /// </summary>
        /// <returns></returns>
        public bool FiltraAnagraficheNascoste(List<string> listaCodDitte)
        {
            if (!(IsUtenteAdmin()))
            {
                var allDitteNasc = ListaUtenti_DitteNasc.Where(x => x.UserName.Equals(_username, System.StringComparison.CurrentCultureIgnoreCase)).Select(x => x.CodDitta).ToList();
                listaCodDitte.RemoveAll(x => allDitteNasc.Contains(x));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Filtra le pratiche senza conto non viasbili
        /// </summary>
        /// <returns></returns>
        public bool FiltraAnagraficheNascosteCloudStarter(List<string> listaCodDitte)
        {
            // Unlike the other overloads, this one filters only cloud-starter users, whether or
            // not they are admins.
            if (IsUtenteCloudStarter())
            {
                var allDitteNasc = ListaUtenti_DitteNasc.Where(x => x.UserName.Equals(_username, System.StringComparison.CurrentCultureIgnoreCase)).Select(x => x.CodDitta).ToList();
                listaCodDitte.RemoveAll(x => allDitteNasc.Contains(x));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ottiene la lista di <see cref="Utenti_DitteNasc"/> da creare per i non admin loggati che non hanno la pratica di pari <paramref name="anaFlat"/>
        /// </summary>
        /// <param name="anaFlat"></param>
        /// <returns></returns>
        public List<Utenti_DitteNasc> GetListaUtenti_DitteNascSuNuovaAnagrafica(AnagraficaDittaFlat anaFlat)
        {
            List<Utenti_DitteNasc> ret = new List<Utenti_DitteNasc>();
            // Admins and the logged-in user are skipped. ToList works on a snapshot of the users.
            foreach (var controllare in this.ToList().Where(x => x.Tipo != (int)EnumTipoUtente.Admin && !(string.Equals(x.UserName, _username, System.StringComparison.CurrentCultureIgnoreCase))))
            {
                var listaUtentiControllare = ListaUtenti_DitteNasc.Where(x => x.UserName.Equals(controllare.UserName, System.StringComparison.CurrentCultureIgnoreCase)).ToList();
                // A user with at least one hidden company other than the new one gets the new
                // company hidden too. A user with no hidden entries gets nothing.
                if (listaUtentiControllare.Any(x => x.CodDitta != anaFlat.CodDitta))
                {
                    ret.Add(new Utenti_DitteNasc(anaFlat.CodDitta, controllare.UserName));
                }
            }

            return ret;
        }

        /// <summary>
        /// la funzione controlla se l'utente collegato ha effettivamente l'abilitazione ad eliminare l'anagrafica
        /// </summary>
        /// <returns></returns>
        public GenericMessageResponse UtenteAbilitatoEliminaDitta()
        {
            if (IsUtenteAdmin())
                return new GenericMessageResponse(true);

            // Reached only for a non-admin, and a non-admin always has a non-null Utente, because
            // a missing user counts as admin.
            return new GenericMessageResponse(!Utente.NonEliminaDitte, "Utente non abilitato all'eliminazione delle ditte.");
        }

        /// <summary>
        /// la funzione controlla se l'utente collegato ha effettivamente l'abilitazione a creare l'anagrafica
        /// </summary>
        /// <returns></returns>
        public GenericMessageResponse UtenteAbilitatoCreaDitta()
        {
            if (IsUtenteAdmin())
                return new GenericMessageResponse(true);

            return new GenericMessageResponse(!Utente.NonCreaDitte, "Utente non abilitato alla creazione delle ditte.");
        }
    }
}
