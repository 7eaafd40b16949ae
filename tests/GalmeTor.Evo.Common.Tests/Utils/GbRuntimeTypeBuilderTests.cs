/*
 * Tests GbRuntimeTypeBuilder, which emits a class at run time with the named, typed properties it
 * is given. The properties come either from descriptions or from an existing type's PropertyInfo
 * list. The built type keeps the requested name, its properties can be set and read through
 * reflection, and a null description list is rejected.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbRuntimeTypeBuilderTests
    {
        [Fact]
        public void CreateNewObject_BuildsAClassWithTheGivenProperties()
        {
            // The builder is disposed at the end of the block, and the emitted object and its type
            // are only used inside it.
            using (var builder = new GbRuntimeTypeBuilder("RigaDinamica", new List<GbRuntimePropertyInfoBuilder>
                   {
                       new GbRuntimePropertyInfoBuilder("Codice", typeof(string)),
                       new GbRuntimePropertyInfoBuilder("Importo", typeof(decimal))
                   }))
            {
                object riga = builder.CreateNewObject();
                Type tipo = riga.GetType();
                tipo.GetProperty("Codice").SetValue(riga, "A1");
                tipo.GetProperty("Importo").SetValue(riga, 12.5m);

                Assert.Equal("RigaDinamica", tipo.Name);
                Assert.Equal("A1", tipo.GetProperty("Codice").GetValue(riga));
                Assert.Equal(12.5m, tipo.GetProperty("Importo").GetValue(riga));

                // Builds a second class from the properties of the type just emitted; only the
                // presence of Importo is checked.
                var copia = new GbRuntimeTypeBuilder("RigaCopia", new List<System.Reflection.PropertyInfo>(tipo.GetProperties()));
                Assert.NotNull(copia.CompiledType.GetProperty("Importo"));
            }
        }

        [Fact]
        public void WithoutProperties_Throws()
        {
            // The cast selects the constructor taking descriptions, since a bare null would match
            // both list overloads.
            Assert.Throws<ArgumentNullException>(() => new GbRuntimeTypeBuilder("Vuota", (List<GbRuntimePropertyInfoBuilder>)null));
        }
    }
}
