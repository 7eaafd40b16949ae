
/*
 * Holds one user's display options, with no column mappings. IsValorizzato reports the options as
 * filled in once Username is non-empty.
 */
namespace GalmeTor.Evo.Common.Model.ContComune
{
    public class OpzioniBilCee
    {
        /// <summary>
        /// Starting Username at string.Empty keeps IsValorizzato false on a new instance. Assigning
        /// null to Username later makes IsValorizzato throw NullReferenceException.
        /// </summary>
        public OpzioniBilCee()
        {
            Username = string.Empty;
        }

        public string Username { get; set; }

        public bool IsVisualizzaContiIntermedi { get; set; }

        public bool IsVisualizzaPercentualiIncidenzaSuiConti { get; set; }

        public bool IsVisualizzaContiCliFornBaseAlSegno { get; set; }

        public bool IsNascondiCodiciConto { get; set; }

        public bool IsVisualizzaRigheOrizzontaliTraConti { get; set; }

        public bool IsVisualizzaInteri { get; set; }

        public bool IsValorizzato
        {
            get
            {
                return Username.Length > 0;
            }
        }
    }
}
