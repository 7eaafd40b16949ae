/*
 * Tests the reflection-based comparison extensions. GbEqualsV1 reports which properties differ,
 * descends into nested objects and list items, and accepts property names to ignore.
 * GbGetHashCodeV1 and the obsolete GbEquals and GbGetHashCode are checked alongside it. Confronto
 * mixes strings, nullable and plain dates and decimals, a nested TipiVoce and a list, plus two
 * properties skipped by equality only or by hashing only. Nuovo builds a fresh identical instance
 * on each call, so a change to one never reaches the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Attribute;
using GalmeTor.Evo.Common.Utils.Comparer;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbInstanceComparerTests
    {
        public class Confronto
        {
            public string Nome { get; set; }
            public decimal? Importo { get; set; }
            public DateTime Data { get; set; }
            public DateTime? Scadenza { get; set; }
            public TipiVoce Voce { get; set; }
            public List<TipiVoce> Righe { get; set; } = new List<TipiVoce>();

            /// <summary>
            /// Left out of equality only, so it still changes the hash.
            /// </summary>
            [GbEqualsSkipProperty(MethodToSkip.Equals)]
            public string Commento { get; set; }

            /// <summary>
            /// Left out of the hash only, so two unequal objects can still share a hash.
            /// </summary>
            [GbEqualsSkipProperty(MethodToSkip.HashCode)]
            public int Versione { get; set; }
        }

        private static Confronto Nuovo()
        {
            return new Confronto
            {
                Nome = "Rossi",
                Importo = 10m,
                Data = new DateTime(2024, 3, 1),
                Scadenza = new DateTime(2024, 4, 1),
                Voce = new TipiVoce { Codice = "V", Importo = 1m },
                Righe = { new TipiVoce { Codice = "R1" }, new TipiVoce { Codice = "R2" } }
            };
        }

        [Fact]
        public void GbEqualsV1_ListsTheDifferingProperties()
        {
            var a = Nuovo();
            var b = Nuovo();
            Assert.True(a.GbEqualsV1(b).AreEquals);

            b.Nome = "Bianchi";
            b.Voce.Importo = 2m;
            b.Righe[1].Codice = "RX";
            var risposta = a.GbEqualsV1(b);

            Assert.False(risposta.AreEquals);
            // Nested differences are reported by inner property name: the changed list item shows
            // up as Codice, while the nested Importo change is reported as Voce. The order is not
            // fixed, so the names are sorted before comparing.
            Assert.Equal(new[] { "Codice", "Nome", "Voce" }, risposta.DifferentProperties.Select(d => d.PropertyName).OrderBy(n => n));
            var nome = risposta.DifferentProperties.Single(d => d.PropertyName == "Nome");
            Assert.Equal("Rossi", nome.PropertyValueA);
            Assert.Equal("Bianchi", nome.PropertyValueB);

            // Passing the three reported names as ignored makes the same pair compare equal.
            Assert.True(a.GbEqualsV1(b, "Nome", "Voce", "Codice").AreEquals);

            b.Righe.RemoveAt(0);
            // A length mismatch in Righe is reported as one difference flagged DifferentCount,
            // with no per-item Codice entry, even though Codice is no longer ignored.
            Assert.True(a.GbEqualsV1(b, "Nome", "Voce").DifferentProperties.Single().DifferentCount);
        }

        [Fact]
        public void SkipAttribute_LeavesAPropertyOutOfEqualsOrOfTheHash()
        {
            var a = Nuovo();
            var b = Nuovo();

            b.Commento = "diverso";
            // Commento is skipped by equality but not by hashing, so the pair is equal yet hashes
            // differently; the obsolete pair behaves the same way.
            Assert.True(a.GbEqualsV1(b).AreEquals);
            Assert.NotEqual(a.GbGetHashCodeV1(), b.GbGetHashCodeV1());
#pragma warning disable CS0618
            Assert.True(a.GbEquals(b).AreEquals);
            Assert.NotEqual(a.GbGetHashCode(), b.GbGetHashCode());
#pragma warning restore CS0618

            b.Commento = null;
            b.Versione = 7;
            // Versione is the reverse case: it counts for equality but is left out of the hash.
            Assert.False(a.GbEqualsV1(b).AreEquals);
            Assert.Equal(a.GbGetHashCodeV1(), b.GbGetHashCodeV1());
#pragma warning disable CS0618
            Assert.False(a.GbEquals(b).AreEquals);
            Assert.Equal(a.GbGetHashCode(), b.GbGetHashCode());
#pragma warning restore CS0618
        }

        [Fact]
        public void EmptyValues_NullableDefaultsAndOldDatesCountAsEmpty()
        {
            var a = Nuovo();
            var b = Nuovo();
            a.Importo = 0m;
            b.Importo = null;
            a.Nome = null;
            b.Nome = "";
            a.Scadenza = new DateTime(1900, 1, 1);
            b.Scadenza = null;
            a.Data = DateTime.MinValue;
            b.Data = new DateTime(1899, 12, 31);

            // GbEqualsV1 treats zero and null decimals, null and empty strings, and old dates and
            // null as one empty value. That makes the pair equal with matching hashes.
            Assert.True(a.GbEqualsV1(b).AreEquals);
            Assert.Equal(a.GbGetHashCodeV1(), b.GbGetHashCodeV1());

#pragma warning disable CS0618
            var vecchio = a.GbEquals(b);
#pragma warning restore CS0618
            // The obsolete GbEquals is stricter: it still separates 0 from null and an old date
            // from null, but it accepts the null/empty strings and the two old Data values.
            Assert.Equal(new[] { "Importo", "Scadenza" }, vecchio.DifferentProperties.Select(d => d.PropertyName).OrderBy(n => n));

            // One day past the date that DateTimeEquals treats as empty, b.Data now counts as a
            // real value and differs.
            b.Data = new DateTime(1900, 1, 2);
            Assert.False(a.GbEqualsV1(b).AreEquals);
            Assert.True(new DateTime(1900, 1, 1).DateTimeEquals(DateTime.MinValue));
            Assert.False(((DateTime?)new DateTime(2024, 1, 1)).NullableDateTimeEquals(null));
        }

        [Fact]
        public void NullObjects_AreEqualOnlyToNull()
        {
            // Two nulls are equal, a null against an object is not, and a null hashes to zero.
            Assert.True(((object)null).GbEqualsV1(null).AreEquals);
            Assert.False(Nuovo().GbEqualsV1(null).AreEquals);
            Assert.Equal(0, ((object)null).GbGetHashCodeV1());
        }
    }
}
