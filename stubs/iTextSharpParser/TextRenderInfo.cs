// Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser.TextRenderInfo, LineSegment and Vector: one
// run of text and its baseline in PDF user space, as PdfPig reports its letters.
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public class TextRenderInfo
    {
        private readonly IList<Letter> _letters;

        internal TextRenderInfo(IList<Letter> letters)
        {
            _letters = letters;
        }

        public string GetText()
        {
            return string.Concat(_letters.Select(l => l.Value));
        }

        /// <summary>From the start of the first letter's baseline to the end of the last one's.</summary>
        public LineSegment GetBaseline()
        {
            var first = _letters[0].StartBaseLine;
            var last = _letters[_letters.Count - 1].EndBaseLine;
            return new LineSegment(new Vector((float)first.X, (float)first.Y, 1),
                                   new Vector((float)last.X, (float)last.Y, 1));
        }
    }

    public class LineSegment
    {
        private readonly Vector _startPoint;
        private readonly Vector _endPoint;

        public LineSegment(Vector startPoint, Vector endPoint)
        {
            _startPoint = startPoint;
            _endPoint = endPoint;
        }

        public Vector GetStartPoint()
        {
            return _startPoint;
        }

        public Vector GetEndPoint()
        {
            return _endPoint;
        }
    }

    public class Vector
    {
        /// <summary>Index of the x coordinate.</summary>
        public const int I1 = 0;
        /// <summary>Index of the y coordinate.</summary>
        public const int I2 = 1;
        /// <summary>Index of the homogeneous coordinate.</summary>
        public const int I3 = 2;

        private readonly float[] _values;

        public Vector(float x, float y, float z)
        {
            _values = new[] { x, y, z };
        }

        public float this[int index]
        {
            get { return _values[index]; }
        }
    }
}
