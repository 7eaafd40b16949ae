/*
 * Holds query settings as auto-properties in several groups. They cover filter text (Filtri,
 * UltFiltri, UltFiltriSql and the Agri variants), order and shown fields, a CampoScarico target, a
 * document position (IdDoc, Sheet, Row, Col) and a GR_ position, form and control names, a set of
 * boolean switches, and MacroVoci_ values. The only mapping array, DefaultMappingsControlli, names
 * just NomeForm and NomeControllo.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    public class QUE_QueryNew
    {
        #region proprietà
        public string Tipo
        { get; set; }
        public int AnnoTab
        { get; set; }
        public string CodMsk
        { get; set; }
        public int Matrice
        { get; set; }
        /// <summary>
        /// Filtri, UltFiltri and UltFiltriSql are separate strings. Nothing here keeps them in
        /// step, so a caller changing one must update the others itself.
        /// </summary>
        public string Filtri
        { get; set; }
        public string UltFiltri
        { get; set; }
        public string UltFiltriSql
        { get; set; }
        public string Ordine
        { get; set; }
        public string VisCampi
        { get; set; }
        public string CampoScarico
        { get; set; }
        public string TipoCampoScarico
        { get; set; }
        public bool AbilitaSCH
        { get; set; }
        public string UserName
        { get; set; }
        public System.DateTime UltimaMod
        { get; set; }
        public bool ScaricaSuGbDoc
        { get; set; }
        /// <summary>
        /// IdDoc, Sheet, Row and Col are long here. DocumentiQuadrature declares Sheet, Row and Col
        /// as int, so copying values into it needs an explicit narrowing cast.
        /// </summary>
        public long IdDoc
        { get; set; }
        public long Sheet
        { get; set; }
        public long Row
        { get; set; }
        public long Col
        { get; set; }
        public int ModNum
        { get; set; }
        public string Descrizione
        { get; set; }
        public int Segno
        { get; set; }
        public bool SoloSuForm
        { get; set; }
        public string NomeForm
        { get; set; }
        public string NomeControllo
        { get; set; }
        /// <summary>
        /// GR_Foglio, GR_Riga and GR_Colonna form a second long triple that is independent of
        /// Sheet, Row and Col.
        /// </summary>
        public long GR_Foglio
        { get; set; }

        public long GR_Riga
        { get; set; }
        public long GR_Colonna
        { get; set; }
        public string AndOr
        { get; set; }
        public bool QueryDaInput
        { get; set; }

        public bool ScaricaSulPrimoModulo
        {
            get;
            set;
        }

        public bool ScaricaSoloPerImprese
        {
            get;
            set;
        }

        public bool ScaricaSoloPerMinimi
        {
            get;
            set;
        }

        public bool FiltraPerPeriodo
        {
            get;
            set;
        }

        public bool EscludiIvaEsente
        {
            get;
            set;
        }

        public bool ScaricaSempreRisultato
        {
            get;
            set;
        }

        public bool RegimiSpecialiAgricoltura
        {
            get;
            set;
        }

        /// <summary>
        /// UltFiltriAgri and UltFiltriAgriSQL parallel UltFiltri and UltFiltriSql, but the
        /// capitalisation differs (SQL vs Sql). This matters to any code that looks properties up
        /// by name.
        /// </summary>
        public string UltFiltriAgri
        {
            get;
            set;
        }

        public string UltFiltriAgriSQL
        {
            get;
            set;
        }

        public string CampoScaricoAgricoltura
        {
            get;
            set;
        }

        public bool FiltraDataOperazione
        {
            get;
            set;
        }

        public bool QueryConIN
        {
            get;
            set;
        }
        /// <summary>
        /// The MacroVoci_ properties form their own group. MacroVoci_Esercizio is a long and
        /// MacroVoci_Segno an int, separate from the top-level Segno.
        /// </summary>
        public string MacroVoci_Tag
        { get; set; }
        public long MacroVoci_Esercizio
        { get; set; }
        public string MacroVoci_CampoScarico
        { get; set; }
        public string MacroVoci_VisCampi
        { get; set; }
        public int MacroVoci_Segno
        { get; set; }
        public string ContoArrotondamento
        { get; set;}

        #endregion proprietà

        /// <summary>
        /// Leaves UltimaMod at DateTime.MinValue, every bool false, every number 0 and every string
        /// null.
        /// </summary>
        public QUE_QueryNew()
        {
        }

        /// <summary>
        /// Lists only NomeForm and NomeControllo, both string with true. Every other property has
        /// no entry in this array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsControlli = new[]
        {
            new PropertyColumnMapping("NomeForm","NomeForm", typeof(string),true),
            new PropertyColumnMapping("NomeControllo","NomeControllo", typeof(string),true)
        };
    }
}
