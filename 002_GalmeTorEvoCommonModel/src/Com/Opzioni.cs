/*
 * Holds one user's option values as plain properties and pairs them with static
 * PropertyColumnMapping arrays that name which property goes with which column. DefaultMappings
 * covers all 22 settable properties. The narrower Set arrays each cover one group of options, so a
 * caller picks the array for the group it handles. The only computed member,
 * VisRigheOrizzontali_int, lets the bool VisRigheOrizzontali appear in an int-typed mapping.
 * UserName is the value the where and delete arrays are built on.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Apart from the one computed property, every member is an automatic property holding its type
    /// default until set, so a new Opzioni starts with false, zero and null values.
    /// </summary>
    public class Opzioni
    {
        public Opzioni() { }

        public int CercaConInvio { get; set; }
        public bool ContiUtente { get; set; }
        public bool IntraControlloPIVAVies { get; set; }
        public bool NascondiDitteGB { get; set; }
        public bool Quadratura { get; set; }
        public string Tema { get; set; }
        public string UserName { get; set; }
        public bool VisAnnoPrec { get; set; }
        public bool VisArchiviate_Ana { get; set; }
        public bool VisElenco { get; set; }
        public bool VisRigheOrizzontali { get; set; }
        /// <summary>
        /// Read-only mirror of VisRigheOrizzontali: true gives 1 and false gives 0. It has no
        /// setter and is not listed in DefaultMappings. It is named only in MappingsSet, paired
        /// with the VisRigheOrizzontali column name and typeof(int).
        /// </summary>
        public int VisRigheOrizzontali_int 
        {
            get
            {
                return VisRigheOrizzontali ? 1 : 0;
            }
        }
        public string VisTab { get; set; }
        public int VisualizzaAncheDitteDemo { get; set; }
        public bool VisUnificata { get; set; }
        public bool AnagraficaControlloPIVAVies { get; set; }
        public bool AnagraficaScaricoPIVAVies { get; set; }
        public short IdEvoConfigurazioneMail { get; set; }
        public string AnagraficaShortDescFiltroTipologiaSoggetto { get; set; }
        public int RiepilogoSincroFattureStudioAzienda_Anno { get; set; }
        public string RiepilogoSincroFattureStudioAzienda_Ditta { get; set; }
        public int RiepilogoSincroFattureStudioAzienda_Periodicita { get; set; }
        public int RegistroDelegheVisualizzaDatiAggiuntivi { get; set; }

        #region Costants
        /// <summary>
        /// Has one entry per settable property, 22 in all, each using the same name for property
        /// and column. UserName is the only entry built with the four-argument constructor; the
        /// rest add a leading true. A new property that is not added here is left out of this list.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = 
		{
			new PropertyColumnMapping("UserName","UserName",typeof(string),true),
			new PropertyColumnMapping(true,"CercaConInvio","CercaConInvio",typeof(int),true),
			new PropertyColumnMapping(true,"ContiUtente","ContiUtente",typeof(bool),true),
			new PropertyColumnMapping(true,"IntraControlloPIVAVies","IntraControlloPIVAVies",typeof(bool),true),
			new PropertyColumnMapping(true,"NascondiDitteGB","NascondiDitteGB",typeof(bool),true),
			new PropertyColumnMapping(true,"Quadratura","Quadratura",typeof(bool),true),
			new PropertyColumnMapping(true,"Tema","Tema",typeof(string),true),
			new PropertyColumnMapping(true,"VisAnnoPrec","VisAnnoPrec",typeof(bool),true),
			new PropertyColumnMapping(true,"VisArchiviate_Ana","VisArchiviate_Ana",typeof(bool),true),
			new PropertyColumnMapping(true,"VisElenco","VisElenco",typeof(bool),true),
			new PropertyColumnMapping(true,"VisRigheOrizzontali","VisRigheOrizzontali",typeof(bool),true),
			new PropertyColumnMapping(true,"VisTab","VisTab",typeof(string),true),
			new PropertyColumnMapping(true,"VisualizzaAncheDitteDemo","VisualizzaAncheDitteDemo",typeof(int),true),
			new PropertyColumnMapping(true,"VisUnificata","VisUnificata",typeof(bool),true),
			new PropertyColumnMapping(true,"AnagraficaControlloPIVAVies","AnagraficaControlloPIVAVies",typeof(bool),true),
			new PropertyColumnMapping(true,"AnagraficaScaricoPIVAVies","AnagraficaScaricoPIVAVies",typeof(bool),true),
			new PropertyColumnMapping(true,"IdEvoConfigurazioneMail","IdEvoConfigurazioneMail",typeof(short),true),
			new PropertyColumnMapping(true,"AnagraficaShortDescFiltroTipologiaSoggetto","AnagraficaShortDescFiltroTipologiaSoggetto",typeof(string),true),
			new PropertyColumnMapping(true,"RiepilogoSincroFattureStudioAzienda_Anno","RiepilogoSincroFattureStudioAzienda_Anno",typeof(int),true),
			new PropertyColumnMapping(true,"RiepilogoSincroFattureStudioAzienda_Ditta","RiepilogoSincroFattureStudioAzienda_Ditta",typeof(string),true),
			new PropertyColumnMapping(true,"RiepilogoSincroFattureStudioAzienda_Periodicita","RiepilogoSincroFattureStudioAzienda_Periodicita",typeof(int),true),
			new PropertyColumnMapping(true,"RegistroDelegheVisualizzaDatiAggiuntivi","RegistroDelegheVisualizzaDatiAggiuntivi",typeof(int),true)
		};

        public static readonly PropertyColumnMapping[] DeleteMappings = 
		{
			new PropertyColumnMapping("UserName","UserName",typeof(int),false) 
		};

        /// <summary>
        /// General options subset. VisRigheOrizzontali reaches this list through
        /// VisRigheOrizzontali_int, so here it travels as an int (1 or 0), whereas
        /// MappingsSetSaldiBilancio lists the same name as a bool property.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping("UserName","UserName",typeof(string),true),
            new PropertyColumnMapping(true,"CercaConInvio","CercaConInvio",typeof(int),true),
            new PropertyColumnMapping(true,"IntraControlloPIVAVies","IntraControlloPIVAVies",typeof(bool),true),
            new PropertyColumnMapping(true,"Tema","Tema",typeof(string),true),
            new PropertyColumnMapping(true,"VisRigheOrizzontali_int","VisRigheOrizzontali",typeof(int),true),
            new PropertyColumnMapping(true,"VisualizzaAncheDitteDemo","VisualizzaAncheDitteDemo",typeof(int),true),
            new PropertyColumnMapping(true,"IdEvoConfigurazioneMail","IdEvoConfigurazioneMail",typeof(short),true)
        };
        /// <summary>
        /// Unlike MappingsSet and MappingsSetSaldiBilancio, this group holds no UserName entry;
        /// MappingsWhereUsername holds that name on its own.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetAnagraficaDitte =
        {
            new PropertyColumnMapping("NascondiDitteGB","NascondiDitteGB",typeof(bool),true),
            new PropertyColumnMapping("VisArchiviate_Ana","VisArchiviate_Ana",typeof(bool),true),
            new PropertyColumnMapping("AnagraficaControlloPIVAVies","AnagraficaControlloPIVAVies",typeof(bool),true),
            new PropertyColumnMapping("AnagraficaScaricoPIVAVies","AnagraficaScaricoPIVAVies",typeof(bool),true),
            new PropertyColumnMapping("AnagraficaShortDescFiltroTipologiaSoggetto","AnagraficaShortDescFiltroTipologiaSoggetto",typeof(string),true)
        };
        /// <summary>
        /// Repeats UserName in third position and maps VisRigheOrizzontali directly as a bool, so
        /// together with MappingsSet that option is covered in both its bool and int forms.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetSaldiBilancio =
        {
            new PropertyColumnMapping("ContiUtente","ContiUtente",typeof(bool),true),
            new PropertyColumnMapping("Quadratura","Quadratura",typeof(bool),true),
            new PropertyColumnMapping("UserName","UserName",typeof(string),true),
            new PropertyColumnMapping("VisAnnoPrec","VisAnnoPrec",typeof(bool),true),
            new PropertyColumnMapping("VisElenco","VisElenco",typeof(bool),true),
            new PropertyColumnMapping("VisRigheOrizzontali","VisRigheOrizzontali",typeof(bool),true),
            new PropertyColumnMapping("VisTab","VisTab",typeof(string),true),
            new PropertyColumnMapping("VisUnificata","VisUnificata",typeof(bool),true)
        };
        /// <summary>
        /// Covers only the three RiepilogoSincroFattureStudioAzienda_ values, two ints and one
        /// string, each under the same name as its property, with no UserName entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetRiepilogoFattureSincroStudioAzienda =
        {
            new PropertyColumnMapping("RiepilogoSincroFattureStudioAzienda_Anno","RiepilogoSincroFattureStudioAzienda_Anno",typeof(int),true),
            new PropertyColumnMapping("RiepilogoSincroFattureStudioAzienda_Ditta","RiepilogoSincroFattureStudioAzienda_Ditta",typeof(string),true),
            new PropertyColumnMapping("RiepilogoSincroFattureStudioAzienda_Periodicita","RiepilogoSincroFattureStudioAzienda_Periodicita",typeof(int),true)
        };
        /// <summary>
        /// Single-entry list on UserName whose content matches DeleteMappings; the two are separate
        /// array instances.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereUsername = 
		{
			new PropertyColumnMapping("UserName","UserName",typeof(int),false) 
		};
        /// <summary>
        /// Holds just the int RegistroDelegheVisualizzaDatiAggiuntivi, with no UserName entry of
        /// its own.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetDeleghe =
        {
            new PropertyColumnMapping("RegistroDelegheVisualizzaDatiAggiuntivi","RegistroDelegheVisualizzaDatiAggiuntivi",typeof(int),true)
        };
 
        #endregion
    }
}
