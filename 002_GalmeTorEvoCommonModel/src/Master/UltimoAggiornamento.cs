using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Master
{
    /// <summary>
    /// Last schema update of one company database: the source update date and the tables changed
    /// by it. Database is the name the CheckDatabaseDitta file keys its lines by.
    /// </summary>
    public class UltimoAggiornamento
    {
        public List<OggettoDaAggiornare> ListaOggettiDaAggiornare { get; set; }

        public DittaDbTypes DittaDbTypes { get; set; }

        public DateTime DataUltimoAggiornamentoSorg { get; set; }

        public string Database => DittaDbTypes.ToString();
    }

    /// <summary>
    /// A table of the company database and the date its schema last changed.
    /// </summary>
    public class OggettoDaAggiornare
    {
        public string NomeTabella { get; set; }

        public DateTime DataModifica { get; set; }
    }
}
