/*
 * Carries one privacy question row as plain int, string and enum properties, and exposes
 * DefaultMappings, which links each property to a same-named column with its type for the
 * Core.Data.Mapping layer. Values that read like yes/no answers are kept as int, and the int types
 * declared in the mappings match them.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix.Privacy
{
    public class PrivacyStrutturaDomanda
    {
        public int IdDomanda { get; set; }
        public int IdSubDomanda { get; set; }
        public int IsTitolo { get; set; }
        public EnumTipologiaDomandaPrivacy EnumTipologiaDomandaPrivacy { get; set; }
        public string Descrizione { get; set; }

        public string MacroGruppo { get; set; }

        public int NumSezione { get; set; }

        /// <summary>
        /// Declared int, not bool, as are the other flag-like properties; its mapping entry says
        /// typeof(int), and the two must change together.
        /// </summary>
        public int Si_No { get; set; }
        public int Denominazione_Abil { get; set; }
        public int FormaGiuridica_Abil { get; set; }
        public int IndirizzoSedeLegale_Abil { get; set; }
        public int PIVA_CodFisc_Abil { get; set; }
        public int NumTelefono_Abil { get; set; }
        public int Email_Abil { get; set; }
        public int DomicilioDigitale_Abil { get; set; }
        public int IdDomandaRiferimento { get; set; }
        public int Versione { get; set; }

        public int IdTab { get; set; }
        public int Cod_PrivacyTabelle { get; set; }
        public int HasAllegato { get; set; }


        public PrivacyStrutturaDomanda()
        {

        }

        /// <summary>
        /// One entry per property, 20 in all and in declaration order, each giving property name,
        /// column name, CLR type and a true flag. The names are string literals, so renaming a
        /// property without editing its entry still compiles but leaves the entry pointing at a
        /// name that no longer exists. The array is static and shared by every instance; readonly
        /// fixes the reference, not its elements.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
           {
               new PropertyColumnMapping("IdDomanda", "IdDomanda", typeof(int), true),
               new PropertyColumnMapping("IdSubDomanda", "IdSubDomanda", typeof(int), true),
               new PropertyColumnMapping("IsTitolo", "IsTitolo", typeof(int), true),
               new PropertyColumnMapping("EnumTipologiaDomandaPrivacy", "EnumTipologiaDomandaPrivacy", typeof(EnumTipologiaDomandaPrivacy), true),
               new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
               new PropertyColumnMapping("MacroGruppo", "MacroGruppo", typeof(string), true),
               new PropertyColumnMapping("NumSezione", "NumSezione", typeof(int), true),
               new PropertyColumnMapping("Si_No", "Si_No", typeof(int), true),
               new PropertyColumnMapping("Denominazione_Abil", "Denominazione_Abil", typeof(int), true),
               new PropertyColumnMapping("FormaGiuridica_Abil", "FormaGiuridica_Abil", typeof(int), true),
               new PropertyColumnMapping("IndirizzoSedeLegale_Abil", "IndirizzoSedeLegale_Abil", typeof(int), true),
               new PropertyColumnMapping("PIVA_CodFisc_Abil", "PIVA_CodFisc_Abil", typeof(int), true),
               new PropertyColumnMapping("NumTelefono_Abil", "NumTelefono_Abil", typeof(int), true),
               new PropertyColumnMapping("Email_Abil", "Email_Abil", typeof(int), true),
               new PropertyColumnMapping("DomicilioDigitale_Abil", "DomicilioDigitale_Abil", typeof(int), true),
               new PropertyColumnMapping("IdDomandaRiferimento", "IdDomandaRiferimento", typeof(int), true),
               new PropertyColumnMapping("Versione", "Versione", typeof(int), true),
               new PropertyColumnMapping("IdTab", "IdTab", typeof(int), true),
               new PropertyColumnMapping("Cod_PrivacyTabelle", "Cod_PrivacyTabelle", typeof(int), true),
               new PropertyColumnMapping("HasAllegato", "HasAllegato", typeof(int), true)
               };

    }
}
