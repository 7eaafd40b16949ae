/*
 * Covers the colour and font helpers. GetColorFromVb6 turns a packed integer into an opaque Color,
 * the GB palette aliases resolve to their base colours, and the GbFont factories build fonts at
 * the given size with the given style flags combined.
 */
using System;
using System.Drawing;
using GalmeTor.Evo.Common.Configuration.Param;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Configuration
{
    public class GbColorFontTests
    {
        [Fact]
        public void GetColorFromVb6_ReadsRedGreenBlueFromLowToHighByte()
        {
            // 33023 is 0x0080FF: the low byte 0xFF becomes red, the next byte 0x80 becomes green
            // and the third byte 0 becomes blue, with alpha 255.
            Assert.Equal(Color.FromArgb(255, 255, 128, 0), GbColor.GetColorFromVb6(33023));
            // 0x1AABBCC: the byte above blue is dropped.
            Assert.Equal(Color.FromArgb(255, 0xCC, 0xBB, 0xAA), GbColor.GetColorFromVb6(0x1AABBCC));
            // A negative input is expected to throw ArgumentException rather than be masked to its
            // low bytes.
            Assert.Throws<ArgumentException>(() => GbColor.GetColorFromVb6(-1));
        }

        [Fact]
        public void Palette_AliasesTakeTheBaseColours()
        {
            Assert.Equal(Color.FromArgb(43, 104, 158), GbColor.GB.LogoBlue);
            Assert.Equal(GbColor.GB.Pink, GbColor.GB.Antiriciclaggio);
            Assert.Equal(GbColor.GB.Red, GbColor.GB.Paghe);
            Assert.Equal(GbColor.ArancioneGb, GbColor.GB.LogoOrange);
        }

        [Fact]
        public void FontFactories_GiveTheSizeAndTheCombinedStyles()
        {
            // On Linux the family is substituted, so only size and style are checked.
            using (var font = GbFont.SegoeUiPersonalized(12.5f, FontStyle.Bold, FontStyle.Italic))
            {
                Assert.Equal(12.5f, font.Size);
                // The two style arguments are OR-ed into one FontStyle value.
                Assert.Equal(FontStyle.Bold | FontStyle.Italic, font.Style);
            }
            using (var font = GbFont.VerdanaPersonalized(8f, FontStyle.Underline))
            {
                Assert.Equal(8f, font.Size);
                Assert.Equal(FontStyle.Underline, font.Style);
            }
            Assert.Equal(9f, GbFont.VerdanaBold.Size);
            Assert.Equal(FontStyle.Bold, GbFont.SegoeUISemiBold.Style);
            Assert.Equal(FontStyle.Italic, GbFont.VerdanaItalic.Style);
        }
    }
}
