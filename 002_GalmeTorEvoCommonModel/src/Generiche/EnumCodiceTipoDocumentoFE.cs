/*
 * Uses the document-type codes as member names, so ToString gives the code text. Values are
 * implicit from 0.
 */
namespace GalmeTor.Evo.Common.Model.Generiche
{
    public enum EnumCodiceTipoDocumentoFE
    {
        TD01,
        TD04,
        TD05,
        TD07,
        TD08,
        TD10,
        TD11,

        /// <summary>Utilizzabile solo come filtro</summary> 
        TD10eTD11,
        /// <summary>
        /// TD12 is 8 rather than 7 because the filter-only member TD10eTD11 sits before it.
        /// </summary>
        TD12,
        ESCL
    }
}
