/*
 * Key made of Anno and IdApp, with value equality so that it can group or look up entries by year
 * and application.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class KeyEstAnnoIdApp
    {
        /// <summary>
        /// Anno di Competenza dei controlli
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// Id dell'applicazione di competenza
        /// </summary>
        public int IdApp { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            KeyEstAnnoIdApp p = obj as KeyEstAnnoIdApp;
            if ((object)p == null)
            {
                return false;
            }

            // Any object castable to this type, including a subclass, is equal when both fields
            // match; == is not overloaded and still compares references.
            return (Anno == p.Anno) && (IdApp == p.IdApp);
        }

        public override int GetHashCode()
        {
            // Int hashes are the values themselves, so Anno 7 and IdApp 3 hash to 10, and equal
            // keys always hash alike.
            return Anno.GetHashCode() + IdApp.GetHashCode();
        }
    }
}
