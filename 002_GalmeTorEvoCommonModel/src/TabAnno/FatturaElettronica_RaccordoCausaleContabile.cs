/*
 * Holds one row keyed by IdAbbinamento that combines TipoOperazione, TipoDocumento, Descrizione,
 * CausaleGb, RegCont, Conto, CausalePrestazione, Natura and Esigibilita with a set of int columns.
 * The static DefaultMappings array pairs each of the nineteen properties with a column of the same
 * name and type for the GalmeTor mapping layer. The class holds no logic of its own and is filled
 * and read through those mappings.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class FatturaElettronica_RaccordoCausaleContabile
    {
        public int IdAbbinamento { get; set; }

        public string TipoOperazione { get; set; }

        public string CausaleGb { get; set; }

        /// <summary>
        /// RegCont is a string here, while both IVA link classes in this namespace declare it as
        /// int. Its mapping entry uses typeof(string) to match.
        /// </summary>
        public string RegCont { get; set; }

        public string Descrizione { get; set; }

        public string TipoDocumento { get; set; }

        public int Autotrasportatore { get; set; }

        public int CespitiMateriali { get; set; }

        public int CespitiImmateriali { get; set; }

        public int CessioneBeniAmmortizzabili { get; set; }

        public string Conto { get; set; }

        public int ClienteIntra { get; set; }

        public int ClienteExtra { get; set; }

        /// <summary>
        /// IsPercipiente is an int despite the Is prefix, and its mapping declares typeof(int), so
        /// its values are handled as integers, not booleans.
        /// </summary>
        public int IsPercipiente { get; set; }

        public string CausalePrestazione { get; set; }

        public int CassaPrevProfOrGestSep { get; set; }

        public int CodiceRipartizione { get; set; }

        public string Natura { get; set; }

        public string Esigibilita { get; set; }

        /// <summary>
        /// Every entry uses nameof for both the property and the column, so the two names stay
        /// identical. When adding a property, add an entry whose typeof matches it, as every
        /// existing entry does. IdAbbinamento is the only entry whose last argument is false.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true,nameof(IdAbbinamento),nameof(IdAbbinamento),typeof(int),false)
			,new PropertyColumnMapping(true,nameof(TipoOperazione),nameof(TipoOperazione),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(CausaleGb),nameof(CausaleGb),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(RegCont),nameof(RegCont),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(Descrizione),nameof(Descrizione),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(TipoDocumento),nameof(TipoDocumento),typeof(string),true)
			,new PropertyColumnMapping(true,nameof(Autotrasportatore),nameof(Autotrasportatore),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(CespitiMateriali),nameof(CespitiMateriali),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(CespitiImmateriali),nameof(CespitiImmateriali),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(CessioneBeniAmmortizzabili),nameof(CessioneBeniAmmortizzabili),typeof(int),true)
			,new PropertyColumnMapping(true,nameof(Conto),nameof(Conto),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(ClienteIntra),nameof(ClienteIntra),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(ClienteExtra),nameof(ClienteExtra),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(IsPercipiente),nameof(IsPercipiente),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(CausalePrestazione),nameof(CausalePrestazione),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(CassaPrevProfOrGestSep),nameof(CassaPrevProfOrGestSep),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(CodiceRipartizione),nameof(CodiceRipartizione),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(Natura),nameof(Natura),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(Esigibilita),nameof(Esigibilita),typeof(string),true)
        };
    }
}
