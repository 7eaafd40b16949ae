/*
 * Models one row of the Racc_AddizionaliComunaliCasiParticolari table as a plain object with
 * public setters. Two static members go with it: the table name, and a map that pairs each
 * property with its column and CLR type. The class has no logic, checks or shared state of its
 * own, and every value arrives through the setters.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class RaccAddizionaliComunaliCasiParticolari
    {
        /// <summary>
        /// Expression-bodied, so each read returns the same literal. Among the shown row classes,
        /// only this one carries a table name; the others have only mappings.
        /// </summary>
        public static string TableName => "Racc_AddizionaliComunaliCasiParticolari";

        /// <summary>
        /// The four amount blocks below have one shape. Acconto730 and Saldo730 each have an int
        /// followed by two triples of Descrizione (string), MatriceSorg (int) and QuadroSorg
        /// (string), one triple tagged Con and one tagged Dich. AccontoPf and SaldoPf each have an
        /// int and a single untagged triple.
        /// </summary>
        public string CodiceEsenzione { get; set; }
        public int Acconto730 { get; set; }
        public string Acconto730ConDescrizione { get; set; }
        public int Acconto730ConMatriceSorg { get; set; }
        public string Acconto730ConQuadroSorg { get; set; }
        public string Acconto730DichDescrizione { get; set; }
        public int Acconto730DichMatriceSorg { get; set; }
        public string Acconto730DichQuadroSorg { get; set; }
        public int Saldo730 { get; set; }
        public string Saldo730ConDescrizione { get; set; }
        public int Saldo730ConMatriceSorg { get; set; }
        public string Saldo730ConQuadroSorg { get; set; }
        public string Saldo730DichDescrizione { get; set; }
        public int Saldo730DichMatriceSorg { get; set; }
        public string Saldo730DichQuadroSorg { get; set; }
        /// <summary>
        /// Id is a string here, unlike the Int32 Id in the other shown classes that have one, so
        /// any lookup or comparison on it works on text.
        /// </summary>
        public string Id { get; set; }
        public int Lunghezza { get; set; }
        public string Nome { get; set; }
        public int AccontoPf { get; set; }
        public string AccontoPfDescrizione { get; set; }
        public int AccontoPfMatriceSorg { get; set; }
        public string AccontoPfQuadroSorg { get; set; }
        public int SaldoPf { get; set; }
        public string SaldoPfDescrizione { get; set; }
        public int SaldoPfMatriceSorg { get; set; }
        public string SaldoPfQuadroSorg { get; set; }
        public string Proprieta { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// Held as an int rather than a bool, and mapped with typeof(int), so it can hold values
        /// other than 0 and 1.
        /// </summary>
        public int Visibile { get; set; }
        public string NomeProperty { get; set; }
        /// <summary>
        /// Empty, so strings start as null and ints as 0 until they are assigned.
        /// </summary>
        public RaccAddizionaliComunaliCasiParticolari()
        {
        }
        /// <summary>
        /// Has 30 entries, one per property, in declaration order. Each entry pairs a property with
        /// the column of the identical name, gives that property's own CLR type, and passes true as
        /// its last argument. A property added to the class without a matching entry here, with the
        /// same name string and type, has no column in the map.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceEsenzione", "CodiceEsenzione", typeof(string), true),
            new PropertyColumnMapping("Acconto730", "Acconto730", typeof(int), true),
            new PropertyColumnMapping("Acconto730ConDescrizione", "Acconto730ConDescrizione", typeof(string), true),
            new PropertyColumnMapping("Acconto730ConMatriceSorg", "Acconto730ConMatriceSorg", typeof(int), true),
            new PropertyColumnMapping("Acconto730ConQuadroSorg", "Acconto730ConQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("Acconto730DichDescrizione", "Acconto730DichDescrizione", typeof(string), true),
            new PropertyColumnMapping("Acconto730DichMatriceSorg", "Acconto730DichMatriceSorg",    typeof(int), true),
            new PropertyColumnMapping("Acconto730DichQuadroSorg", "Acconto730DichQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("Saldo730", "Saldo730", typeof(int), true),
            new PropertyColumnMapping("Saldo730ConDescrizione", "Saldo730ConDescrizione", typeof(string), true),
            new PropertyColumnMapping("Saldo730ConMatriceSorg", "Saldo730ConMatriceSorg", typeof(int), true),
            new PropertyColumnMapping("Saldo730ConQuadroSorg", "Saldo730ConQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("Saldo730DichDescrizione", "Saldo730DichDescrizione", typeof(string), true),
            new PropertyColumnMapping("Saldo730DichMatriceSorg", "Saldo730DichMatriceSorg", typeof(int), true),
            new PropertyColumnMapping("Saldo730DichQuadroSorg", "Saldo730DichQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(string), true),
            new PropertyColumnMapping("Lunghezza", "Lunghezza", typeof(int), true),
            new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
            new PropertyColumnMapping("AccontoPf", "AccontoPf", typeof(int), true),
            new PropertyColumnMapping("AccontoPfDescrizione", "AccontoPfDescrizione", typeof(string), true),
            new PropertyColumnMapping("AccontoPfMatriceSorg", "AccontoPfMatriceSorg", typeof(int), true),
            new PropertyColumnMapping("AccontoPfQuadroSorg", "AccontoPfQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("SaldoPf", "SaldoPf", typeof(int), true),
            new PropertyColumnMapping("SaldoPfDescrizione", "SaldoPfDescrizione", typeof(string), true),
            new PropertyColumnMapping("SaldoPfMatriceSorg", "SaldoPfMatriceSorg", typeof(int), true),
            new PropertyColumnMapping("SaldoPfQuadroSorg", "SaldoPfQuadroSorg", typeof(string), true),
            new PropertyColumnMapping("Proprieta", "Proprieta", typeof(string), true),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true),
            new PropertyColumnMapping("Visibile", "Visibile", typeof(int), true),
            new PropertyColumnMapping("NomeProperty", "NomeProperty", typeof(string), true)
        };
    }
}
