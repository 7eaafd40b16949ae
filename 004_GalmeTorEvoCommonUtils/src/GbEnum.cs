/*
 * Groups the program's shared value sets as nested enums of one class: export format, form state,
 * grid Enter-key behaviour, month, operating mode, sort order, Italian region and size unit. Month
 * and region members carry an EnumDescription attribute with the full display name, while their
 * member names stay short or unpunctuated. GbUtils.ConvertToByte switches on SuffixDimension,
 * multiplying by powers of ten for the decimal units and by powers of two for the binary ones.
 */
using GalmeTor.Evo.Common.Utils.Attribute;

namespace GalmeTor.Evo.Common.Utils {
    /// <summary>
    /// Has no members of its own and serves only as a container, so the enums are reached as
    /// GbEnum.Export, GbEnum.FormState and so on.
    /// </summary>
    public class GbEnum {
        /// <summary>
        /// Members take implicit values in declaration order (Excel 0, Txt 1, Pdf 2), so inserting
        /// a member in the middle shifts the value of every member after it.
        /// </summary>
        public enum Export {
            Excel,
            Txt,
            Pdf
        }

        /// <summary>
        /// Every member has an explicit number, so reordering keeps existing values and a new state
        /// should take 25 or above. An unassigned FormState reads as 0, which is Default.
        /// </summary>
        public enum FormState {
            Default = 0,
            Loading = 1,
            Importing = 2,
            Saving = 3,
            Closing = 4,
            Printing = 5,
            Aborting = 6,
            Undo = 7,
            Redo = 8,
            Pasting = 9,
            Copying = 10,
            Cutting = 11,
            Deleting = 12,
            Exporting = 13,
            Waiting = 14,
            Processing = 15,
            ForceClosing = 16,
            Rebooting = 17,
            Historicised = 18,
            HistoricisedImported = 19,
            Insertion = 20,
            Modification = 21,
            SelectionChange = 22,

            DoNotSave = 23,
            Updating = 24
        }

        /// <summary>
        /// Valori per il campo InputMap
        /// ref: https://stackoverflow.com/questions/2761561/stop-enter-key-from-jumping-to-next-cell-in-wpf-datagrid
        /// </summary>
        public enum InputMap {
            /// <summary>
            /// Default is 0 and therefore the value of an uninitialised InputMap;
            /// DefaultWithEnterJumpNextCell is 1.
            /// </summary>
            Default,
            DefaultWithEnterJumpNextCell
        }

        /// <summary>
        /// Tutti is 0 and each month's value equals its calendar number, for example Mar = 3. A
        /// month number taken from a DateTime therefore casts straight to the matching member, and
        /// 0 stands for all months.
        /// </summary>
        public enum Mese {
            [EnumDescription("Tutti")]
            Tutti = 0,
            [EnumDescription("Gennaio")]
            Gen = 1,
            [EnumDescription("Febbraio")]
            Feb = 2,
            [EnumDescription("Marzo")]
            Mar = 3,
            [EnumDescription("Aprile")]
            Apr = 4,
            [EnumDescription("Maggio")]
            Mag = 5,
            [EnumDescription("Giugno")]
            Giu = 6,
            [EnumDescription("Luglio")]
            Lug = 7,
            [EnumDescription("Agosto")]
            Ago = 8,
            [EnumDescription("Settembre")]
            Set = 9,
            [EnumDescription("Ottobre")]
            Ott = 10,
            [EnumDescription("Novembre")]
            Nov = 11,
            [EnumDescription("Dicembre")]
            Dic = 12
        }

        /// <summary>
        /// Values are implicit, 0 and 1, so CoGe is what an unset field holds.
        /// </summary>
        public enum ModalitaOperativaImpFe {
            CoGe,
            CoAna
        }

        /// <summary>
        /// None is 0, so an OrderBy left unset means no ordering rather than ascending.
        /// </summary>
        public enum OrderBy {
            None,
            Asc,
            Desc,
            Reverse
        }

        /// <summary>
        /// The twenty regions are numbered 0 to 19 in alphabetical order. Because Abruzzo is 0, a
        /// default Regione reads as Abruzzo and cannot express "no region".
        /// </summary>
        public enum Regione {
            [EnumDescription("Abruzzo")]
            Abruzzo = 0,

            [EnumDescription("Basilicata")]
            Basilicata = 1,

            [EnumDescription("Calabria")]
            Calabria = 2,
            
            [EnumDescription("Campania")]
            Campania = 3,

            /// <summary>
            /// Member names drop hyphens, spaces and apostrophes, as in EmiliaRomagna. The
            /// punctuated display form therefore comes only from EnumDescription.
            /// </summary>
            [EnumDescription("Emilia-Romagna")]
            EmiliaRomagna = 4,

            [EnumDescription("Friuli-Venezia Giulia")]
            FriuliVeneziaGiulia = 5,

            [EnumDescription("Lazio")]
            Lazio = 6,

            [EnumDescription("Liguria")]
            Liguria = 7,

            [EnumDescription("Lombardia")]
            Lombardia = 8,

            [EnumDescription("Marche")]
            Marche = 9,

            [EnumDescription("Molise")]
            Molise = 10,

            [EnumDescription("Piemonte")]
            Piemonte = 11,

            [EnumDescription("Puglia")]
            Puglia = 12,

            [EnumDescription("Sardegna")]
            Sardegna = 13,

            [EnumDescription("Sicilia")]
            Sicilia = 14,

            [EnumDescription("Toscana")]
            Toscana = 15,

            [EnumDescription("Trentino-Alto Adige")]
            TrentinoAltoAdige = 16,

            [EnumDescription("Umbria")]
            Umbria = 17,

            [EnumDescription("Valle d'Aosta")]
            ValledAosta = 18,

            [EnumDescription("Veneto")]
            Veneto = 19
        }

        /// <summary>
        /// https://it.wikipedia.org/wiki/Byte
        /// </summary>
        public enum SuffixDimension {
            /// <summary>
            /// Byte
            /// </summary>
            B,
            /// <summary>
            /// kilobyte
            /// </summary>
            kB,
            /// <summary>
            /// kibibyte
            /// </summary>
            kiB,
            /// <summary>
            /// megabyte
            /// </summary>
            MB,
            /// <summary>
            /// mebibyte
            /// </summary>
            MiB,
            /// <summary>
            /// gigabyte
            /// </summary>
            GB,
            /// <summary>
            /// gibibyte
            /// </summary>
            GiB,
            /// <summary>
            /// terabyte
            /// </summary>
            TB,
            /// <summary>
            /// tebibyte
            /// </summary>
            TiB,
            /// <summary>
            /// petabyte
            /// </summary>
            PB,
            /// <summary>
            /// pebibyte
            /// </summary>
            PiB,
            /// <summary>
            /// exabyte
            /// </summary>
            EB,
            /// <summary>
            /// exbibyte
            /// </summary>
            EiB,
            /// <summary>
            /// zettabyte
            /// </summary>
            ZB,
            /// <summary>
            /// zebibyte
            /// </summary>
            ZiB,
            /// <summary>
            /// Yottabyte
            /// </summary>
            YB,
            /// <summary>
            /// yobibyte
            /// </summary>
            YiB
        }
    }
}
