/*
 * Holds one row keyed by CodSit with a CodCau, CodTrib, CompImp and Aliq. It publishes several
 * static column-mapping arrays, value equality, and static helpers that return column-name lists
 * and a name-to-size table. Equality and hashing use the same six fields, so two rows that differ
 * only in DescAbbr, DescCod, Res, CausaleFe or TipoRitenuta count as equal and share a hash. The
 * helpers build new collections on each call, so callers may modify what they receive.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Percipienti
    {
        #region STATIC

        /// <summary>
        /// Has nine entries covering every property except CausaleFe and TipoRitenuta.
        /// DefaultMappingsV1 below is this same list extended with those two, and MappingsSet
        /// repeats these nine unchanged. CodCau is the only entry passing false as its last
        /// argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
           new PropertyColumnMapping(nameof(CodCau),nameof(CodCau),typeof(string),false)
			,new PropertyColumnMapping(nameof(DescSit),nameof(DescSit),typeof(string),true)
			,new PropertyColumnMapping(nameof(CodTrib),nameof(CodTrib),typeof(int),true)
			,new PropertyColumnMapping(nameof(CompImp),nameof(CompImp),typeof(double),true)
			,new PropertyColumnMapping(nameof(Aliq),nameof(Aliq),typeof(double),true)
			,new PropertyColumnMapping(nameof(CodSit),nameof(CodSit),typeof(int),true)
            ,new PropertyColumnMapping(nameof(DescAbbr),nameof(DescAbbr),typeof(string),true)
            ,new PropertyColumnMapping(nameof(DescCod),nameof(DescCod),typeof(string),true)
            ,new PropertyColumnMapping(nameof(Res),nameof(Res),typeof(string),true)
        };

        public static readonly PropertyColumnMapping[] DefaultMappingsV1 = new PropertyColumnMapping[]
       {
           new PropertyColumnMapping(nameof(CodCau),nameof(CodCau),typeof(string),false)
			,new PropertyColumnMapping(nameof(DescSit),nameof(DescSit),typeof(string),true)
			,new PropertyColumnMapping(nameof(CodTrib),nameof(CodTrib),typeof(int),true)
			,new PropertyColumnMapping(nameof(CompImp),nameof(CompImp),typeof(double),true)
			,new PropertyColumnMapping(nameof(Aliq),nameof(Aliq),typeof(double),true)
			,new PropertyColumnMapping(nameof(CodSit),nameof(CodSit),typeof(int),true)
            ,new PropertyColumnMapping(nameof(DescAbbr),nameof(DescAbbr),typeof(string),true)
            ,new PropertyColumnMapping(nameof(DescCod),nameof(DescCod),typeof(string),true)
            ,new PropertyColumnMapping(nameof(Res),nameof(Res),typeof(string),true)
            ,new PropertyColumnMapping(nameof(CausaleFe),nameof(CausaleFe),typeof(string),true)
            ,new PropertyColumnMapping(nameof(TipoRitenuta),nameof(TipoRitenuta),typeof(string),true)
       };

        /// <summary>
        /// DeleteMappings and MappingsWhereCodSit each hold a single CodSit entry, built with the
        /// three-argument constructor and no trailing boolean.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
           new PropertyColumnMapping(nameof(CodSit),nameof(CodSit),typeof(int))
        };

        public static readonly PropertyColumnMapping[] MappingsWhereCodSit = new PropertyColumnMapping[]
        {
           new PropertyColumnMapping(nameof(CodSit),nameof(CodSit),typeof(int))
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {      
            new PropertyColumnMapping(nameof(CodCau),nameof(CodCau),typeof(string),false)
			,new PropertyColumnMapping(nameof(DescSit),nameof(DescSit),typeof(string),true)
			,new PropertyColumnMapping(nameof(CodTrib),nameof(CodTrib),typeof(int),true)
			,new PropertyColumnMapping(nameof(CompImp),nameof(CompImp),typeof(double),true)
			,new PropertyColumnMapping(nameof(Aliq),nameof(Aliq),typeof(double),true)
			,new PropertyColumnMapping(nameof(CodSit),nameof(CodSit),typeof(int),true)
            ,new PropertyColumnMapping(nameof(DescAbbr),nameof(DescAbbr),typeof(string),true)
            ,new PropertyColumnMapping(nameof(DescCod),nameof(DescCod),typeof(string),true)
            ,new PropertyColumnMapping(nameof(Res),nameof(Res),typeof(string),true)
        };
        #endregion

        public string CodCau { get; set; }

        public string DescSit { get; set; }

        public int CodTrib { get; set; }

        public double CompImp { get; set; }

        public double Aliq { get; set; }

        public int CodSit { get; set; }

        public string DescAbbr { get; set; }

        public string DescCod { get; set; }

        public string Res { get; set; }

        public string CausaleFe { get; set; }

        public string TipoRitenuta { get; set; }

        /// <summary>
        /// Leaves out DescSit, DescAbbr and DescCod. A null string interpolates as empty, so a row
        /// with CodSit 3 and a null Res prints "CodSit: 3 Res:  CodCau: ...".
        /// </summary>
        public override string ToString()
        {
            return $"CodSit: {CodSit} Res: {Res} CodCau: {CodCau} " +
                   $"CodTrib: {CodTrib} CompImp: {CompImp} Aliq: {Aliq} CausaleFe: {CausaleFe} TipoRitenuta: {TipoRitenuta}";
        }

        /// <summary>
        /// Compares CodCau, CodSit, DescSit, CodTrib, CompImp and Aliq. Strings compare ordinally
        /// with two nulls counting as equal, and doubles compare with ==. A null other throws, so
        /// call this only after the checks in the public override.
        /// </summary>
        protected bool Equals(Percipienti other)
        {
            return String.Equals(CodCau, other.CodCau) && CodSit == other.CodSit && String.Equals(DescSit, other.DescSit)
                && CodTrib == other.CodTrib && CompImp == other.CompImp && Aliq == other.Aliq;
        }

        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a derived class never equals a plain
            // Percipienti, even when every field is identical.
            if (obj.GetType() != GetType()) return false;
            return Equals((Percipienti) obj);
        }

        /// <summary>
        /// Folds the six fields that Equals compares using multiply-by-397 and XOR; the fold is
        /// seeded with CodSit, and CodSit is mixed in again later. Overflow wraps silently in the
        /// default unchecked context. Every input is a settable property, so changing one on an
        /// instance already used as a dictionary key or set member leaves that instance stored
        /// under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            // ReSharper disable NonReadonlyMemberInGetHashCode
            var hashCode = CodSit;
            hashCode = (hashCode*397) ^ (CodCau != null ? CodCau.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (DescSit != null ? DescSit.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ CodSit;
            hashCode = (hashCode*397) ^ CodTrib;
            hashCode = (hashCode*397) ^ CompImp.GetHashCode();
            hashCode = (hashCode*397) ^ Aliq.GetHashCode();
            // ReSharper restore NonReadonlyMemberInGetHashCode

            return hashCode;
        }

        public static List<string> GetListaColonneVisibili()
        {
            var listaColonne = new List<string>();

            listaColonne.Add(nameof(CodCau));
            listaColonne.Add(nameof(DescSit));
            listaColonne.Add(nameof(CodTrib));
            listaColonne.Add(nameof(CompImp));
            listaColonne.Add(nameof(Aliq));
            listaColonne.Add(nameof(CodSit));

            return listaColonne;
        }

        public static Dictionary<string, short> GetDicColonneDimensioni()
        {
            var dicColonne = new Dictionary<string, short>();

            // Keys are upper-cased names, such as "CODCAU" mapped to 50 and "DESCSIT" to 450, so
            // lookups must use upper case, unlike the mixed-case names returned by the two list
            // helpers.
            dicColonne.Add(nameof(CodCau).ToUpper(), 50);
            dicColonne.Add(nameof(DescSit).ToUpper(), 450);
            dicColonne.Add(nameof(CodTrib).ToUpper(), 150);
            dicColonne.Add(nameof(CompImp).ToUpper(), 150);
            dicColonne.Add(nameof(Aliq).ToUpper(), 100);
            dicColonne.Add(nameof(CodSit).ToUpper(), 60);

            return dicColonne;
        }

        public static List<string> GetListaColonneModificabili()
        {
            var listaColonne = new List<string>();

            // Returns three names, DescSit, CompImp and Aliq, all of which also appear in the list
            // from GetListaColonneVisibili.
            listaColonne.Add(nameof(DescSit));
            listaColonne.Add(nameof(CompImp));
            listaColonne.Add(nameof(Aliq));

            return listaColonne;
        }
    }
}
