using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    /// <summary>
    /// Dati globali.
    /// </summary>
    public struct GbColor
    {
        /// <summary>
        /// Accetta come parametro il valore vb6 di un colore e lo converte in un oggetto System.Drawing.Color
        /// </summary>
        public static Color GetColorFromVb6(double colorVb6)
        {
            // VB6 colour numbers hold red in the lowest byte, green in the next and blue in the
            // third, so each channel is read by dividing by 256 and taking the remainder. For
            // example, 65535 gives red 255, green 255, blue 0, and 33023 gives red 255, green 128,
            // blue 0. Anything above the third byte is dropped by the last modulo, and Math.Floor
            // drops fractions. A negative number leaves a negative remainder, and Color.FromArgb
            // then throws ArgumentException.
            int lRed = Convert.ToInt32(Math.Floor(colorVb6 % 256));
            int lGreen = Convert.ToInt32(Math.Floor(colorVb6 / 256 % 256));
            int lBlue = Convert.ToInt32(Math.Floor(colorVb6 / 256 / 256 % 256));
            if (lBlue > 255) lBlue = 255;
            if (lGreen > 255) lGreen = 255;
            if (lRed > 255) lRed = 255;
            // Alpha is always 255, so every converted colour is opaque whatever the input.
            return Color.FromArgb(255, lRed, lGreen, lBlue);
        }

        /// <summary>
        /// Riga alternata nella grid di hec.
        /// </summary>
        public static readonly Color AlternateRow = System.Drawing.SystemColors.InactiveCaption;

        /// <summary>
        /// Standard.
        /// </summary>
        public static readonly Color Arancio = Color.Orange;

        /// <summary>
        /// Da studi di settore.
        /// </summary>
        public static readonly Color Arancioncino = Color.FromArgb(255, 153, 51);

        public static readonly Color Arancioncino2 = Color.FromArgb(255, 187, 114);

        /// <summary>
        /// Arancione di GB. Regionale 0
        /// </summary>
        public static readonly Color ArancioneGb = Color.FromArgb(240, 126, 0);

        /// <summary>
        /// Standard Azzurro.
        /// </summary>
        public static readonly Color Azzurro = Color.FromArgb(51, 173, 255);

        /// <summary>
        /// Standard AzzurroChiaro.
        /// </summary>
        public static readonly Color AzzurroChiaro = Color.FromArgb(179, 217, 255);

        public static readonly Color AzzurroCartaDaZucchero = Color.FromArgb(99, 151, 208);

        /// <summary>
        /// Standard Bianco.
        /// </summary>
        public static readonly Color Bianco = Color.White;

        /// <summary>
        /// Standard Blu.
        /// </summary>
        public static readonly Color Blu = Color.Blue;

        /// <summary>
        /// Font blu.
        /// </summary>
        public static readonly Color BluFont = Color.SteelBlue;

        /// <summary>
        /// Blu di GB. Regionale 1
        /// </summary>
        public static readonly Color BluGb = Color.FromArgb(43, 104, 158);

        /// <summary>
        /// Azzurro usato per lo statusbar della hec.
        /// </summary>
        public static readonly Color BluStatusBar = Color.FromArgb(25, 71, 138);

        /// <summary>
        /// CelesteChiarissimo.
        /// </summary>
        public static readonly Color CelesteChiarissimo = Color.FromArgb(235, 255, 255);

        /// <summary>
        /// Nuova tonalità di celeste.
        /// </summary>
        public static readonly Color CelesteQuery = Color.LightCyan;

        /// <summary>
        /// Blu per lo stato delle modifiche.
        /// </summary>
        public static readonly Color Forzato = Color.Blue;

        /// <summary>
        /// Giallo tipico input.
        /// </summary>
        public static readonly Color GialloInput = Color.LightYellow;

        public static readonly Color GialloInputIntenso = Color.FromArgb(255, 255, 71);

        /// <summary>
        /// Utilizzato anche per disegnare i bordi sinistra e sopra centro del Tab.
        /// </summary>
        public static readonly Color GialloPostIt = Color.FromArgb(255, 243, 128);

        /// <summary>
        /// Static field initializers run in the order they appear in the file, so GialloPostIt must
        /// stay above this line. If it were moved below, it would still be Color.Empty when this
        /// runs.
        /// </summary>
        public static readonly Color GialloPostItLightLight = ControlPaint.LightLight(GialloPostIt);

        /// <summary>
        /// Giallo di backColor dell'hec
        /// </summary>
        public static readonly Color GialloStatusBar = Color.FromArgb(255, 255, 0);

        /// <summary>
        /// Standard grigio.
        /// </summary>
        public static readonly Color Grigio = Color.DarkGray;

        /// <summary>
        /// Standard GrigioChiarissimo.
        /// </summary>
        public static readonly Color GrigioChiarissimo = Color.WhiteSmoke;

        /// <summary>
        /// Standard GrigioChiaro.
        /// </summary>
        public static readonly Color GrigioChiaro = Color.FromArgb(224, 224, 224);

        public static readonly Color GrigioDisabilitato = Color.FromArgb(242, 242, 242);

        /// <summary>
        /// Grigio scuro.
        /// </summary>
        public static readonly Color GrigioScuro = Color.FromArgb(100, 100, 100);

        /// <summary>
        /// Foreground color del TextBox quando è Enabled = false
        /// </summary>
        public static readonly Color GrigioTextBoxForeColorDisabilitata = Color.FromArgb(184, 183, 186);

        /// <summary>
        /// HeadDis.
        /// </summary>
        public static readonly Color MarroneFormula = Color.PeachPuff;

        /// <summary>
        /// Standard Nero.
        /// </summary>
        public static readonly Color Nero = Color.Black;

        /// <summary>
        /// Nero schiarito.
        /// </summary>
        public static readonly Color NeroSchiarito = ControlPaint.LightLight(ControlPaint.Light(Color.Black));
      
        /// <summary>
        /// Riga Selezionata in griglia HEC.
        /// </summary>
        public static readonly Color RigaSelezionataGriglia = SystemColors.Highlight;

        /// <summary>
        /// Standard Rosso.
        /// </summary>
        public static readonly Color Rosso = Color.Red;

        /// <summary>
        /// Rosso chiaro.
        /// </summary>
        public static readonly Color RossoChiaro = Color.Salmon;

        /// <summary>
        /// Rosso.
        /// </summary>
        [Obsolete("È semplicemente il colore rosso")]
        public static readonly Color RossoIntenso = Color.Red;

        /// <summary>
        /// Rosso dello statusbar dove sono presenti i warnings e gli errors.
        /// </summary>
        public static readonly Color RossoStatusBar = Color.FromArgb(255, 0, 0);

        public static readonly Color Sea = Color.FromArgb(194, 223, 255);

        /// <summary>
        /// Standard Trasparente.
        /// </summary>
        public static readonly Color Trasparente = Color.FromArgb(0, 255, 255, 255);

        /// <summary>
        /// Standard VerdeChiarissimo.
        /// </summary>
        public static readonly Color VerdeChiarissimo = Color.FromArgb(238, 255, 238);

        public static readonly Color VerdeLightJade = Color.FromArgb(152, 255, 152);

        /// <summary>
        /// Standard VerdeScuro.
        /// </summary>
        public static readonly Color VerdeScuro = Color.Green;

        public static readonly Color VerdeTabella = Color.FromArgb(192, 255, 192);

        /// <summary>
        /// Alpha 120 of 255 keeps the base RGB at about 47% opacity. ArancioneGb must stay declared
        /// above this field because of the same initialization order.
        /// </summary>
        public static readonly Color ArancioneGbTransparent = Color.FromArgb(120, ArancioneGb);

        /// <summary>
        /// This reads BluGb, so it must stay below that field to see its value instead of
        /// Color.Empty.
        /// </summary>
        public static readonly Color BluGbTransparent = Color.FromArgb(120, BluGb);

        /// <summary>
        /// This is built straight from Color.LightYellow and not from GialloInput, so changing
        /// GialloInput leaves it as it is. The same holds for CelesteQueryTransparent and
        /// MarroneFormulaTransparent with their base fields.
        /// </summary>
        public static readonly Color GialloInputTransparent = Color.FromArgb(120, Color.LightYellow);

        /// <summary>
        /// This repeats the RGB of GialloInputIntenso as literals, so the two must be changed
        /// together.
        /// </summary>
        public static readonly Color GialloInputIntensoTransparent = Color.FromArgb(120, 255, 255, 71);

        public static readonly Color CelesteQueryTransparent = Color.FromArgb(120, Color.LightCyan);

        /// <summary>
        /// This is a literal copy of VerdeTabella's RGB with alpha 120, so both must be changed
        /// together.
        /// </summary>
        public static readonly Color VerdeTabellaTransparent = Color.FromArgb(120, 192, 255, 192);

        public static readonly Color MarroneFormulaTransparent = Color.FromArgb(120, Color.PeachPuff);

        /// <summary>
        /// Colori di Google
        /// </summary>
        public struct Google
        {
            public static readonly Color LogoBlue = Color.FromArgb(66, 133, 244);
            public static readonly Color LogoGreen = Color.FromArgb(52, 168, 83);
            public static readonly Color LogoRed = Color.FromArgb(234, 67, 53);
            public static readonly Color LogoYellow = Color.FromArgb(251, 188, 5);
        }

        /// <summary>
        /// Colori di Microsoft
        /// </summary>
        public struct Microsoft
        {
            public static readonly Color LogoBlue = Color.FromArgb(5, 166, 240);
            public static readonly Color LogoGreen = Color.FromArgb(129, 188, 6);
            public static readonly Color LogoRed = Color.FromArgb(243, 83, 37);
            public static readonly Color LogoYellow = Color.FromArgb(255, 186, 8);
        }

        /// <summary>
        /// Colori di Material
        /// </summary>
        public struct Material
        {
            public static readonly Color Amber = Color.FromArgb(255, 193, 7);
            public static readonly Color Blue = Color.FromArgb(33, 150, 243);
            public static readonly Color BlueGrey = Color.FromArgb(96, 125, 139);
            public static readonly Color Brown = Color.FromArgb(121, 85, 72);
            public static readonly Color Cyan = Color.FromArgb(0, 188, 212);
            public static readonly Color DeepOrange = Color.FromArgb(255, 87, 34);
            public static readonly Color DeepPurple = Color.FromArgb(103, 58, 183);
            public static readonly Color Green = Color.FromArgb(76, 175, 80);
            public static readonly Color Grey = Color.FromArgb(158, 158, 158);
            public static readonly Color Indigo = Color.FromArgb(63, 81, 181);
            public static readonly Color LightBlue = Color.FromArgb(3, 169, 244);
            public static readonly Color LightGreen = Color.FromArgb(139, 195, 74);
            public static readonly Color Lime = Color.FromArgb(205, 220, 57);                        
            public static readonly Color Orange = Color.FromArgb(255, 152, 0);            
            public static readonly Color Pink = Color.FromArgb(233, 30, 99);                              
            public static readonly Color Purple = Color.FromArgb(156, 39, 176);                           
            public static readonly Color Red = Color.FromArgb(244, 67, 54);
            public static readonly Color Teal = Color.FromArgb(0, 150, 136);                               
            public static readonly Color Yellow = Color.FromArgb(255, 235, 59);                           
        }

        /// <summary>
        /// Colori ufficiali
        /// </summary>
        public struct GB
        {
            /// <summary>
            /// Blue and Orange have the same values as BluGb and ArancioneGb in the outer struct,
            /// but they are separate fields. A change to one pair does not reach the other.
            /// </summary>
            public static readonly Color Blue = Color.FromArgb(43, 104, 158);
            public static readonly Color Cyan = Color.FromArgb(75, 180, 230);
            public static readonly Color Green = Color.FromArgb(68, 157, 68);
            public static readonly Color Orange = Color.FromArgb(240, 126, 0);
            public static readonly Color Pink = Color.FromArgb(233, 100, 161);
            public static readonly Color Red = Color.FromArgb(231, 50, 74);
            /// <summary>
            /// These aliases copy fields declared earlier in this struct and depend on
            /// initialization order, so the base colours must stay above them.
            /// </summary>
            public static readonly Color Antiriciclaggio = Pink;
            public static readonly Color BilancioEuropeo = Color.FromArgb(245, 130, 32);
            public static readonly Color Contabilita = Color.FromArgb(89, 152, 66);
            public static readonly Color Dichiarazioni = Cyan;
            public static readonly Color Fatture = Green;
            public static readonly Color LogoBlue = Blue;
            public static readonly Color LogoOrange = Orange;
            public static readonly Color Paghe = Red;
        }
    }
}
