/*
 * Holds a generic table row with identity, audit and amount fields, and defines value equality
 * over most of them. Equals and GetHashCode use the same set of fields, so they stay consistent.
 */
using System;

using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class TabelleStrutturaBaseDatiEvo
    {
        public int Id { get; set; }
        public string Descrizione { get; set; }
        public int Ordine { get; set; }
        public string UtenteModifica { get; set; }
        public DateTime DataModifica { get; set; }
        public int Eliminato { get; set; }
        public Guid Guid { get; set; }

        public bool IsNewItem()
        {

            // True only when Id is still 0 and a Guid is set. Id 0 with Guid.Empty gives false,
            // and so does Id 5 with any Guid.
            return this.Id == 0 && this.Guid != Guid.Empty;
        }

        public string Iva { get; set; }
        public int IdIV { get; set; }
        public double Importo { get; set; }

        #region Metodi di ReSharper
        protected bool Equals(TabelleStrutturaBaseDatiEvo other)
        {
            // Guid and Iva are not compared, so two rows that differ only in those count as equal.
            return this.Id == other.Id && string.Equals(this.Descrizione, other.Descrizione) && this.Ordine == other.Ordine && string.Equals(this.UtenteModifica, other.UtenteModifica) && this.DataModifica.Equals(other.DataModifica) && this.Eliminato == other.Eliminato && this.IdIV == other.IdIV && this.Importo == other.Importo;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance with the same values.
            return this.GetType() == obj.GetType() && this.Equals((TabelleStrutturaBaseDatiEvo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines each compared field by multiplying by 397 and XOR-ing. Unchecked lets
                // the product wrap instead of throwing, and null strings add 0.
                int result = this.Id;
                result = (result * 397) ^ (this.Descrizione != null ? this.Descrizione.GetHashCode() : 0);
                result = (result * 397) ^ this.Ordine;
                result = (result * 397) ^ (this.UtenteModifica != null ? this.UtenteModifica.GetHashCode() : 0);
                result = (result * 397) ^ this.DataModifica.GetHashCode();
                result = (result * 397) ^ this.Eliminato;
                result = (result * 397) ^ this.IdIV;
                result = (result * 397) ^ this.Importo.GetHashCode();
                return result;
            }
        }
        #endregion
    }
}
