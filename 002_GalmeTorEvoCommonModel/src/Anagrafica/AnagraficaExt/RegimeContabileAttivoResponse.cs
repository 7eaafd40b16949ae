namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    /// <summary>
    /// Result of CodAttDitteExt.RegimeContabileNonAttivo: whether the accounting regime is out of
    /// its years of validity.
    /// </summary>
    public class RegimeContabileAttivoResponse
    {
        internal RegimeContabileAttivoResponse(bool regimeContabileNonAttivo)
        {
            RegimeContabileNonAttivo = regimeContabileNonAttivo;
        }

        public bool RegimeContabileNonAttivo { get; private set; }
    }
}
