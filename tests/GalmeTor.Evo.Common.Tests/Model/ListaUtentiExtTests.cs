/*
 * Checks how the user list decides who is an administrator, which companies a user may see, and
 * which create and delete rights apply. The constructor takes the current user name, all users,
 * the hidden company pairs and a path, and user names match regardless of case across all of
 * these. Filtering removes hidden companies in place; its boolean result is true for an ordinary
 * user and false for an administrator. A new company is hidden from every other ordinary user who
 * already hides some company.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ListaUtentiExtTests
    {
        /// <summary>
        /// One administrator and two ordinary users, each missing one right: the second user cannot
        /// delete companies and the third cannot create them.
        /// </summary>
        private static List<Utenti> Utenti()
        {
            return new List<Utenti>
            {
                new Utenti { UserName = "Admin1", Tipo = (int)EnumTipoUtente.Admin },
                new Utenti { UserName = "Mario", Tipo = 0, NonEliminaDitte = true },
                new Utenti { UserName = "Luca", Tipo = 0, NonCreaDitte = true }
            };
        }

        private static List<Utenti_DitteNasc> Nascoste()
        {
            // Pairs of company code and user name; the lower-case name in the first pair still
            // matches its user.
            return new List<Utenti_DitteNasc> { new Utenti_DitteNasc("D2", "mario"), new Utenti_DitteNasc("D3", "Luca") };
        }

        private static AnagraficaDittaFlat Flat(string codDitta)
        {
            return new AnagraficaDittaFlat(new List<AnagraficaDittaExt> { new AnagraficaDittaExt { CodDitta = codDitta, Sub = 1 } });
        }

        [Fact]
        public void OrdinaryUserDoesNotSeeHiddenCompanies()
        {
            // The current user is given in upper case and still resolves to the ordinary user who
            // hides D2.
            var lista = new ListaUtentiExt("MARIO", Utenti(), Nascoste(), @"C:\Gb");
            var ditte = new List<AnagraficaDittaFlat> { Flat("D1"), Flat("D2"), Flat("D3") };

            Assert.False(lista.IsUtenteAdmin());
            Assert.True(lista.FiltraAnagraficheNascoste(ditte));
            // Only D2 is removed; D3 is hidden for a different user, so it stays.
            Assert.Equal(new[] { "D1", "D3" }, ditte.Select(x => x.CodDitta));

            var codici = new List<string> { "D1", "D2" };
            // The overload that takes plain codes edits its list in place in the same way.
            lista.FiltraAnagraficheNascoste(codici);
            Assert.Equal(new[] { "D1" }, codici);
        }

        [Fact]
        public void AdministratorsAndUnknownUsersSeeEverything()
        {
            var ditte = new List<AnagraficaDittaFlat> { Flat("D2") };
            // An administrator gets no filtering: the call returns false and D2 stays in the list,
            // which the last assertion confirms.
            Assert.False(new ListaUtentiExt("admin1", Utenti(), Nascoste(), "").FiltraAnagraficheNascoste(ditte));
            Assert.True(new ListaUtentiExt("Admin1", Utenti(), Nascoste(), "").IsUtenteAdmin());
            // A user missing from the list counts as administrator.
            Assert.True(new ListaUtentiExt("Nessuno", Utenti(), Nascoste(), "").IsUtenteAdmin());
            // The built-in demo accounts are administrators only with their own password.
            var demo = new List<Utenti> { new Utenti { UserName = "DemoUser", Password = "DemoUser" }, new Utenti { UserName = "User", Password = "segreta" } };
            Assert.True(new ListaUtentiExt("DemoUser", demo, Nascoste(), "").IsUtenteAdmin());
            Assert.False(new ListaUtentiExt("User", demo, Nascoste(), "").IsUtenteAdmin());
            Assert.Single(ditte);
        }

        [Fact]
        public void NewCompanyIsHiddenFromOtherUsersWhoHideCompanies()
        {
            var lista = new ListaUtentiExt("Admin1", Utenti(), Nascoste(), "");

            // The result pairs the new company's code with each qualifying user name, spelled as
            // in the user list.
            var nuove = lista.GetListaUtenti_DitteNascSuNuovaAnagrafica(Flat("D9"));

            // Mario and Luca already hide other companies; the administrators are left out.
            Assert.Equal(new[] { new Utenti_DitteNasc("D9", "Mario"), new Utenti_DitteNasc("D9", "Luca") }, nuove);
            // The user creating the company is left out too.
            Assert.Equal(new[] { new Utenti_DitteNasc("D9", "Luca") }, new ListaUtentiExt("mario", Utenti(), Nascoste(), "").GetListaUtenti_DitteNascSuNuovaAnagrafica(Flat("D9")));
        }

        [Fact]
        public void CreateAndDeleteRightsFollowTheUserFlags()
        {
            var mario = new ListaUtentiExt("Mario", Utenti(), Nascoste(), "");
            var luca = new ListaUtentiExt("Luca", Utenti(), Nascoste(), "");
            var admin = new ListaUtentiExt("Admin1", Utenti(), Nascoste(), "");

            // Rights come back as a result object with a flag and, when refused, a message in
            // Italian.
            Assert.False(mario.UtenteAbilitatoEliminaDitta().Result);
            Assert.Equal("Utente non abilitato all'eliminazione delle ditte.", mario.UtenteAbilitatoEliminaDitta().Message);
            Assert.True(mario.UtenteAbilitatoCreaDitta().Result);
            Assert.False(luca.UtenteAbilitatoCreaDitta().Result);
            Assert.True(luca.UtenteAbilitatoEliminaDitta().Result);
            // The administrator gets both rights, since neither restricting flag is set on that
            // account.
            Assert.True(admin.UtenteAbilitatoEliminaDitta().Result);
            Assert.True(admin.UtenteAbilitatoCreaDitta().Result);
        }
    }
}
