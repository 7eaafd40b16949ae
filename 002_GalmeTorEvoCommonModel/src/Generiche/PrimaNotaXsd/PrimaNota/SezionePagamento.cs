/*
 * Serializable wrapper for a PagamentoDettaglio list, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    [Serializable]
    public class SezionePagamento
    {
        public List<PagamentoDettaglio> ListaPagamentoDettaglio { get; set; }
    }
}
