/*
 * Holds nested enums that number tabs and, for each tab, the sections inside it. CodTab lists five
 * tabs, and each tab has its own CodSez enum that repeats the tab's member name, such as
 * CodTab.Iscrizioni with CodSezIscrizioni. Section numbers restart at 1 in every enum, so the same
 * number means different sections in different enums: 1 is DatiAnagrafici in CodSezDatiAnagrafici
 * but PartitaIva in CodSezIscrizioni. A section is therefore identified only by the pair of tab
 * and section value.
 */
using System;

namespace GalmeTor.Evo.Common.Model.GbEnum
{
    public class AnagraficaEnum
    {
        #region Abilitazioni
        public class Abilitazioni
        {
            #region Enum
            /// <summary>
            /// Values start at 1, so default(CodTab), which is 0, names no member and its ToString
            /// gives "0".
            /// </summary>
            public enum CodTab
            {
                DatiAnagrafici = 1,
                DatiFiscaliContabilita = 2,
                Iscrizioni = 3,
                FirmatarioSoci = 4,
                ContattiDocumenti = 5
            }

            #region DatiAnagrafici

            /// <summary>
            /// Member DatiAnagrafici = 1 has the same name and number as CodTab.DatiAnagrafici, but
            /// the two belong to distinct enum types.
            /// </summary>
            public enum CodSezDatiAnagrafici
            {
                DatiAnagrafici = 1,
                DatiNascita = 2,
                ResidenzaSedeLegale = 3,
                ResidenzaEstera = 4,
                DomicilioFiscale = 5,
                LuogoEsercizioAttivitaPrincipale = 6,
                SedeSecondaria = 7,
                Domicilio = 8
            }

            #endregion

            #region DatiFiscali

            public enum CodSezDatiFiscaliContabilita
            {
                DatiFiscaliContabilita = 1,
                SituazioneDitta = 2
            }

            #endregion

            #region Iscrizioni

            public enum CodSezIscrizioni
            {
                PartitaIva = 1,
                RegistroImpreseCameraCommercio = 2,
                Inps = 3,
                AlboOrdineAppartenenza = 4,
                CassaProfessionale = 5
            }

            #endregion

            #region Firmatario/Soci

            public enum CodSezFirmatarioSoci
            {
                FirmatarioDatiAnagraficiCarica = 1,
                FirmatarioDatiNascita = 2,
                FirmatarioResidenza = 3,
                FirmatarioResidenzaEstera = 4,
                SociCollaboratoriFamiliari = 5,
                Amministratori = 6,
                SindaciOrganiControllo = 7
            }

            #endregion

            #region ContattiDocumenti

            public enum CodSezContattiDocumenti
            {
                Contatti = 1,
                UlterioriContatti = 2,
                UlterioriDati = 3,
                Logo = 4,
                DocumentiCollegati = 5,
                PagheWeb = 6
            }

            #endregion
            #endregion
        }
        #endregion
    }
}
