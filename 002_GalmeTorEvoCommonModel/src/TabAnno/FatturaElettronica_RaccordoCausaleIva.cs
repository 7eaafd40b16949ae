/*
 * Holds one row keyed by IdAbbinamento that ties a Raggruppamento, TipoOperazione, TipoDocumento,
 * AliquotaIVA, Natura, RegFiscaleFattura and Esigibilita to a CausaleIva with its RegCont and
 * RegSpec numbers. Compared with Corrispettivi_RaccordoCausaleIva, it adds Autotrasportatore,
 * TipoDocumento, RegFiscaleFattura, Esigibilita, AltriDatiGestionali and Art73, and it has no
 * Ventilazione.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class FatturaElettronica_RaccordoCausaleIva
    {
        public int IdAbbinamento { get; set; }

        public string Raggruppamento { get; set; }

        public string Descrizione { get; set; }

        public string TipoOperazione { get; set; }

        public int Autotrasportatore { get; set; }

        public string TipoDocumento { get; set; }

        /// <summary>
        /// Stored as double and mapped with typeof(double), so a rate read back may not compare
        /// exactly equal to a decimal literal.
        /// </summary>
        public double AliquotaIVA { get; set; }

        public string Natura { get; set; }

        public string RegFiscaleFattura { get; set; }

        public string Esigibilita { get; set; }

        public int RegCont { get; set; }

        public int RegSpec { get; set; }

        public string CausaleIva { get; set; }

        public string AltriDatiGestionali { get; set; }

        public int Art73 { get; set; }

        /// <summary>
        /// Has fifteen entries, one per property in declaration order, each built with nameof so
        /// the column and property names match. IdAbbinamento is the only entry passing false as
        /// the last argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true,nameof(IdAbbinamento),nameof(IdAbbinamento),typeof(int),false)
            ,new PropertyColumnMapping(true,nameof(Raggruppamento),nameof(Raggruppamento),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(Descrizione),nameof(Descrizione),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(TipoOperazione),nameof(TipoOperazione),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(Autotrasportatore),nameof(Autotrasportatore),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(TipoDocumento),nameof(TipoDocumento),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(AliquotaIVA),nameof(AliquotaIVA),typeof(double),true)
            ,new PropertyColumnMapping(true,nameof(Natura),nameof(Natura),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(RegFiscaleFattura),nameof(RegFiscaleFattura),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(Esigibilita),nameof(Esigibilita),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(RegCont),nameof(RegCont),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(RegSpec),nameof(RegSpec),typeof(int),true)
            ,new PropertyColumnMapping(true,nameof(CausaleIva),nameof(CausaleIva),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(AltriDatiGestionali),nameof(AltriDatiGestionali),typeof(string),true)
            ,new PropertyColumnMapping(true,nameof(Art73),nameof(Art73),typeof(int),true)
        };
    }
}
