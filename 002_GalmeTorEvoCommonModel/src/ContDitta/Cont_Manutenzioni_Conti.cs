/*
 * Holds one row that ties a string Conto to its own Id and to Anno, IdCont, Provenienza and
 * RegCont, and maps all six properties to same-named columns, each entry ending in true.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
  public class Cont_Manutenzioni_Conti
  {
    public int Anno { get; set; }
    public string Conto { get; set; }
    public int Id { get; set; }
    public int IdCont { get; set; }
    public int Provenienza { get; set; }
    public int RegCont { get; set; }

    public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("Conto","Conto",typeof(string),true),
			new PropertyColumnMapping("Id","Id",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("Provenienza","Provenienza",typeof(int),true),
			new PropertyColumnMapping("RegCont","RegCont",typeof(int),true)
		};
  }
}
