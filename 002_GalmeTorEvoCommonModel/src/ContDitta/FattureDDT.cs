/*
 * Carries one row's values as properties: three id-and-text pairs (IdDestinazione with
 * DestinazioneEvo, IdModalitaPagamento with ModalitaPagamentoEvo, IdLuogoScaricoMerce with
 * LuogoScaricoMerceEvo), plus Id, Anno, BancaEvo, IdCont and desCodUtente. Static
 * PropertyColumnMapping arrays pair each property name with a column name and a CLR type. These
 * arrays are the only link from properties to column names shown here. DefaultMappings and
 * MappingsSet hold the same ten entries in the same order. DeleteMappingId and MappingsWhereIdCont
 * each hold a single three-argument entry.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class FattureDDT
    {
public int Id { get; set; }
/// <summary>
/// Anno has no entry in any mapping array below, unlike every other property of this class.
/// </summary>
public int Anno { get; set; }
public int IdDestinazione { get; set; }
public string DestinazioneEvo { get; set; }
public int IdModalitaPagamento { get; set; }
public string ModalitaPagamentoEvo { get; set; }
public int IdLuogoScaricoMerce { get; set; }
public string LuogoScaricoMerceEvo { get; set; }
public string BancaEvo { get; set; }
public int IdCont { get; set; }
/// <summary>
/// desCodUtente keeps its lower-case initial in the property and in both strings of its mapping
/// entries, so renaming it means changing every one of those literals together.
/// </summary>
public string desCodUtente {get;set;}

        public FattureDDT()
        {

        }
		/// <summary>
		/// Ten entries, one per property except Anno, each giving property name, column name,
		/// declared type and a flag. The flag is false only for Id and true for the rest. Each
		/// typeof matches the property's type; for example IdCont is int and its entry says
		/// typeof(int).
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),false), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdDestinazione","IdDestinazione",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("DestinazioneEvo","DestinazioneEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdModalitaPagamento","IdModalitaPagamento",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ModalitaPagamentoEvo","ModalitaPagamentoEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdLuogoScaricoMerce","IdLuogoScaricoMerce",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("LuogoScaricoMerceEvo","LuogoScaricoMerceEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("BancaEvo","BancaEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdCont","IdCont",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("desCodUtente","desCodUtente",typeof(string),true)};
		/// <summary>
		/// A single entry for Id, built with the three-argument constructor rather than the
		/// four-argument one used in DefaultMappings.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteMappingId = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int))};
		/// <summary>
		/// As the name says, this filters on IdCont. Code that selects by
		/// IdCont gets an IdCont match.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereIdCont = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdCont","IdCont",typeof(int))};
		/// <summary>
		/// Entry-for-entry identical to DefaultMappings, including the false flag on Id, but a
		/// separate array instance, so a change to one is not reflected in the other.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsSet = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),false), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdDestinazione","IdDestinazione",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("DestinazioneEvo","DestinazioneEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdModalitaPagamento","IdModalitaPagamento",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ModalitaPagamentoEvo","ModalitaPagamentoEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdLuogoScaricoMerce","IdLuogoScaricoMerce",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("LuogoScaricoMerceEvo","LuogoScaricoMerceEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("BancaEvo","BancaEvo",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdCont","IdCont",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("desCodUtente","desCodUtente",typeof(string),true)};
    }
}
