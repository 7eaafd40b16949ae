/*
 * Holds a party's first name and company name, and builds one display name from them on each read.
 * DefaultMappings ties each property to a database column through PropertyColumnMapping. Every
 * mapping uses the same name on both sides except IdIntermediario, which reads from
 * IntermediarioPredefinito.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    public class AnagraficaNomeCognome
    {
        public string CodDitta { get; set; }

        public string Nome { get; set; }

        public string RagSoc { get; set; }

        public long IdIntermediario { get; set; }

        #region Mappings

        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
                                                                         {
                                                                             new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
                                                                             new PropertyColumnMapping("Nome", "Nome", typeof(string)),
                                                                             new PropertyColumnMapping("RagSoc", "RagSoc", typeof(string)),
                                                                             new PropertyColumnMapping("IdIntermediario", "IntermediarioPredefinito", typeof(long))
                                                                         };

        #endregion

        private string _nomeCompleto;

        /// <summary>
        /// Rebuilt from scratch on every read, so the backing field never holds a stale value.
        /// RagSoc comes first and Nome follows after one space, and an empty-string part is left
        /// out. For example, "Rossi" and "Mario" give "Rossi Mario", "" and "Mario" give "Mario",
        /// and two empty strings give "".
        /// </summary>
        public string NomeCompleto
        {
            get
            {
                this._nomeCompleto = "";
                if (RagSoc != string.Empty)
                {
                    this._nomeCompleto = RagSoc;
                }
                if (Nome != string.Empty)
                {
                    this._nomeCompleto = _nomeCompleto != string.Empty ? _nomeCompleto + " " + Nome : Nome;
                }

                return this._nomeCompleto;
            }
        }
    }
}
