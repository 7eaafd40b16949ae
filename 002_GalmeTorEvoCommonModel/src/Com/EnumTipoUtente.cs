namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Kind of user stored in Utenti.Tipo; an ordinary user keeps the default 0, an administrator
    /// (who sees every company) is 1.
    /// </summary>
    public enum EnumTipoUtente
    {
        Admin = 1
    }
}
