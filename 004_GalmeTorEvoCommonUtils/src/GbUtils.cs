using System;
using System.Data.SqlClient;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace GalmeTor.Evo.Common.Utils {
    /// <summary>
    /// A support contact, identified by extension number, display name, IdAna, optional email and
    /// optional computer name.
    /// </summary>
    public class Contatto {
        /// <summary>
        /// Short form used in lists, for example number 220 and name "Amministratore Di Sistema"
        /// give "Amministratore Di Sistema - 220".
        /// </summary>
        public string ContattoBreve {
            get { return string.Format("{0} - {1}", this.Nominativo, this.Numero); }
        }

        /// <summary>
        /// Email del contatto
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// IdAna del contatto
        /// </summary>
        public Int32 IdAna { get; set; }

        /// <summary>
        /// Nome del computer dove lavora il contatto
        /// </summary>
        public string NomeComputer { get; set; }

        /// <summary>
        /// Nominativo del contatto
        /// </summary>
        public string Nominativo { get; set; }

        /// <summary>
        /// Numero del contatto
        /// </summary>
        public Int32 Numero { get; set; }

        /// <summary>
        /// Parameters are stored as given; an empty string is used here when the email or computer
        /// name is not known.
        /// </summary>
        public Contatto(Int32 numero, String nominativo, Int32 idAna, String email, string nomeComputer) {
            this.Email = email;
            this.IdAna = idAna;
            this.NomeComputer = nomeComputer;
            this.Nominativo = nominativo;
            this.Numero = numero;
        }

        /// <summary>
        /// An email for which IsStringNullOrEmpty holds is printed as "-" so the text always has a
        /// value in that position.
        /// </summary>
        public override string ToString() {
            return string.Format("Contatto numero: {0}- Nominativo: {1}- IdAna: {2}- eMail: {3}", this.Numero, this.Nominativo, this.IdAna, this.Email.IsStringNullOrEmpty() ? @"-" : this.Email);
        }
    }

    /// <summary>
    /// Static helpers shared by the suite: byte-size conversion, temporary file paths and screen
    /// capture.
    /// </summary>
    public class GbUtils {
        /// <summary>
        /// Converts a count in the given unit to bytes; decimal units multiply by powers of 10 and
        /// binary units by powers of 2.
        /// </summary>
        public static long ConvertToByte(int value, GbEnum.SuffixDimension suffix) {
            switch (suffix) {
                // Bytes are returned unchanged, only widened to long.
                case GbEnum.SuffixDimension.B:
                    return value.ToInt64();
                // Decimal kilobyte: 2 kB gives 2 * 1000 = 2000 bytes.
                case GbEnum.SuffixDimension.kB:
                    return (value.ToInt64()) * Math.Pow(10, 3).ToInt64();
                // Binary kibibyte: 2 kiB gives 2 * 1024 = 2048 bytes.
                case GbEnum.SuffixDimension.kiB:
                    return (value.ToInt64()) * Math.Pow(2, 10).ToInt64();
                // 3 MB gives 3 * 1,000,000 = 3,000,000 bytes.
                case GbEnum.SuffixDimension.MB:
                    return (value.ToInt64()) * Math.Pow(10, 6).ToInt64();
                // 3 MiB gives 3 * 1,048,576 = 3,145,728 bytes.
                case GbEnum.SuffixDimension.MiB:
                    return (value.ToInt64()) * Math.Pow(2, 20).ToInt64();
                // 1 GB gives 1,000,000,000 bytes.
                case GbEnum.SuffixDimension.GB:
                    return (value.ToInt64()) * Math.Pow(10, 9).ToInt64();
                // 1 GiB gives 2^30 = 1,073,741,824 bytes.
                case GbEnum.SuffixDimension.GiB:
                    return (value.ToInt64()) * Math.Pow(2, 30).ToInt64();
                case GbEnum.SuffixDimension.TB:
                    return (value.ToInt64()) * Math.Pow(10, 12).ToInt64();
                case GbEnum.SuffixDimension.TiB:
                    return (value.ToInt64()) * Math.Pow(2, 40).ToInt64();
                case GbEnum.SuffixDimension.PB:
                    return (value.ToInt64()) * Math.Pow(10, 15).ToInt64();
                case GbEnum.SuffixDimension.PiB:
                    return (value.ToInt64()) * Math.Pow(2, 50).ToInt64();
                case GbEnum.SuffixDimension.EB:
                    return (value.ToInt64()) * Math.Pow(10, 18).ToInt64();
                case GbEnum.SuffixDimension.EiB:
                    return (value.ToInt64()) * Math.Pow(2, 60).ToInt64();
                case GbEnum.SuffixDimension.ZB:
                    return (value.ToInt64()) * Math.Pow(10, 21).ToInt64(); ;
                case GbEnum.SuffixDimension.ZiB:
                    return (value.ToInt64()) * Math.Pow(2, 70).ToInt64();
                case GbEnum.SuffixDimension.YB:
                    return (value.ToInt64()) * Math.Pow(10, 24).ToInt64();
                case GbEnum.SuffixDimension.YiB:
                    return (value.ToInt64()) * Math.Pow(2, 80).ToInt64();
                // Reached only for a value outside the defined SuffixDimension members, for
                // example an integer cast to the enum.
                default:
                    throw new Exception("No suffix found");
            }
        }


        /// <summary>
        /// Restituisce il percorso per il file dove si deve inserire il testo di revisione
        /// </summary>
        /// <returns></returns>
        public static string GetRevision() {
            // Only builds a unique name in the temp folder with the .tmpl extension; no file is
            // created, unlike GetTmpUniqueFile. Path.GetTempPath ends with a separator, so the
            // name is appended directly.
            string tmpFile = string.Format(@"{0}{1}.tmpl", Path.GetTempPath(), Guid.NewGuid());
            return tmpFile;
        }

        /// <summary>
        /// Captures every monitor as one image: the virtual screen covers all displays, and the
        /// caller owns the returned Bitmap and must dispose it.
        /// </summary>
        public static Bitmap GetScreenshot() {
            // The bitmap is sized to the whole virtual screen, not just the primary display.
            Bitmap printscreen = new Bitmap(SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(printscreen as Image);
            // The virtual screen origin can be negative when a monitor sits left of or above the
            // primary one, so the copy starts from VirtualScreen.X and Y and lands at 0,0 in the
            // bitmap.
            graphics.CopyFromScreen(SystemInformation.VirtualScreen.X, SystemInformation.VirtualScreen.Y, 0, 0, SystemInformation.VirtualScreen.Size, CopyPixelOperation.SourceCopy);
            return printscreen;
        }

        /// <summary>
        /// Restituisce una stringa di path di un file tmp, con estenzione .tmp
        /// </summary>
        /// <returns></returns>
        public static string GetTmpUniqueFile() {
            // Default extension; the leading dot is stripped by the overload.
            return GetTmpUniqueFile(".tmp");
        }

        /// <summary>
        /// Restituisce una stringa di path di un file tmp, passando un estenzione
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static string GetTmpUniqueFile(string extension) {
            // Accepts the extension with or without a leading dot, so ".pdf" and "pdf" both give a
            // name ending in ".pdf".
            if (extension.StartsWith(".")) {
                // Replace removes every dot, not only the first, so ".tar.gz" becomes "targz".
                extension = extension.Replace(".", "");
            }

            // A new Guid for the name makes a clash with an existing temp file practically
            // impossible.
            string tmpFile = string.Format(@"{0}{1}.{2}", Path.GetTempPath(), Guid.NewGuid(), extension);

            // Creo il file vuoto
            using (File.Create(tmpFile)) { }
            // The file already exists and is empty when the path is returned, so the name is
            // reserved; deleting it afterwards is up to the caller.
            return tmpFile;
        }

        /// <summary>
        /// Fixed directory of call-centre contacts; every property returns a new Contatto, so
        /// changing one returned object does not affect later reads.
        /// </summary>
        public static class Contatti {
            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto AmbraSantini {
                // Email and computer name are empty strings when not known; ToString shows "-" for
                // the email in that case.
                get { return new Contatto(355, "Operatore 01", 1064655, "", ""); }
            }

            /// <summary>
            /// Contatto "Amministratore Di Sistema" del call center
            /// </summary>
            public static Contatto AmministratoreDiSistema {
                // System administrator contact, extension 220.
                get { return new Contatto(220, "Amministratore Di Sistema", 24974, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto AndreaFioriti {
                // Entries that fill the last argument carry the computer name where the operator
                // works.
                get { return new Contatto(261, "Operatore 02", 1131240, "", "ws-02.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto AuroraPettinari {
                get { return new Contatto(217, "Operatore 03", 1047320, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto ChiaraRuggeri {
                get { return new Contatto(234, "Operatore 04", 1126779, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto ChristianOrtali {
                get { return new Contatto(224, "Operatore 05", 944579, "", "ws-05.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto DanieleBagiacchi {
                get { return new Contatto(202, "Operatore 06", 284598, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto DanieleCecchetti {
                get { return new Contatto(221, "Operatore 07", 24973, "", "ws-07.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto DanieleValentini {
                get { return new Contatto(223, "Operatore 08", 25001, "", "ws-08.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto DavideValentini {
                get { return new Contatto(232, "Operatore 09", 935933, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto DeboraFiorucci {
                get { return new Contatto(356, "Operatore 10", 1129302, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto EleonoraBartolini {
                get { return new Contatto(237, "Operatore 11", 1094805, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto EliaPecorelli {
                // The extension numbers in this directory are not unique across all entries, so
                // look a contact up by property, not by Numero.
                get { return new Contatto(261, "Operatore 12", 1126286, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto FabiolaFiorucci {
                get { return new Contatto(229, "Operatore 13", 25006, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto FilippoFalasca {
                get { return new Contatto(241, "Operatore 14", 1130630, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto FiorellaMigliorati {
                get { return new Contatto(103, "Operatore 15", 25007, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto GiuliaBagiacchi {
                get { return new Contatto(101, "Operatore 16", 140881, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto KatiaAmantini {
                get { return new Contatto(201, "Operatore 17", 1048708, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LauraFrati {
                get { return new Contatto(312, "Operatore 18", 1048724, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LeonardoChiocci {
                get { return new Contatto(105, "Operatore 19", 1057787, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LorenzoLombardi {
                get { return new Contatto(331, "Operatore 20", 1126922, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LucaBagiacchi {
                get { return new Contatto(204, "Operatore 21", 1044878, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LucaCasagrande {
                // The only entry here that sets both an email and a computer name.
                get { return new Contatto(229, "Operatore 22", 1109534, "operatore22@mail.example", "ws-22.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LucaMatarazzi {
                get { return new Contatto(225, "Operatore 23", 1068320, "", "ws-23.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto LuigiPergamo {
                get { return new Contatto(233, "Operatore 24", 968858, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto MatteoMaestri {
                get { return new Contatto(226, "Operatore 25", 1094671, "", "ws-25.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto MatteoMassi {
                get { return new Contatto(228, "Operatore 26", 1110046, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto MichelaLuchetti {
                get { return new Contatto(216, "Operatore 27", 25005, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto RiccardoQuintini {
                get { return new Contatto(227, "Operatore 28", 1094670, "", "ws-28.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SaraConsigli {
                get { return new Contatto(354, "Operatore 29", 1064438, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SaraFiorucci {
                get { return new Contatto(214, "Operatore 30", 173550, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SimonaBartolo {
                get { return new Contatto(330, "Operatore 31", 1126780, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SimoneGiacche {
                get { return new Contatto(338, "Operatore 32", 1109517, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SimoneMatticoli {
                get { return new Contatto(333, "Operatore 33", 1127820, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SimonMigliorati {
                get { return new Contatto(322, "Operatore 34", 1048726, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SoniaFascetti {
                get { return new Contatto(332, "Operatore 35", 1127724, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto StefanoBellucci {
                get { return new Contatto(231, "Operatore 36", 1109540, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto SusannaTrappoloni {
                get { return new Contatto(351, "Operatore 37", 1089175, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto TaniaMartinelli {
                get { return new Contatto(219, "Operatore 38", 25004, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto TaniaPaolicelli {
                get { return new Contatto(236, "Operatore 39", 1089220, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto ValentinaRuggeri {
                get { return new Contatto(235, "Operatore 40", 1050703, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto ValentinoVolpi {
                get { return new Contatto(218, "Operatore 41", 24994, "", "ws-41.example"); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto ValerioMearelli {
                get { return new Contatto(215, "Operatore 42", 25003, "", ""); }
            }

            /// <summary>
            /// Contatto del call center
            /// </summary>
            public static Contatto VanessaRicci {
                get { return new Contatto(252, "Operatore 43", 1060749, "", ""); }
            }
        }
    }
}
