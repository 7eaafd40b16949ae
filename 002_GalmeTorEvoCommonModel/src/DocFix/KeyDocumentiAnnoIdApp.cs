/*
 * Composite key of Anno and IdApp with value equality, so it can serve as a dictionary or hash-set
 * key.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class KeyDocumentiAnnoIdApp
    {
        public int Anno { get; set; }

        public int IdApp { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            KeyDocumentiAnnoIdApp key = obj as KeyDocumentiAnnoIdApp;
            if (key == null)
                return false;

            return (this.Anno == key.Anno && this.IdApp == key.IdApp);

        }
        /// <summary>
        /// Adds the two ints, so (2020, 1) and (2019, 2) share hash 2021 while Equals still tells
        /// them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Anno.GetHashCode() + this.IdApp.GetHashCode();
        }
    }
}
