/*
 * DatoQuadro holds one text value, Valore, together with CodDitta, ModNum, Periodo and Matrice and
 * further settable fields. DefaultMappings covers only those first five properties, and ToString
 * prints the numeric fields with the value.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;

using GalmeTor.Evo.Core.Data.Mapping;
using System.Dynamic;

namespace GalmeTor.Evo.Common.Model.Dati
{
    public class DatoQuadro
    {
        /// <summary>
        /// The explicit size 5 must match the initializer count, or compilation fails. Input,
        /// Forzato, IdUL, Filtro, Mod, UserName, DataMod, ModNumSub and CasiParticolari have no
        /// entry here.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[5] {
  new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true), 
  new PropertyColumnMapping("ModNum", "ModNum", typeof(Int32), true), 
  new PropertyColumnMapping("Periodo", "Periodo", typeof(Int32), true), 
  new PropertyColumnMapping("Matrice", "Matrice", typeof(Int32), true), 
  new PropertyColumnMapping("Valore", "Valore", typeof(String), true)
        };

        public DatoQuadro()
        {
        }

        public string CodDitta { get; set; }

        public int ModNum { get; set; }

        public int Periodo { get; set; }

        public int Matrice { get; set; }
        public string Valore { get; set; }
        public bool Input { get; set; }
        public bool Forzato { get; set; }
        public int IdUL { get; set; }
        public string Filtro { get; set; }
        public bool Mod { get; set; }
        public string UserName { get; set; }
        public string DataMod { get; set; }
        public int ModNumSub { get; set; }
        public string CasiParticolari { get; set; }

        public override string ToString()
        {
            // For ModNum 3, Matrice 12, Periodo 1, ModNumSub 0 and Valore "x", this returns
            // "ModNum: 3, Matrice: 12, Periodo: 1, ModNumSub: 0, Valore: x". A null Valore prints
            // as empty text.
            return String.Format("ModNum: {0}, Matrice: {1}, Periodo: {2}, ModNumSub: {3}, Valore: {4}", ModNum, Matrice, Periodo, ModNumSub, Valore);
        }
    }
}
