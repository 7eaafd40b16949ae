/*
 * Keeps a subject's registry records as a list of versions numbered by Sub, where Stor marks
 * historical versions, and exposes the current version's fields as flat properties. Storicizza
 * passes the list and a date pair to StoricizzaAnagraficaSoggetto, which finds the version
 * containing the 'dal' date and splits it there. The split either appends a new last version or
 * inserts one in the middle after renumbering later versions. Afterwards the list is re-sorted so
 * lookups by year and by current version see a stable order.
 */
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// Equality and hashing depend only on the set of records in ListaAnagrafiche, not on the flag
    /// properties.
    /// </summary>
    public class Anagrafica_SociAmmFlat
    {
        public Anagrafica_SociAmmFlat()
        {
        }

        /// <summary>
        /// The list is sorted with non-historical records (Stor false) first, then by Sub
        /// ascending.
        /// </summary>
        public Anagrafica_SociAmmFlat(string codice, List<Anagrafica_SociAmmExt> lstAna)
        {
            ListaAnagrafiche = new GbBindingList<Anagrafica_SociAmmExt>(lstAna.OrderBy(x => x.Stor).ThenBy(x=>x.Sub).ToList());
        }

        /// <summary>
        /// Builds a one-version list for a new subject: Sub 1, not historical, tagged with the
        /// reference year.
        /// </summary>
        public Anagrafica_SociAmmFlat(string codice, int annoRif)
        {
            Anagrafica_SociAmmExt ana = new Anagrafica_SociAmmExt
            {
                Sub = 1,
                Stor = false,
                AnnoRiferimento = annoRif
            };
            ListaAnagrafiche = new GbBindingList<Anagrafica_SociAmmExt>()
            {
                ana
            };
        }

        public GbBindingList<Anagrafica_SociAmmExt> ListaAnagrafiche { get; set; }

        /// <summary>
        /// Returns the first record with Stor false, or null when the list is null or none
        /// qualifies; the string properties below fall back to empty strings in that case.
        /// </summary>
        public Anagrafica_SociAmmExt AnagraficaCorrente
        {
            get { return ListaAnagrafiche?.Find(x => !x.Stor); }
        }

        public string Codice
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.Codice; }
        }

        public string CognomeRagSoc
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.CognomeDenominazione; }
        }

        public string NomeCompleto
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.NomeCompleto; }
        }

        public string Nome
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.Nome; }
        }

        public string CodFisc
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.CodiceFiscale; }
        }

        public bool IsStoricizzata { get; set; }

        public int IdSubNuovaStoricizzazione { get; set; }

        public bool Seleziona { get; set; }

        public void Storicizza(DateTime al, DateTime dal, string notaStoricizzazione)
        {
            var anaStor = new StoricizzaAnagraficaSoggetto(al, dal, notaStoricizzazione, ListaAnagrafiche);
            // IsStoricizzata ends up false when no record qualifies for splitting, and the list is
            // then left unchanged apart from the re-sort.
            IsStoricizzata = anaStor.EseguiStoricizzazione();

            // Storicizza orders the list by Stor and then Sub, like the list constructor, so
            // GetAnagraficaAnno's Last and Find see the same order either way.
            ListaAnagrafiche = new GbBindingList<Anagrafica_SociAmmExt>(ListaAnagrafiche.OrderBy(x => x.Stor).ThenBy(x => x.Sub).ToList());
        }

        /// <summary>
        /// The helper is built with an empty note because only its Sub lookup is used here, not the
        /// split itself; the result is null when no record has the Sub it computes.
        /// </summary>
        public Anagrafica_SociAmmExt GetSubStoricizzazione(DateTime al, DateTime dal)
        {
            var anaStor = new StoricizzaAnagraficaSoggetto(al, dal, string.Empty, ListaAnagrafiche);

            return ListaAnagrafiche.FirstOrDefault(x => x.Sub == anaStor.GetSubStoricizzazione());
        }

        /// <summary>
        /// Uses calendar years only, so a record matches if its Dal–Al span touches the year at
        /// all.
        /// </summary>
        public Anagrafica_SociAmmExt GetAnagraficaAnno(int anno)
        {
            if (ListaAnagrafiche.Any(x => x.Al.Year >= anno && x.Dal.Year <= anno))
            {
                // With several matches, the last one in list order wins, after non-historical
                // records and then by Sub.
                return ListaAnagrafiche.Last(x => x.Al.Year >= anno && x.Dal.Year <= anno);
            }

            // Fallback when no span covers the year: the first record starting in or after that
            // year, e.g. anno 2015 with spans beginning in 2018 and 2021 gives the 2018 one;
            // otherwise the current record.
            Anagrafica_SociAmmExt ana = ListaAnagrafiche.Find(x => x.Dal.Year >= anno);
            if (ana != null)
            {
                return ana;
            }
            return AnagraficaCorrente;

        }

        /// <summary>
        /// Lengths are compared first, then membership through each record's own Equals and
        /// GetHashCode, ignoring order.
        /// </summary>
        protected bool Equals(Anagrafica_SociAmmFlat other)
        {
            if (ListaAnagrafiche.Count() != other.ListaAnagrafiche.Count())
                return false;

            var hashThis = new HashSet<Anagrafica_SociAmmExt>(ListaAnagrafiche);
            var hashOther = new HashSet<Anagrafica_SociAmmExt>(other.ListaAnagrafiche);
            return hashThis.SetEquals(hashOther);
        }


        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Anagrafica_SociAmmFlat)obj);
        }

        public override int GetHashCode()
        {
            if (ListaAnagrafiche != null && ListaAnagrafiche.Count > 0)
            {
                // The combined hash ignores order and duplicates, as Equals does.
                int result = 0;
                foreach (var item in ListaAnagrafiche.Distinct())
                    result ^= item.GetHashCode();
                return result;
            }

            return 0;
        }

        /// <summary>
        /// The static object.Equals used here handles null operands before calling the virtual
        /// Equals.
        /// </summary>
        public static bool operator ==(Anagrafica_SociAmmFlat left, Anagrafica_SociAmmFlat right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Anagrafica_SociAmmFlat left, Anagrafica_SociAmmFlat right)
        {
            return !Equals(left, right);
        }
    }

    class StoricizzaAnagraficaSoggetto
    {
        private readonly DateTime _al;
        private readonly DateTime _dal;
        private readonly string _notaStoricizzazione;
        private readonly GbBindingList<Anagrafica_SociAmmExt> _listaAnagrafiche;

        public StoricizzaAnagraficaSoggetto(DateTime al, DateTime dal, string notaStoricizzazione, GbBindingList<Anagrafica_SociAmmExt> listaAnagrafiche)
        {
            _al = al;
            _dal = dal;
            _notaStoricizzazione = notaStoricizzazione;
            _listaAnagrafiche = listaAnagrafiche;
        }

        /// <summary>
        /// A Sub of 0 means no record covers or precedes 'dal', so nothing is changed and false is
        /// returned.
        /// </summary>
        public bool EseguiStoricizzazione()
        {
            bool res = false;
            int subAna = GetSubStoricizzazione();
            if (subAna > 0)
            {
                res = true;
                StoricizzaAnagraficaDitta(subAna);
            }
            return res;
        }

        private void StoricizzaAnagraficaDitta(int subAna)
        {
            // Example: with Subs 1, 2, 3 and 'dal' inside Sub 3, a copy becomes Sub 4; if 'dal'
            // falls in Sub 2, Sub 3 becomes 4 and the copy becomes Sub 3.
            if (subAna == _listaAnagrafiche.Max(x => x.Sub))
            {
                int subNew = subAna + 1;
                StoricizzaAnagraficaDittaUltima(subNew, subAna);
            }
            else
            {
                // Renumbering must come first: if the copy with Sub subAna+1 were added before, it
                // would also be shifted.
                StoricizzaDittaInMezzoScorriSub(subAna);
                StoricizzaDittaInMezzoInserisciAna(subAna);
            }
        }

        ///<summary>
        /// GetSubStoricizzazione: Restituisce il subStroricizzazione in cui è presente la differenza fra la data al e dal
        /// se la data ricade fra uno storico restituisce quello altrimenti restituisce l'anagrafica precedente
        ///</summary>
        public int GetSubStoricizzazione()
        {
            int subAna = 0;
            // First looks for any record, historical or not, whose Dal–Al span contains 'dal'.
            var ana = _listaAnagrafiche.FirstOrDefault(x => x.Dal <= _dal && x.Al >= _dal);
            if (ana != null)
            {
                subAna = ana.Sub;
            }
            else
            {
                // Otherwise takes the first non-historical record starting on or before 'dal',
                // i.e. 'dal' lies past its Al.
                ana = _listaAnagrafiche.FirstOrDefault(x => x.Stor == false && x.Dal <= _dal);
                if (ana != null)
                {
                    subAna = ana.Sub;
                }
            }

            return subAna;
        }

        // Il nuovo storico è l'ultimo, quindi cambio data 'dal' anagrafica corrente e 'al' anagrafica da storicizzare
        private void StoricizzaAnagraficaDittaUltima(int subNew, int subAna)
        {
            // The copy keeps the split record's data, starts at 'dal', and takes the next Sub
            // after the current maximum.
            var anaNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna).Clone();
            anaNew.Sub = subNew;
            anaNew.Dal = _dal;
            _listaAnagrafiche.Add(anaNew);

            // Only the original record is closed: marked historical and ended at 'al'; the copy
            // has a different Sub so the loop skips it.
            foreach (var item in _listaAnagrafiche.Where(x => x.Sub == subAna).ToList())
            {
                item.Stor = true;
                item.Al = _al;
                item.NoteStoricizzazione = _notaStoricizzazione;
            }
        }

        // Il nuovo storico non è l'ultimo, quindi raggruppo la lista degli storici come se fosse stato storicizzato e poi inserisco del nuovo storico
        private void StoricizzaDittaInMezzoScorriSub(int subAna)
        {
            foreach (var item in _listaAnagrafiche.Where(x => x.Sub > subAna).ToList())
            {
                item.Sub++;
            }
        }

        private void StoricizzaDittaInMezzoInserisciAna(int subAna)
        {
            var anaNew = _listaAnagrafiche.FirstOrDefault(x => x.Sub == subAna).Clone();
            anaNew.Sub = subAna + 1;
            anaNew.Dal = _dal;
            _listaAnagrafiche.Add(anaNew);

            // The middle record keeps its Stor value; only its end date and note change.
            foreach (var item in _listaAnagrafiche.Where(x => x.Sub == subAna))
            {
                item.Al = _al;
                item.NoteStoricizzazione = _notaStoricizzazione;
            }
        }

    }
}
