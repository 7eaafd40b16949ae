using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Model.TabAnno;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// One version (Sub) of a company record with its child rows: activities, professional funds,
    /// premises, professional orders, contacts and the other subjects (partners, directors,
    /// auditors, family collaborators). Every child row carries the Sub of the version that holds
    /// it. AnnoMax is the last year the version covers.
    /// </summary>
    [Serializable]
    public class AnagraficaDittaExt : AnagraficaDitta
    {
        private static readonly DateTime _dataVuota = new DateTime(1900, 1, 1);

        public AnagraficaDittaExt()
        {
            ListCodAttDitte = new List<CodAttDitteExt>();
            ListCassaProfessionale = new List<Anagrafica_CassaProfessionale>();
            ListLuoghiEsercizio = new GbBindingList<Anagrafica_LuogoEsercizio>();
            ListOrdineAppartenenza = new List<Anagrafica_OrdineAppartenenza>();
            ListaContatti = new GbBindingList<Anagrafica_Contatto>();
            ListAltri_SoggettiStrategy = new ListAltri_SoggettiStrategy();
        }

        public int AnnoMax { get; set; }

        public List<CodAttDitteExt> ListCodAttDitte { get; set; }
        public List<Anagrafica_CassaProfessionale> ListCassaProfessionale { get; set; }
        public GbBindingList<Anagrafica_LuogoEsercizio> ListLuoghiEsercizio { get; set; }
        public List<Anagrafica_OrdineAppartenenza> ListOrdineAppartenenza { get; set; }
        public GbBindingList<Anagrafica_Contatto> ListaContatti { get; set; }
        public ListAltri_SoggettiStrategy ListAltri_SoggettiStrategy { get; set; }

        /// <summary>
        /// IRAP enablement table by legal form (TipoSoc), used to derive the subject type.
        /// </summary>
        public List<TipoAbilitazioneIrap> ListaTipoAbilitazioneIrap { get; set; }

        public bool EsercizioSolare { get { return TipologiaEsercizio == TipologiaEsercizio.Solare; } }
        public bool EsercizioInfrannuale { get { return TipologiaEsercizio == TipologiaEsercizio.Infrannuale; } }
        public bool EsercizioUltrannuale { get { return TipologiaEsercizio == TipologiaEsercizio.Ultrannuale; } }

        /// <summary>
        /// Partnerships (Sp) and companies (Sc) have partners.
        /// </summary>
        public bool IsSocieta
        {
            get { return TipologiaAnagrafica == TipologiaAnagrafica.Sp || TipologiaAnagrafica == TipologiaAnagrafica.Sc; }
        }

        /// <summary>
        /// Legal form 1 (società in accomandita per azioni) or 3 (società per azioni): the capital
        /// is counted in shares.
        /// </summary>
        public bool IsTipoSocSpaSapa
        {
            get { return TipoSoc == "1" || TipoSoc == "3"; }
        }

        /// <summary>
        /// Codes of the beta features switched on for the installation (176 enables the
        /// professional fund for companies).
        /// </summary>
        public List<int> ListaBetaAttive { get; set; }

        /// <summary>
        /// The signatory's seat is chosen as Italian in the form, even before its province is
        /// entered.
        /// </summary>
        public bool SedeItalianaSelectedFirm { get; set; }

        /// <summary>
        /// Belongs to a group: the text flag Iscr_AppartGruppo ("1" or "S" is true).
        /// </summary>
        public bool AppartenenzaGruppo
        {
            get { return IsFlag(Iscr_AppartGruppo); }
            set { Iscr_AppartGruppo = ToFlag(value); }
        }

        /// <summary>
        /// Subject to another's direction and coordination: the text flag
        /// XBRL_SottopostaAltruiAttivita.
        /// </summary>
        public bool AltruiDirezione
        {
            get { return IsFlag(XBRL_SottopostaAltruiAttivita); }
            set { XBRL_SottopostaAltruiAttivita = ToFlag(value); }
        }

        /// <summary>
        /// Single-member company: the text flag XBRL_SocietaConSocioUnico.
        /// </summary>
        public bool SRLUnipersonale
        {
            get { return IsFlag(XBRL_SocietaConSocioUnico); }
            set { XBRL_SocietaConSocioUnico = ToFlag(value); }
        }

        /// <summary>
        /// At least one activity is a professional one.
        /// </summary>
        public bool HasProfessionista
        {
            get { return ListCodAttDitte != null && ListCodAttDitte.Any(x => x.IsProfessionista); }
        }

        /// <summary>
        /// Every activity is a professional one (and there is at least one).
        /// </summary>
        public bool IsProfessionista
        {
            get { return ListCodAttDitte != null && ListCodAttDitte.Any() && ListCodAttDitte.All(x => x.IsProfessionista); }
        }

        /// <summary>
        /// Non-commercial body known only by its fiscal code, with no VAT number.
        /// </summary>
        public bool IsEnteNonCommercialeCodFisc
        {
            get { return TipologiaAnagrafica == TipologiaAnagrafica.Enc && (string.IsNullOrEmpty(PIVA) || PIVA == "00000000000"); }
        }

        /// <summary>
        /// Legal form 23: società semplice.
        /// </summary>
        public bool IsSocietaSemplice
        {
            get { return TipoSoc == "23"; }
        }

        /// <summary>
        /// The legal form is a trust, read from its description.
        /// </summary>
        public bool IsTrust()
        {
            return TipoSoc_Desc != null && TipoSoc_Desc.IndexOf("trust", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The VAT number has eleven digits and a valid check digit (the last one): digits in odd
        /// places are added as they are, digits in even places doubled (less 9 when over 9), and
        /// the check digit brings the total to a multiple of 10.
        /// </summary>
        public bool IsPartitaIvaCorretta
        {
            get
            {
                if (PIVA == null || PIVA.Length != 11 || !PIVA.All(char.IsDigit)) return false;
                int somma = 0;
                for (int i = 0; i < 10; i++)
                {
                    int cifra = PIVA[i] - '0';
                    if (i % 2 == 1)
                    {
                        cifra *= 2;
                        if (cifra > 9) cifra -= 9;
                    }
                    somma += cifra;
                }
                return (10 - somma % 10) % 10 == PIVA[10] - '0';
            }
        }

        /// <summary>
        /// The signatory's fiscal code is a VAT number (eleven digits): the signatory is a company.
        /// </summary>
        public bool IsCodiceFiscaleFirmatarioPartitaIva
        {
            get { return Firm_CodFisc != null && Firm_CodFisc.Length == 11 && Firm_CodFisc.All(char.IsDigit); }
        }

        /// <summary>
        /// The signatory lives abroad: province EE or a foreign state entered.
        /// </summary>
        public bool IsSedeEsteraFirm
        {
            get { return Firm_Prov == "EE" || !string.IsNullOrEmpty(Firm_EsteroCodStato); }
        }

        /// <summary>
        /// The signatory has an Italian province.
        /// </summary>
        public bool IsSedeItalianaFirm
        {
            get { return !string.IsNullOrEmpty(Firm_Prov) && Firm_Prov != "EE"; }
        }

        /// <summary>
        /// The registered office is abroad (province EE or a foreign state entered) or no Italian
        /// province has been entered.
        /// </summary>
        public bool IsSedeEsteraOrNotSedeItalianaSelected()
        {
            bool sedeEstera = Res_Prov == "EE" || !string.IsNullOrEmpty(RE_CodStato);
            bool sedeItaliana = !string.IsNullOrEmpty(Res_Prov) && Res_Prov != "EE";
            return sedeEstera || !sedeItaliana;
        }

        private static bool IsFlag(string value)
        {
            return value != null && (value.Trim() == "1" || value.Trim().StartsWith("S", StringComparison.OrdinalIgnoreCase));
        }

        private static string ToFlag(bool value)
        {
            return value ? "1" : string.Empty;
        }

        /// <summary>
        /// Recomputes AnnoMax: the year of Al for a closed (historical) version, otherwise the later
        /// of the year of Dal and the current year.
        /// </summary>
        public void AzzeraAnnoMax()
        {
            AnnoMax = Stor && Al > _dataVuota ? Al.Year : Math.Max(Dal.Year, DateTime.Today.Year);
        }

        /// <summary>
        /// Clears the fiscal year: no type, empty dates and no approval date.
        /// </summary>
        public void AzzeraEsercizio()
        {
            TipologiaEsercizio = TipologiaEsercizio.None;
            Esercizio_Dal = _dataVuota;
            Esercizio_Al = _dataVuota;
            Term_App_Data = _dataVuota;
        }

        public void AzzeraAltriSoggetti()
        {
            ListAltri_SoggettiStrategy = new ListAltri_SoggettiStrategy();
        }

        /// <summary>
        /// Calendar fiscal year of AnnoMax: 1 January to 31 December.
        /// </summary>
        public void CalcolaDateEsercizioSolare()
        {
            Esercizio_Dal = new DateTime(AnnoMax, 1, 1);
            Esercizio_Al = new DateTime(AnnoMax, 12, 31);
        }

        /// <summary>
        /// The financial statements are approved within 120 or 180 days of the end of the fiscal
        /// year; with the other term the date is the one entered. With no fiscal year the date is
        /// empty.
        /// </summary>
        public void CalcolaDataTermineApprovazione()
        {
            if (Esercizio_Al <= _dataVuota)
            {
                Term_App_Data = _dataVuota;
            }
            else if (Term_App_120 != 0)
            {
                Term_App_Data = Esercizio_Al.AddDays(120);
            }
            else if (Term_App_180 != 0)
            {
                Term_App_Data = Esercizio_Al.AddDays(180);
            }
        }

        /// <summary>
        /// Deep copy: the version and each of its child rows are new objects, so the copy's rows can
        /// be renumbered without touching the original's. ListaTipoAbilitazioneIrap is a shared
        /// table and is not copied.
        /// </summary>
        public AnagraficaDittaExt Clone()
        {
            var clone = (AnagraficaDittaExt)MemberwiseClone();
            clone.ListCodAttDitte = CopiaRighe(ListCodAttDitte);
            clone.ListCassaProfessionale = CopiaRighe(ListCassaProfessionale);
            clone.ListLuoghiEsercizio = ListLuoghiEsercizio == null ? null : new GbBindingList<Anagrafica_LuogoEsercizio>(CopiaRighe(ListLuoghiEsercizio));
            clone.ListOrdineAppartenenza = CopiaRighe(ListOrdineAppartenenza);
            clone.ListaContatti = ListaContatti == null ? null : new GbBindingList<Anagrafica_Contatto>(CopiaRighe(ListaContatti));
            if (ListAltri_SoggettiStrategy != null)
            {
                clone.ListAltri_SoggettiStrategy = new ListAltri_SoggettiStrategy
                {
                    TipologiaCollaboratoreFamiliare = ListAltri_SoggettiStrategy.TipologiaCollaboratoreFamiliare,
                    ListSoci = new GbBindingList<Anagrafica_Soci>(CopiaRighe(ListAltri_SoggettiStrategy.ListSoci)),
                    ListAmministratori = new GbBindingList<Anagrafica_Amministratori>(CopiaRighe(ListAltri_SoggettiStrategy.ListAmministratori)),
                    ListSindaci = new GbBindingList<Anagrafica_Sindaci>(CopiaRighe(ListAltri_SoggettiStrategy.ListSindaci)),
                    ListCollaboratoriFamiliari = new GbBindingList<Anagrafica_CollaboratoriFamiliari>(CopiaRighe(ListAltri_SoggettiStrategy.ListCollaboratoriFamiliari))
                };
            }
            return clone;
        }

        private static readonly MethodInfo _memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Copies each row field by field; the rows hold only values and strings.
        /// </summary>
        private static List<T> CopiaRighe<T>(IEnumerable<T> righe)
        {
            return righe == null ? null : righe.Select(x => x == null ? x : (T)_memberwiseClone.Invoke(x, null)).ToList();
        }
    }
}
