/*
 * Groups three UltimoAggiornamento values under the names DatiExt, DatiEvo and ContDitta. The
 * constructor stores each argument as given, with no null check. The public setters let callers
 * replace any of them later.
 */
using GalmeTor.Evo.Common.Model.Key;

namespace GalmeTor.Evo.Common.Model.Master
{
    public class UltimiAggiornamentiDatabaseDitta
    {
        public UltimoAggiornamento UltimoAggiornamentoDatiExt { get; set; }
        public UltimoAggiornamento UltimoAggiornamentoDatiEvo { get; set; }
        public UltimoAggiornamento UltimoAggiornamentoContDitta { get; set; }

        public UltimiAggiornamentiDatabaseDitta(UltimoAggiornamento ultimoAggiornamentoDatiExt,
            UltimoAggiornamento ultimoAggiornamentoDatiEvo, UltimoAggiornamento ultimoAggiornamentoContDitta)
        {
            UltimoAggiornamentoDatiExt = ultimoAggiornamentoDatiExt;
            UltimoAggiornamentoDatiEvo = ultimoAggiornamentoDatiEvo;
            UltimoAggiornamentoContDitta = ultimoAggiornamentoContDitta;
        }
    }
}
