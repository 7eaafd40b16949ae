/*
 * Checks that PropertyTagException names the repeated Tag value at the start of its message and
 * keeps the given controls, in order, in ControlList.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeTor.Evo.Common.Utils;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class PropertyTagExceptionTests
    {
        [Fact]
        public void Message_NamesTheRepeatedTag_AndTheControlsTravelWithIt()
        {
            using (var uno = new TextBox { Name = "txtUno", Tag = "Codice" })
            using (var due = new TextBox { Name = "txtDue", Tag = "Codice" })
            {
                var ex = new PropertyTagException("Codice", new List<Control> { uno, due });

                Assert.StartsWith("Il PropertyTag \"Codice\" è stata usata più di una volta.", ex.Message);
                // The names are compared in list order, so the exception must keep the order it
                // was given.
                Assert.Equal(new[] { "txtUno", "txtDue" }, ex.ControlList.ConvertAll(c => c.Name));
            }
        }
    }
}
