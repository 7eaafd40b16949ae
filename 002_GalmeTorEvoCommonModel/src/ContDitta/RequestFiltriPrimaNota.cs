/*
 * Carries the filter values of a prima nota request as plain settable properties, bound by its
 * Table attribute to the Cont_RequestFiltriPrimaNota table, with no logic of its own.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Attributes;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [Table("Cont_RequestFiltriPrimaNota")]
    public class RequestFiltriPrimaNota
    {
        public int Anno
        {
            get;
            set;
        }

        public int AnnoRif
        {
            get;
            set;
        }

        public DateTime Data
        {
            get;
            set;
        }

        /// <summary>
        /// Stored separately from Data; nothing here derives it from Data.Year, so the two can
        /// disagree unless the caller sets both.
        /// </summary>
        public int YearData
        {
            get;
            set;
        }

        public int IdCont
        {
            get;
            set;
        }

        public decimal Progr1
        {
            get;
            set;
        }

        public string Provenienza
        {
            get;
            set;
        }

        public string RegIva
        {
            get;
            set;
        }

        public bool EseguiSoloStringaFiltri
        {
            get;
            set;
        }

        /// <summary>
        /// Kept exactly as assigned; this class neither parses nor checks it.
        /// </summary>
        public string StringaFiltri
        {
            get;
            set;
        }

        public RequestFiltriPrimaNota()
        {

        }
    }
}
