using System;
using System.Collections.Generic;
using iTextSharp.text.pdf.parser;

namespace GalmeTor.Evo.Common.Utils.Pdf
{
    /// <summary>
    /// Strategia di estrazione che raccoglie il testo di una pagina riga per riga: ogni volta che la linea
    /// di base cambia, la riga letta fin lì viene aggiunta a strings e la sua linea di base (y, in punti PDF
    /// dal basso) a baselines, con lo stesso indice.
    /// </summary>
    public class TextAsParagraphsExtractionStrategy : ITextExtractionStrategy
    {
        public List<string> strings = new List<string>();
        public List<float> baselines = new List<float>();

        private string _currentText = String.Empty;
        private float? _currentBaseline;

        public void RenderText(TextRenderInfo renderInfo)
        {
            float baseline = renderInfo.GetBaseline().GetStartPoint()[Vector.I2];

            if (_currentBaseline.HasValue && _currentBaseline.Value != baseline)
                ChiudiRiga();

            _currentText += renderInfo.GetText();
            _currentBaseline = baseline;
        }

        public string GetResultantText()
        {
            ChiudiRiga();
            return String.Join(Environment.NewLine, strings);
        }

        /// <summary>
        /// Registra la riga corrente, se contiene testo, e ne inizia una nuova.
        /// </summary>
        private void ChiudiRiga()
        {
            if (_currentBaseline.HasValue && !String.IsNullOrWhiteSpace(_currentText))
            {
                strings.Add(_currentText);
                baselines.Add(_currentBaseline.Value);
            }
            _currentText = String.Empty;
        }
    }
}
