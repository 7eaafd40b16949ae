/*
 * Builds fonts in three families, either as new instances from factory methods or as shared static
 * instances created when the type is initialized. Each factory call returns a new Font that the
 * caller owns and should dispose. The static fields are single shared objects, so disposing one
 * breaks every other user of that field.
 */
using System.Drawing;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    public struct GbFont
    {
        public static Font SegoeUiPersonalized(float size, FontStyle style)
        {
            return new Font("Segoe UI", size, style);
        }

        /// <summary>
        /// Combines the two styles with bitwise OR, so Bold and Italic give a font that is both.
        /// Passing the same style twice is the same as passing it once.
        /// </summary>
        public static Font SegoeUiPersonalized(float size, FontStyle style1, FontStyle style2)
        {
            return new Font("Segoe UI", size, style1 | style2);
        }

        public static Font SegoeUiSemiboldPersonalized(float size, FontStyle style)
        {
            return new Font("Segoe UI Semibold", size, style);
        }

        public static Font SegoeUiSemiboldPersonalized(float size, FontStyle style1, FontStyle style2)
        {
            return new Font("Segoe UI Semibold", size, style1 | style2);
        }

        public static Font VerdanaPersonalized(float size, FontStyle style)
        {
            return new Font("Verdana", size, style);
        }
        public static Font VerdanaPersonalized(float size, FontStyle style1, FontStyle style2)
        {
            return new Font("Verdana", size, style1 | style2);
        }

        /// <summary>
        /// Both are 9 points with charset 0. The semibold family is requested with FontStyle.Bold
        /// as well, so how it renders depends on the faces installed.
        /// </summary>
        public static Font SegoeUI = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        public static Font SegoeUISemiBold = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

        public static Font Verdana = new Font("Verdana", 9f);
        public static Font VerdanaBold = new Font("Verdana", 9f, FontStyle.Bold);
        public static Font VerdanaItalic = new Font("Verdana", 9f, FontStyle.Italic);

        public struct Monospace
        {
            public static Font CourierNew = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
