/*
 * Holds one row keyed by IdAbbinamento that links a Raggruppamento and TipoOperazione to a
 * CausaleIva, together with AliquotaIVA, Natura, Ventilazione and the RegCont and RegSpec numbers.
 * It also exposes a static mapping array that pairs every property with a column of the same name
 * for the GalmeTor data-mapping layer.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.ContDitta; 

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Corrispettivi_RaccordoCausaleIva
    {
        public int IdAbbinamento { get; set; }

        public string Raggruppamento { get; set; } 

        public string Descrizione { get; set; } 

        public string TipoOperazione { get; set; } 

        public double AliquotaIVA { get; set; } 

        public string Natura { get; set; }

        public int Ventilazione { get; set; }

        public int RegCont { get; set; }

        public int RegSpec { get; set; }

        public string CausaleIva { get; set; }

        /// <summary>
        /// Built with nameof, so renaming a property also renames its column. The entries follow
        /// the property order and carry each property's declared type, and IdAbbinamento is the
        /// only one passing false as the last argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true,nameof(IdAbbinamento),nameof(IdAbbinamento),typeof(int),false)
			,new PropertyColumnMapping(true,nameof(Raggruppamento),nameof(Raggruppamento),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(Descrizione),nameof(Descrizione),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(TipoOperazione),nameof(TipoOperazione),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(AliquotaIVA),nameof(AliquotaIVA),typeof(double),true)
			,new PropertyColumnMapping(true,nameof(Natura),nameof(Natura),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(Ventilazione),nameof(Ventilazione),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(RegCont),nameof(RegCont),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(RegSpec),nameof(RegSpec),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(CausaleIva),nameof(CausaleIva),typeof(string),true)
        };
    }
}
