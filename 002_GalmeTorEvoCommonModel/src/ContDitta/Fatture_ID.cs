/*
 * Carries seven properties, three strings and four ints, paired one-for-one with columns in a
 * single DefaultMappings array. Every entry passes true, Id included, and no insert or delete
 * arrays are declared.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class Fatture_ID
    {
public string NomeCampo { get; set; }
public int Progressivo { get; set; }
public string CodAtt { get; set; }
public int RegimeCont { get; set; }
public int IdCont { get; set; }
public int Id { get; set; }
public string NomeTabella { get; set; }

        public Fatture_ID()
        {

        }
		/// <summary>
		/// Entry order follows declaration order, with Id sixth and NomeTabella last, and each
		/// typeof matches its property's declared type.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NomeCampo","NomeCampo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Progressivo","Progressivo",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("CodAtt","CodAtt",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RegimeCont","RegimeCont",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdCont","IdCont",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NomeTabella","NomeTabella",typeof(string),true)};
	}
}
