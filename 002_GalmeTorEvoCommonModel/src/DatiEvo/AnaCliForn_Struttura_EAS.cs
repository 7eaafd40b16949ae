/*
 * Holds one coded entry (Codice, Descrizione) with Ordine, Default, Eliminato and audit fields,
 * plus static arrays of column mappings. The DataModifica getter raises any value before 1 January
 * 1900 to that date and stores it, so an unset timestamp reads as 1900-01-01. The class does not
 * override Equals or ==, so instances compare by reference.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
   public class AnaCliForn_Struttura_EAS
   {
      private DateTime dataModifica;
      public DateTime DataModifica
      {
		     // The floor is written back into the field on read, so a single getter call changes
		     // the object's state. For example, a new object's DateTime.MinValue becomes
		     // 1900-01-01.
		     get { if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900"); return dataModifica; }
		     set { dataModifica = value; }
      }

      public string Codice { get; set; }
      public string Descrizione { get; set; }
      public int Eliminato { get; set; }
      public int Default { get; set; }
      public int Id { get; set; }
      public int Ordine { get; set; }
      public string UtenteModifica { get; set; }

      /// <summary>
      /// Lists the eight properties. Default is the one entry built with the constructor overload
      /// that takes a leading bool.
      /// </summary>
      public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Codice", "Codice", typeof(String), true), 
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping(true, "Default", "Default", typeof(Int32), true),
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true), 
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
        };

      public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

      public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int32)), 
        };

      /// <summary>
      /// Same eight entries as DefaultMappings in the same order, as a separate array.
      /// </summary>
      public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true), 
            new PropertyColumnMapping("Codice", "Codice", typeof(String), true), 
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(Int32), true), 
            new PropertyColumnMapping(true, "Default", "Default", typeof(Int32), true),
            new PropertyColumnMapping("Id", "Id", typeof(Int32), true), 
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true), 
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(String), true), 
        };

   }
}
