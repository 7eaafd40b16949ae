namespace GalmeTor.Evo.Common.Utils.Function
{
    /// <summary>
    /// Update of one company database, chosen by LanciaAggiornamentoDbManager from DittaDbTypes:
    /// all of it, or only the tables listed (separated by ";").
    /// </summary>
    public interface IAggiornaDatabase
    {
        bool Aggiorna(string codDitta, string pathGb, string accessSql, string userName, string licenza);

        bool AggiornaSoloTabelleNecessarieNascosto(string codDitta, string pathGb, string accessSql, string userName, string licenza, string tabelle);
    }
}
