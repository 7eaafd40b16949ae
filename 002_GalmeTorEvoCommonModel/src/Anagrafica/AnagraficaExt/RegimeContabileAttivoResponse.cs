namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    /// <summary>
    /// Result of CodAttDitteExt.RegimeContabileNonAttivo: whether the accounting regime is out of
    /// its years of validity, on which side (not yet begun or expired) and the message to show.
    /// </summary>
    public class RegimeContabileAttivoResponse
    {
        internal RegimeContabileAttivoResponse(bool regimeContabileNonAttivo)
        {
            RegimeContabileNonAttivo = regimeContabileNonAttivo;
            Messaggio = string.Empty;
        }

        internal RegimeContabileAttivoResponse(TipoNonAttivo tipoNonAttivo, string messaggio)
        {
            RegimeContabileNonAttivo = true;
            TipoNonAttivo = tipoNonAttivo;
            Messaggio = messaggio;
        }

        public bool RegimeContabileNonAttivo { get; private set; }

        /// <summary>
        /// Meaningful only when RegimeContabileNonAttivo is true.
        /// </summary>
        public TipoNonAttivo TipoNonAttivo { get; private set; }

        public string Messaggio { get; private set; }
    }
}
