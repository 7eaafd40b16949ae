/*
 * Holds 45 auto-properties in repeating groups. Acconto730 and Saldo730 each have Con and Dich
 * subgroups, AccontoPf and SaldoPf each have one subgroup, and every subgroup holds a Descrizione,
 * MatriceDest/MatriceSorg ints and QuadroDest/QuadroSorg strings. Alongside these are Id,
 * Lunghezza, Nome, Proprieta, Tipo, Visibile, NomeProperty and four AttSport matrix ints.
 * TableName gives Racc_AddizionaliComunali, and DefaultMappings lists all 45 properties in
 * declaration order.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class RaccAddizionaliComunali
    {
        /// <summary>
        /// Static, fixed literal, available without an instance.
        /// </summary>
        public static string TableName
        {
            get { return "Racc_AddizionaliComunali"; }
        }

        #region proprietà

        /// <summary>
        /// Acconto730 is a lone int ahead of its Con and Dich subgroups. Each subgroup has the same
        /// five fields, pairing Sorg with Dest for both Matrice and Quadro.
        /// </summary>
        public int Acconto730
        { get; set; }
        /// <summary>
        /// Nothing requires a Sorg value to come with its Dest partner. Either can stay at its
        /// default (0 or null) while the other is set.
        /// </summary>
        public string Acconto730ConDescrizione
        { get; set; }
        public int Acconto730ConMatriceDest
        { get; set; }
        public int Acconto730ConMatriceSorg
        { get; set; }
        public string Acconto730ConQuadroDest
        { get; set; }
        public string Acconto730ConQuadroSorg
        { get; set; }
        /// <summary>
        /// The Dich subgroup mirrors Con field for field. DefaultMappings is written out by hand
        /// rather than built from the properties, so adding a field to either subgroup also needs a
        /// new entry there.
        /// </summary>
        public string Acconto730DichDescrizione
        { get; set; }
        public int Acconto730DichMatriceDest
        { get; set; }
        public int Acconto730DichMatriceSorg
        { get; set; }
        public string Acconto730DichQuadroDest
        { get; set; }
        public string Acconto730DichQuadroSorg
        { get; set; }
        /// <summary>
        /// Saldo730 repeats the Acconto730 layout exactly: a lone int, then Con and Dich subgroups
        /// of five fields each.
        /// </summary>
        public int Saldo730
        { get; set; }
        public string Saldo730ConDescrizione
        { get; set; }
        public int Saldo730ConMatriceDest
        { get; set; }
        public int Saldo730ConMatriceSorg
        { get; set; }
        public string Saldo730ConQuadroDest
        { get; set; }
        public string Saldo730ConQuadroSorg
        { get; set; }
        public string Saldo730DichDescrizione
        { get; set; }
        public int Saldo730DichMatriceDest
        { get; set; }
        public int Saldo730DichMatriceSorg
        { get; set; }
        public string Saldo730DichQuadroDest
        { get; set; }
        public string Saldo730DichQuadroSorg
        { get; set; }

        /// <summary>
        /// Id is a string and Lunghezza an int. These two and Nome sit between the 730 groups and
        /// the Pf groups, and DefaultMappings keeps that same position.
        /// </summary>
        public string Id
        { get; set; }
        public int Lunghezza
        { get; set; }
        public string Nome
        { get; set; }

        /// <summary>
        /// AccontoPf has no Con/Dich split: one subgroup with Descrizione, MatriceDest,
        /// MatriceSorg, QuadroDest and QuadroSorg.
        /// </summary>
        public int AccontoPf
        { get; set; }
        public string AccontoPfDescrizione
        { get; set; }
        public int AccontoPfMatriceDest
        { get; set; }
        public int AccontoPfMatriceSorg
        { get; set; }
        public string AccontoPfQuadroDest
        { get; set; }
        public string AccontoPfQuadroSorg
        { get; set; }

        /// <summary>
        /// SaldoPf mirrors AccontoPf, field for field, with the same types.
        /// </summary>
        public int SaldoPf
        { get; set; }
        public string SaldoPfDescrizione
        { get; set; }
        public int SaldoPfMatriceDest
        { get; set; }
        public int SaldoPfMatriceSorg
        { get; set; }
        public string SaldoPfQuadroDest
        { get; set; }

        public string SaldoPfQuadroSorg
        { get; set; }
        /// <summary>
        /// Proprieta and NomeProperty are separate string properties, and nothing here links their
        /// values.
        /// </summary>
        public string Proprieta
        { get; set; }
        public string Tipo
        { get; set; }

        /// <summary>
        /// The AttSport fields add only Matrice ints, without Descrizione or Quadro, and only for
        /// Saldo730's Dich and Con subgroups. Acconto730 and the Pf groups have none.
        /// </summary>
        public int Saldo730DichAttSportMatriceSorg
        { get; set; }
        public int Saldo730DichAttSportMatriceDest
        { get; set; }
        public int Saldo730ConAttSportMatriceSorg
        { get; set; }

        public int Saldo730ConAttSportMatriceDest
        { get; set; }

        /// <summary>
        /// Visibile is an int, not a bool, so any integer can be stored. Code reading it decides
        /// which values count as visible.
        /// </summary>
        public int Visibile
        { get; set; }

        public string NomeProperty
        { get; set; }

        #endregion proprietà

        /// <summary>
        /// Leaves every int at 0 and every string at null.
        /// </summary>
        public RaccAddizionaliComunali()
        {
        }

        /// <summary>
        /// Has 45 entries in declaration order, each repeating the property name twice with the
        /// property's own type and true. A property added to the class without an entry here is
        /// absent from whatever reads this array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Acconto730","Acconto730", typeof(int),true),
            new PropertyColumnMapping("Acconto730ConDescrizione","Acconto730ConDescrizione", typeof(string),true),
            new PropertyColumnMapping("Acconto730ConMatriceDest","Acconto730ConMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Acconto730ConMatriceSorg","Acconto730ConMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Acconto730ConQuadroDest","Acconto730ConQuadroDest", typeof(string),true),
            new PropertyColumnMapping("Acconto730ConQuadroSorg","Acconto730ConQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("Acconto730DichDescrizione","Acconto730DichDescrizione", typeof(string),true),
            new PropertyColumnMapping("Acconto730DichMatriceDest","Acconto730DichMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Acconto730DichMatriceSorg","Acconto730DichMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Acconto730DichQuadroDest","Acconto730DichQuadroDest", typeof(string),true),
            new PropertyColumnMapping("Acconto730DichQuadroSorg","Acconto730DichQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("Saldo730","Saldo730", typeof(int),true),
            new PropertyColumnMapping("Saldo730ConDescrizione","Saldo730ConDescrizione", typeof(string),true),
            new PropertyColumnMapping("Saldo730ConMatriceDest","Saldo730ConMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Saldo730ConMatriceSorg","Saldo730ConMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Saldo730ConQuadroDest","Saldo730ConQuadroDest", typeof(string),true),
            new PropertyColumnMapping("Saldo730ConQuadroSorg","Saldo730ConQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("Saldo730DichDescrizione","Saldo730DichDescrizione", typeof(string),true),
            new PropertyColumnMapping("Saldo730DichMatriceDest","Saldo730DichMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Saldo730DichMatriceSorg","Saldo730DichMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Saldo730DichQuadroDest","Saldo730DichQuadroDest", typeof(string),true),
            new PropertyColumnMapping("Saldo730DichQuadroSorg","Saldo730DichQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("Id","Id", typeof(string),true),
            new PropertyColumnMapping("Lunghezza","Lunghezza", typeof(int),true),
            new PropertyColumnMapping("Nome","Nome", typeof(string),true),
            new PropertyColumnMapping("AccontoPf","AccontoPf", typeof(int),true),
            new PropertyColumnMapping("AccontoPfDescrizione","AccontoPfDescrizione", typeof(string),true),
            new PropertyColumnMapping("AccontoPfMatriceDest","AccontoPfMatriceDest", typeof(int),true),
            new PropertyColumnMapping("AccontoPfMatriceSorg","AccontoPfMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("AccontoPfQuadroDest","AccontoPfQuadroDest", typeof(string),true),
            new PropertyColumnMapping("AccontoPfQuadroSorg","AccontoPfQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("SaldoPf","SaldoPf", typeof(int),true),
            new PropertyColumnMapping("SaldoPfDescrizione","SaldoPfDescrizione", typeof(string),true),
            new PropertyColumnMapping("SaldoPfMatriceDest","SaldoPfMatriceDest", typeof(int),true),
            new PropertyColumnMapping("SaldoPfMatriceSorg","SaldoPfMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("SaldoPfQuadroDest","SaldoPfQuadroDest", typeof(string),true),
            new PropertyColumnMapping("SaldoPfQuadroSorg","SaldoPfQuadroSorg", typeof(string),true),
            new PropertyColumnMapping("Proprieta","Proprieta", typeof(string),true),
            new PropertyColumnMapping("Tipo","Tipo", typeof(string),true),
            new PropertyColumnMapping("Saldo730DichAttSportMatriceSorg","Saldo730DichAttSportMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Saldo730DichAttSportMatriceDest","Saldo730DichAttSportMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Saldo730ConAttSportMatriceSorg","Saldo730ConAttSportMatriceSorg", typeof(int),true),
            new PropertyColumnMapping("Saldo730ConAttSportMatriceDest","Saldo730ConAttSportMatriceDest", typeof(int),true),
            new PropertyColumnMapping("Visibile","Visibile", typeof(int),true),
            new PropertyColumnMapping("NomeProperty","NomeProperty", typeof(string),true)
        };
    }
}
