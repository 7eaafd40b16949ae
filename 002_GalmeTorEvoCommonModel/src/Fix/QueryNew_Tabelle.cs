/*
 * Holds seven settable properties and, unlike Maschera and Messaggi, declares no
 * PropertyColumnMapping arrays, since its Mapping region is empty.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.Fix
{
  public class QueryNew_Tabelle
    {
      public  string TipoTab { get; set;}
      public  int IdTab { get; set;}
      public  string Tabella { get; set;}
      public  bool WAnno { get; set;}
      public  bool WDA { get; set;}
      public  string FiltroAnno { get; set;}
      public  string NomeDB { get; set;}
    
     #region Mapping
     #endregion
    }
}
