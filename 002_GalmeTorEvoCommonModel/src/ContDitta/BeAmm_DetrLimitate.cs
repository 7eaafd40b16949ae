/*
 * Describes one row of the Amm_DetrLimitate table as a plain object. The class attribute names the
 * table and Id carries the primary key flag. DefaultMappings pairs every property with a column of
 * the same name and the property's CLR type.
 */
using System.Data.SqlTypes;
using System.Windows.Forms;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [DBObjectAttribute(Schema = "", TableName = "Amm_DetrLimitate")]
    public class BeAmm_DetrLimitate
    {
        /// <summary>
        /// Id is declared short and tagged with a SqlType of SmallInt, so the attribute, the
        /// property and its typeof(short) entry in DefaultMappings all describe the same 16-bit
        /// key.
        /// </summary>
        [PrimaryKey()]
        [DBPropertyAttribute("SqlType", Value = "SmallInt")]
        public short Id { get; set; }

        public string Descrizione { get; set; }

       public decimal ImportoDed { get; set; }

       public decimal PercDed { get; set; }

       public decimal ImportoMass { get; set; }

       /// <summary>
       /// The three _SuperAmmTo decimals sit beside ImportoDed, PercDed and ImportoMass as separate
       /// columns, each with its own mapping entry.
       /// </summary>
       public decimal ImportoDed_SuperAmmTo { get; set; }

       public decimal PercDed_SuperAmmTo { get; set; }

       public decimal ImportoMass_SuperAmmTo { get; set; }

       public short SuperAmmTo { get; set; }

      /// <summary>
      /// Lists all nine properties in declaration order, with each column name equal to its
      /// property name. The names are plain strings, so renaming a property does not update its
      /// entry here.
      /// </summary>
      public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
			{
          new PropertyColumnMapping("Id", "Id", typeof(short), true),
          new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
          new PropertyColumnMapping("ImportoDed", "ImportoDed", typeof(decimal), true),
          new PropertyColumnMapping("PercDed", "PercDed", typeof(decimal), true),
          new PropertyColumnMapping("ImportoMass", "ImportoMass", typeof(decimal), true),
          new PropertyColumnMapping("ImportoDed_SuperAmmTo", "ImportoDed_SuperAmmTo", typeof(decimal), true),
          new PropertyColumnMapping("PercDed_SuperAmmTo", "PercDed_SuperAmmTo", typeof(decimal), true),
          new PropertyColumnMapping("ImportoMass_SuperAmmTo", "ImportoMass_SuperAmmTo", typeof(decimal), true),
          new PropertyColumnMapping("SuperAmmTo", "SuperAmmTo", typeof(short), true),
			 };
    }
}
