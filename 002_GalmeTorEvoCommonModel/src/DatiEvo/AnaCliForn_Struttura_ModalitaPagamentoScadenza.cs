/*
 * Holds one schedule line with Giorni, FineMese and PercentualeTotale, linked to a parent by
 * IdAnaCliForn_Struttura_ModalitaPagamento and by a Guid. Here equality includes Id along with the
 * schedule fields and UtenteModifica, and == and != are overloaded to use it, so comparing two
 * instances with == tests values, not references. IsDaSalvare reports whether the line has an Id
 * or a parent id. The DataModifica getter floors dates to 1 January 1900.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
   [Serializable]
   public class AnaCliForn_Struttura_ModalitaPagamentoScadenza
   {
      private DateTime dataModifica;
      public DateTime DataModifica
      {
		     // Reading replaces any value below 1900-01-01 in the field, so a fresh object's
		     // DateTime.MinValue becomes the floor on first read.
		     get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
		     set { dataModifica = value; }
      }

      public int Eliminato { get; set; }
      public int Default { get; set; }
      public int FineMese { get; set; }
      public int Giorni { get; set; }
      public int Id { get; set; }
      public int IdAnaCliForn_Struttura_ModalitaPagamento { get; set; }
      public Guid IdAnaCliForn_Struttura_ModalitaPagamento_Guid { get; set; }

      public double PercentualeTotale { get; set; }
      public string UtenteModifica { get; set; }
      public Guid Guid { get; set; }

      /// <summary>
      /// Example: a new line with Id 0 and parent id 7 gives true, while one with both at 0 gives
      /// false. Assigned values are discarded.
      /// </summary>
      public bool IsDaSalvare { get { return this.Id > 0 || this.IdAnaCliForn_Struttura_ModalitaPagamento > 0; } set { } }

      #region Metodi di comparazione

      /// <summary>
      /// Compares Eliminato, FineMese, Giorni, Id, the parent int id, PercentualeTotale and
      /// UtenteModifica. Default, DataModifica and both Guids are ignored, so two lines that differ
      /// only there are equal. PercentualeTotale uses double.Equals, under which NaN equals NaN.
      /// </summary>
      protected bool Equals(AnaCliForn_Struttura_ModalitaPagamentoScadenza other)
      {
         return
             Eliminato == other.Eliminato &&
             FineMese == other.FineMese &&
             Giorni == other.Giorni &&
             Id == other.Id &&
             IdAnaCliForn_Struttura_ModalitaPagamento == other.IdAnaCliForn_Struttura_ModalitaPagamento &&
             PercentualeTotale.Equals(other.PercentualeTotale) &&
             string.Equals(UtenteModifica, other.UtenteModifica);
      }

      /// <summary>
      /// Null gives false and the same reference gives true. The exact runtime types must match
      /// before the typed Equals runs.
      /// </summary>
      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj)) return false;
         if (ReferenceEquals(this, obj)) return true;
         if (obj.GetType() != this.GetType()) return false;
         return Equals((AnaCliForn_Struttura_ModalitaPagamentoScadenza)obj);
      }

      public override int GetHashCode()
      {
         unchecked
         {
            // Seeds with Eliminato, then folds in the fields Equals compares, in the same order,
            // multiplying by 397 and XORing; unchecked lets overflow wrap. Because Id and the
            // other compared fields are settable, the hash changes when they change. An object
            // already stored in a hash-based collection can then no longer be found by lookup.
            int hashCode = this.Eliminato;
            hashCode = (hashCode * 397) ^ this.FineMese;
            hashCode = (hashCode * 397) ^ this.Giorni;
            hashCode = (hashCode * 397) ^ this.Id;
            hashCode = (hashCode * 397) ^ this.IdAnaCliForn_Struttura_ModalitaPagamento;
            hashCode = (hashCode * 397) ^ this.PercentualeTotale.GetHashCode();
            hashCode = (hashCode * 397) ^ (this.UtenteModifica != null ? this.UtenteModifica.GetHashCode() : 0);
            return hashCode;
         }
      }

      /// <summary>
      /// The two-argument Equals here is the static object.Equals: null == null is true, one null
      /// gives false, and otherwise it calls the override above. Writing left == right inside this
      /// operator would call the operator again and recurse.
      /// </summary>
      public static bool operator ==(AnaCliForn_Struttura_ModalitaPagamentoScadenza left, AnaCliForn_Struttura_ModalitaPagamentoScadenza right)
      {
         return Equals(left, right);
      }

      /// <summary>
      /// Defined as the negation of the same call, so != always gives the opposite of ==.
      /// </summary>
      public static bool operator !=(AnaCliForn_Struttura_ModalitaPagamentoScadenza left, AnaCliForn_Struttura_ModalitaPagamentoScadenza right)
      {
         return !Equals(left, right);
      }
      #endregion Metodi di comparazione

      /// <summary>
      /// Lists the nine stored properties. Guid, the parent Guid and IsDaSalvare have no entry.
      /// </summary>
      public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping(true, "Default", "Default", typeof(Int32), true),
            new PropertyColumnMapping("FineMese", "FineMese", typeof(Int32), true), 
            new PropertyColumnMapping("Giorni", "Giorni", typeof(Int32), true), 
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("IdAnaCliForn_Struttura_ModalitaPagamento", "IdAnaCliForn_Struttura_ModalitaPagamento", typeof(Int32), true), 
            new PropertyColumnMapping("PercentualeTotale", "PercentualeTotale", typeof(Double), true), 
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
        };

      public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

      /// <summary>
      /// Same nine entries as DefaultMappings in the same order, as a separate array.
      /// </summary>
      public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping(true, "Default", "Default", typeof(Int32), true),
            new PropertyColumnMapping("FineMese", "FineMese", typeof(Int32), true), 
            new PropertyColumnMapping("Giorni", "Giorni", typeof(Int32), true), 
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("IdAnaCliForn_Struttura_ModalitaPagamento", "IdAnaCliForn_Struttura_ModalitaPagamento", typeof(Int32), true), 
            new PropertyColumnMapping("PercentualeTotale", "PercentualeTotale", typeof(Double), true), 
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
        };

      /// <summary>
      /// Holds only Id, the same content as DeleteMappings.
      /// </summary>
      public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

   }
}
