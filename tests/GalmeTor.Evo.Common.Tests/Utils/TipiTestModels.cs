using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Utils.Comparer;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    /// <summary>
    /// A record with value equality through GbInstanceComparer, as the lists' items have.
    /// </summary>
    public class TipiVoce
    {
        public string Codice { get; set; }
        public decimal Importo { get; set; }
        public DateTime? Data { get; set; }

        public override bool Equals(object obj)
        {
            return obj is TipiVoce && this.GbEqualsV1(obj).AreEquals;
        }

        public override int GetHashCode()
        {
            return this.GbGetHashCodeV1();
        }

        public override string ToString() => Codice;

        public static List<TipiVoce> Tre()
        {
            return new List<TipiVoce>
            {
                new TipiVoce { Codice = "A", Importo = 10m },
                new TipiVoce { Codice = "B", Importo = 20m },
                new TipiVoce { Codice = "C", Importo = 30m }
            };
        }
    }

    /// <summary>
    /// Base record for the UpdateBase lists.
    /// </summary>
    public class TipiRecord
    {
        public string Codice { get; set; }
        public int Ordine { get; set; }
    }

    /// <summary>
    /// Wrapper of a TipiRecord with the shape the UpdateBase lists ask for: a constructor taking
    /// the record and GetBase returning it.
    /// </summary>
    public class TipiWrapper
    {
        private TipiRecord _record;

        public TipiWrapper() : this(new TipiRecord()) { }

        public TipiWrapper(TipiRecord record) { _record = record; }

        public string Codice { get => _record.Codice; set => _record.Codice = value; }
        public int Ordine { get => _record.Ordine; set => _record.Ordine = value; }

        public TipiRecord GetBase() => _record;

        public override bool Equals(object obj) => obj is TipiWrapper w && w.Codice == Codice && w.Ordine == Ordine;

        public override int GetHashCode() => (Codice ?? string.Empty).GetHashCode() ^ Ordine;
    }
}
