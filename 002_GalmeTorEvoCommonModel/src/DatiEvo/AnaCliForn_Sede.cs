/*
 * Serializable data class that carries one site record: a block of domestic address fields, a
 * block of fields prefixed Estero, key and audit columns, and a lazily created list of
 * AnaCliForn_SedeRecapiti. Static PropertyColumnMapping arrays name the persisted members for the
 * Core mapping layer. The computed flags IsDaSalvare, IsSedeEstera and IsSedeItaliana are derived
 * from the current field values on every read, not stored. Several getters have side effects:
 * DataModifica clamps and writes back a floor date, Guid issues itself a value on first read, and
 * ListaRecapiti creates its list on demand. Equals and GetHashCode cover the same content fields
 * in the same order and leave out Id, the audit columns and Guid.
 */
using System;
using System.Collections.Generic;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    /// <summary>
    /// Runtime serialization copies every instance field, including the private backing fields
    /// below. Guid is cached in _guid only after its first read, so an instance serialized before
    /// any read carries Guid.Empty and gets a fresh Guid on its first read after being restored.
    /// </summary>
    [Serializable]
    public class AnaCliForn_Sede
    {
        /// <summary>
        /// Backing store for DataModifica. It starts at DateTime.MinValue, which the getter raises
        /// to the 1900 floor and writes back on the first read.
        /// </summary>
        private DateTime _dataModifica;
        /// <summary>
        /// Cached value for Guid. Guid.Empty here means none has been issued yet, and the getter
        /// replaces it on the next read.
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// Overwritten by the IsSedeEstera getter on every read. A value stored through the setter
        /// lasts only until the next read, which recomputes it from the Estero fields.
        /// </summary>
        private bool _isSedeEstera;
        /// <summary>
        /// Overwritten by the IsSedeItaliana getter on every read. A value stored through the
        /// setter lasts only until the next read, which recomputes it from the domestic address
        /// fields.
        /// </summary>
        private bool _isSedeItaliana;
        /// <summary>
        /// Backing list for ListaRecapiti. It may be null until the getter creates it or a caller
        /// assigns one.
        /// </summary>
        private List<AnaCliForn_SedeRecapiti> _listaRecapiti;

        /// <summary>
        /// Any non-empty value, even a single space, makes both IsSedeItaliana and IsDaSalvare
        /// true. It is also compared in Equals and hashed in GetHashCode.
        /// </summary>
        public string Cap { get; set; }

        /// <summary>
        /// Has the same effect as Cap: a non-empty value makes IsSedeItaliana and IsDaSalvare true,
        /// and it takes part in equality and hashing.
        /// </summary>
        public string Citta { get; set; }

        /// <summary>
        /// Mapped and compared in Equals and GetHashCode, but IsDaSalvare does not check it. A
        /// record whose only value is CodComune still reports IsDaSalvare false.
        /// </summary>
        public string CodComune { get; set; }

        /// <summary>
        /// Like CodComune, it is mapped and compared for equality but not read by IsDaSalvare or
        /// IsSedeItaliana.
        /// </summary>
        public string CodIstat { get; set; }

        /// <summary>
        /// Never returns a date earlier than 1 January 1900. The getter raises anything below that
        /// floor and stores the raised value, so an unset instance reads as 1900-01-01 rather than
        /// DateTime.MinValue. It is not part of Equals or GetHashCode.
        /// </summary>
        public DateTime DataModifica
        {
            get
            {
                // Convert.ToDateTime parses with the current culture. The string reads the same
                // whether the culture puts day or month first, so the floor is 1 January 1900
                // under either order. The string is parsed again on every read.
                if (_dataModifica < Convert.ToDateTime("01/01/1900"))
                {
                    // Writes the floor back into the field, so reading has a side effect. Example:
                    // a fresh instance holds 0001-01-01, and the first read stores and returns
                    // 1900-01-01.
                    _dataModifica = Convert.ToDateTime("01/01/1900");
                }

                return _dataModifica;
            }

            // Stores any value without checking it. A date earlier than 1900 is corrected only
            // when the getter next runs.
            set => _dataModifica = value;
        }

        /// <summary>
        /// A non-empty value makes IsDaSalvare true. It is part of Equals and GetHashCode but has
        /// no effect on IsSedeItaliana or IsSedeEstera.
        /// </summary>
        public string DestinatarioDiversoIntestatario { get; set; }

        /// <summary>
        /// Each entry names the same string twice, with a CLR type that matches the property's
        /// declared type: int for Eliminato, Principale and Predefinito, and short for
        /// EsteroIdModalitaOperativaItalia, EsteroNazionalita and EsteroNonProdurreBlackList. The
        /// first seven entries use the constructor without a leading bool, and the rest pass true
        /// first. Guid, IdAnaCliForn_Struttura_Sede_Guid, IdCliForn_Destinazione, ListaRecapiti and
        /// the three Is flags have no entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                                                                             new PropertyColumnMapping(
                                                                                                       "DataModifica", "DataModifica", typeof(DateTime),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       "Eliminato", "Eliminato", typeof(int), true),
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int), true),
                                                                             new PropertyColumnMapping(
                                                                                                       "IdAnaCliForn_Anagrafica",
                                                                                                       "IdAnaCliForn_Anagrafica", typeof(int),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                     "IdAnaCliForn_Struttura_Sede",
                                                                                                                                     "IdAnaCliForn_Struttura_Sede", typeof(int),
                                                                                                                                     true),
                                                                             new PropertyColumnMapping(
                                                                                                       "Principale", "Principale", typeof(int),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       "UtenteModifica", "UtenteModifica", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "Cap", "Cap", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "Citta", "Citta", typeof(string),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "CodComune",
                                                                                                                                        "CodComune", typeof(string),
                                                                                                                                        true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "CodIstat", "CodIstat", typeof(string),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true,
                                                                                                                                        "DestinatarioDiversoIntestatario",
                                                                                                                                        "DestinatarioDiversoIntestatario",
                                                                                                                                        typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroIdModalitaOperativaItalia",
                                                                                                       "EsteroIdModalitaOperativaItalia", typeof(short),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "EsteroIndirizzo",
                                                                                                                                        "EsteroIndirizzo", typeof(string),
                                                                                                                                        true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroLocalitaResidenza",
                                                                                                       "EsteroLocalitaResidenza", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroNazionalita", "EsteroNazionalita",
                                                                                                       typeof(short), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroNonProdurreBlackList",
                                                                                                       "EsteroNonProdurreBlackList", typeof(short),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "EsteroNumCivico",
                                                                                                                                        "EsteroNumCivico", typeof(string),
                                                                                                                                        true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleDenominazione",
                                                                                                       "EsteroRappFiscaleDenominazione", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleNome",
                                                                                                       "EsteroRappFiscaleNome", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleParIva",
                                                                                                       "EsteroRappFiscaleParIva", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleParIvaCodStato",
                                                                                                       "EsteroRappFiscaleParIvaCodStato", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleParIvaStatoCodiceUnivoco",
                                                                                                       "EsteroRappFiscaleParIvaStatoCodiceUnivoco",
                                                                                                       typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroRappFiscaleRagSoc",
                                                                                                       "EsteroRappFiscaleRagSoc", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStabileOrganizzativoCap",
                                                                                                       "EsteroStabileOrganizzativoCap", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStabileOrganizzativoCitta",
                                                                                                       "EsteroStabileOrganizzativoCitta", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStabileOrganizzativoIndirizzo",
                                                                                                       "EsteroStabileOrganizzativoIndirizzo",
                                                                                                       typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStabileOrganizzativoNumCiv",
                                                                                                       "EsteroStabileOrganizzativoNumCiv", typeof(string),
                                                                                                       true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStabileOrganizzativoProvincia",
                                                                                                       "EsteroStabileOrganizzativoProvincia",
                                                                                                       typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStatoCod", "EsteroStatoCod",
                                                                                                       typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStatoCodiceUnivoco",
                                                                                                       "EsteroStatoCodiceUnivoco", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "EsteroStatoDesc", "EsteroStatoDesc",
                                                                                                       typeof(string), true), new PropertyColumnMapping(
                                                                                                                                                        true, "EsteroStatoFederato",
                                                                                                                                                        "EsteroStatoFederato",
                                                                                                                                                        typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "Frazione", "Frazione", typeof(string),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "Indirizzo", "Indirizzo",
                                                                                                                                        typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "NumCivico", "NumCivico", typeof(string),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "Predefinito",
                                                                                                                                        "Predefinito", typeof(int), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "Provincia", "Provincia", typeof(string),
                                                                                                       true), new PropertyColumnMapping(
                                                                                                                                        true, "RegioneDesc",
                                                                                                                                        "RegioneDesc", typeof(string), true),
                                                                             new PropertyColumnMapping(
                                                                                                       true, "RegioneId", "RegioneId", typeof(int), true)
                                                                         };

        /// <summary>
        /// Holds a single entry for IdAnaCliForn_Anagrafica, built with the three-argument
        /// constructor without the boolean arguments used in the full lists.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = {
                                                                                        new PropertyColumnMapping(
                                                                                                                  "IdAnaCliForn_Anagrafica",
                                                                                                                  "IdAnaCliForn_Anagrafica", typeof(int))
                                                                                    };

        /// <summary>
        /// Holds one Id entry, built the same way as MappingsWhereId. The two arrays are separate
        /// instances with equal content.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = { new PropertyColumnMapping("Id", "Id", typeof(int)) };

        /// <summary>
        /// Lists the same entries as DefaultMappings, in the same order and with the same types and
        /// flags, but as a separate array. Nothing ties the two together, so adding a persisted
        /// property means editing both lists.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = {
                                                                         new PropertyColumnMapping(
                                                                                                   "DataModifica", "DataModifica", typeof(DateTime),
                                                                                                   true),
                                                                         new PropertyColumnMapping(
                                                                                                   "Eliminato", "Eliminato", typeof(int), true),
                                                                         new PropertyColumnMapping("Id", "Id", typeof(int), true),
                                                                         new PropertyColumnMapping(
                                                                                                   "IdAnaCliForn_Anagrafica",
                                                                                                   "IdAnaCliForn_Anagrafica", typeof(int),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                 "IdAnaCliForn_Struttura_Sede",
                                                                                                                                 "IdAnaCliForn_Struttura_Sede", typeof(int),
                                                                                                                                 true),
                                                                         new PropertyColumnMapping(
                                                                                                   "Principale", "Principale", typeof(int), true),
                                                                         new PropertyColumnMapping(
                                                                                                   "UtenteModifica", "UtenteModifica", typeof(string),
                                                                                                   true),
                                                                         new PropertyColumnMapping(true, "Cap", "Cap", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "Citta", "Citta", typeof(string),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                    true, "CodComune", "CodComune",
                                                                                                                                    typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "CodIstat", "CodIstat", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "DestinatarioDiversoIntestatario",
                                                                                                   "DestinatarioDiversoIntestatario", typeof(string),
                                                                                                   true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroIdModalitaOperativaItalia",
                                                                                                   "EsteroIdModalitaOperativaItalia", typeof(short),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                    true, "EsteroIndirizzo",
                                                                                                                                    "EsteroIndirizzo", typeof(string),
                                                                                                                                    true), new PropertyColumnMapping(
                                                                                                                                                                     true,
                                                                                                                                                                     "EsteroLocalitaResidenza",
                                                                                                                                                                     "EsteroLocalitaResidenza", typeof(string),
                                                                                                                                                                     true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroNazionalita", "EsteroNazionalita",
                                                                                                   typeof(short), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroNonProdurreBlackList",
                                                                                                   "EsteroNonProdurreBlackList", typeof(short), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroNumCivico", "EsteroNumCivico",
                                                                                                   typeof(string), true), new PropertyColumnMapping(
                                                                                                                                                    true,
                                                                                                                                                    "EsteroRappFiscaleDenominazione",
                                                                                                                                                    "EsteroRappFiscaleDenominazione",
                                                                                                                                                    typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroRappFiscaleNome",
                                                                                                   "EsteroRappFiscaleNome", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroRappFiscaleParIva",
                                                                                                   "EsteroRappFiscaleParIva", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroRappFiscaleParIvaCodStato",
                                                                                                   "EsteroRappFiscaleParIvaCodStato", typeof(string),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                    true,
                                                                                                                                    "EsteroRappFiscaleParIvaStatoCodiceUnivoco",
                                                                                                                                    "EsteroRappFiscaleParIvaStatoCodiceUnivoco",
                                                                                                                                    typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroRappFiscaleRagSoc",
                                                                                                   "EsteroRappFiscaleRagSoc", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStabileOrganizzativoCap",
                                                                                                   "EsteroStabileOrganizzativoCap", typeof(string),
                                                                                                   true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStabileOrganizzativoCitta",
                                                                                                   "EsteroStabileOrganizzativoCitta", typeof(string),
                                                                                                   true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStabileOrganizzativoIndirizzo",
                                                                                                   "EsteroStabileOrganizzativoIndirizzo",
                                                                                                   typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStabileOrganizzativoNumCiv",
                                                                                                   "EsteroStabileOrganizzativoNumCiv", typeof(string),
                                                                                                   true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStabileOrganizzativoProvincia",
                                                                                                   "EsteroStabileOrganizzativoProvincia",
                                                                                                   typeof(string), true), new PropertyColumnMapping(
                                                                                                                                                    true,
                                                                                                                                                    "EsteroStatoCod",
                                                                                                                                                    "EsteroStatoCod",
                                                                                                                                                    typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStatoCodiceUnivoco",
                                                                                                   "EsteroStatoCodiceUnivoco", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStatoDesc", "EsteroStatoDesc",
                                                                                                   typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "EsteroStatoFederato",
                                                                                                   "EsteroStatoFederato", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "Frazione", "Frazione", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "Indirizzo", "Indirizzo", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "NumCivico", "NumCivico", typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "Predefinito", "Predefinito", typeof(int),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                    true, "Provincia", "Provincia",
                                                                                                                                    typeof(string), true),
                                                                         new PropertyColumnMapping(
                                                                                                   true, "RegioneDesc", "RegioneDesc", typeof(string),
                                                                                                   true), new PropertyColumnMapping(
                                                                                                                                    true, "RegioneId", "RegioneId",
                                                                                                                                    typeof(int), true)
                                                                     };

        /// <summary>
        /// Holds one Id entry built with the three-argument constructor, with the same content as
        /// DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = { new PropertyColumnMapping("Id", "Id", typeof(int)) };

        /// <summary>
        /// Integer flag compared in Equals and XORed straight into the hash. IsDaSalvare,
        /// IsSedeEstera and IsSedeItaliana ignore it.
        /// </summary>
        public int Eliminato { get; set; }

        /// <summary>
        /// Any value above zero makes IsSedeEstera true even when every other Estero field is
        /// empty. IsDaSalvare does not look at it, but equality does.
        /// </summary>
        public short EsteroIdModalitaOperativaItalia { get; set; }

        /// <summary>
        /// A non-empty value makes both IsSedeEstera and IsDaSalvare true. It is part of equality.
        /// </summary>
        public string EsteroIndirizzo { get; set; }

        /// <summary>
        /// A non-empty value makes both IsSedeEstera and IsDaSalvare true. It is part of equality.
        /// </summary>
        public string EsteroLocalitaResidenza { get; set; }

        /// <summary>
        /// The two flags test this value differently. IsSedeEstera needs it above zero, while
        /// IsDaSalvare treats any non-zero value as content. So -1 makes IsDaSalvare true but not
        /// IsSedeEstera.
        /// </summary>
        public short EsteroNazionalita { get; set; }

        /// <summary>
        /// Mapped and part of equality, but neither IsDaSalvare nor IsSedeEstera reads it.
        /// </summary>
        public short EsteroNonProdurreBlackList { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare but not toward IsSedeEstera. A record holding only this value
        /// reports IsDaSalvare true and IsSedeEstera false.
        /// </summary>
        public string EsteroNumCivico { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. The site flags ignore it.
        /// </summary>
        public string EsteroRappFiscaleDenominazione { get; set; }

        /// <summary>
        /// Sits outside the negated block of IsDaSalvare and is ORed in on its own, so a non-empty
        /// value alone makes IsDaSalvare true. It is the last field compared and hashed.
        /// </summary>
        public string EsteroRappFiscaleNome { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroRappFiscaleParIva { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroRappFiscaleParIvaCodStato { get; set; }

        /// <summary>
        /// Mapped, but left out of IsDaSalvare, Equals and GetHashCode. Two records that differ
        /// only here compare equal.
        /// </summary>
        public string EsteroRappFiscaleParIvaStatoCodiceUnivoco { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroRappFiscaleRagSoc { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality, like the other EsteroStabileOrganizzativo
        /// fields. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroStabileOrganizzativoCap { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroStabileOrganizzativoCitta { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroStabileOrganizzativoIndirizzo { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroStabileOrganizzativoNumCiv { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality. IsSedeEstera ignores it.
        /// </summary>
        public string EsteroStabileOrganizzativoProvincia { get; set; }

        /// <summary>
        /// Counts toward IsDaSalvare and equality but not toward IsSedeEstera, which reads
        /// EsteroStatoDesc instead.
        /// </summary>
        public string EsteroStatoCod { get; set; }

        /// <summary>
        /// Mapped only. It is excluded from IsDaSalvare, IsSedeEstera, Equals and GetHashCode.
        /// </summary>
        public string EsteroStatoCodiceUnivoco { get; set; }

        /// <summary>
        /// Makes IsSedeEstera true when non-empty, yet it is excluded from IsDaSalvare, Equals and
        /// GetHashCode. A record holding only this value reports IsSedeEstera true and IsDaSalvare
        /// false.
        /// </summary>
        public string EsteroStatoDesc { get; set; }

        /// <summary>
        /// A non-empty value makes both IsSedeEstera and IsDaSalvare true. It is part of equality.
        /// </summary>
        public string EsteroStatoFederato { get; set; }

        /// <summary>
        /// Tested by the trailing OR in IsSedeItaliana, with the same effect as Citta, Cap or
        /// Indirizzo. It also counts toward IsDaSalvare and equality.
        /// </summary>
        public string Frazione { get; set; }

        /// <summary>
        /// Issues a value lazily: the first read of an empty value assigns Guid.NewGuid(), and
        /// later reads return that same value. It is not mapped and not part of Equals or
        /// GetHashCode, so it can differ between instances that compare equal.
        /// </summary>
        public Guid Guid
        {
            get
            {
                // Assigning Guid.Empty through the setter resets the cache, so the next read
                // issues a new value rather than returning empty.
                if (_guid == Guid.Empty)
                {
                    _guid = Guid.NewGuid();
                }

                return _guid;
            }

            set => _guid = value;
        }

        /// <summary>
        /// Used as the only entry of DeleteMappings and MappingsWhereId, and IsDaSalvare treats any
        /// value above zero as content. Equals and GetHashCode ignore it, so rows with different Id
        /// and equal content compare equal.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The single entry of DeleteMappingIdAnaCliForn. It is part of equality but not read by
        /// IsDaSalvare.
        /// </summary>
        public int IdAnaCliForn_Anagrafica { get; set; }

        /// <summary>
        /// Any value above zero makes IsDaSalvare true. It is compared and hashed.
        /// </summary>
        public int IdAnaCliForn_Struttura_Sede { get; set; }

        /// <summary>
        /// Not mapped, compared or read by the flags; it is only an in-memory value.
        /// </summary>
        public Guid IdAnaCliForn_Struttura_Sede_Guid { get; set; }

        /// <summary>
        /// Declared long, unlike the int ids above. It appears in no mapping array, in IsDaSalvare
        /// or in equality.
        /// </summary>
        public long IdCliForn_Destinazione { get; set; }

        /// <summary>
        /// A non-empty value makes IsSedeItaliana and IsDaSalvare true, the same as Cap and Citta.
        /// </summary>
        public string Indirizzo { get; set; }

        /// <summary>
        /// Computed on each read. It is false only when every field the expression checks is empty
        /// and EsteroRappFiscaleNome is empty too. Id, IdAnaCliForn_Struttura_Sede and RegioneId
        /// count as empty at zero or below, EsteroNazionalita only at exactly zero, and strings
        /// when null or empty. Whitespace counts as content. Fields it does not read include
        /// CodComune, CodIstat, Provincia, RegioneDesc, EsteroStatoDesc, EsteroStatoCodiceUnivoco,
        /// EsteroIdModalitaOperativaItalia and EsteroNonProdurreBlackList.
        /// </summary>
        public bool IsDaSalvare
        {
            // Example: Id = 0, IdAnaCliForn_Struttura_Sede = 0, RegioneId = -3, EsteroNazionalita
            // = 0 and every checked string null make the inner AND true and its negation false.
            // With EsteroRappFiscaleNome also null the result is false. Setting Id = 5 or Citta =
            // "X" flips it to true.
            get => !(Id <= 0 && IdAnaCliForn_Struttura_Sede <= 0 && string.IsNullOrEmpty(Cap) && string.IsNullOrEmpty(NumCivico)
                     && string.IsNullOrEmpty(Frazione) && string.IsNullOrEmpty(Citta) && string.IsNullOrEmpty(Indirizzo)
                     && string.IsNullOrEmpty(DestinatarioDiversoIntestatario) && RegioneId <= 0 && string.IsNullOrEmpty(EsteroStatoCod)
                     && EsteroNazionalita == 0 && string.IsNullOrEmpty(EsteroStatoFederato) && string.IsNullOrEmpty(EsteroLocalitaResidenza)
                     && string.IsNullOrEmpty(EsteroIndirizzo) && string.IsNullOrEmpty(EsteroNumCivico)
                     && string.IsNullOrEmpty(EsteroStabileOrganizzativoIndirizzo) && string.IsNullOrEmpty(EsteroStabileOrganizzativoNumCiv)
                     && string.IsNullOrEmpty(EsteroStabileOrganizzativoCitta) && string.IsNullOrEmpty(EsteroStabileOrganizzativoCap)
                     && string.IsNullOrEmpty(EsteroStabileOrganizzativoProvincia) && string.IsNullOrEmpty(EsteroRappFiscaleParIvaCodStato)
                     && string.IsNullOrEmpty(EsteroRappFiscaleParIva) && string.IsNullOrEmpty(EsteroRappFiscaleDenominazione)
                     && string.IsNullOrEmpty(EsteroRappFiscaleRagSoc)) || !string.IsNullOrEmpty(EsteroRappFiscaleNome);
            // The setter body is empty, so assignments run without error but have no effect, and
            // reads always return the computed value.
            set
            {
            }
        }

        /// <summary>
        /// True when any of EsteroIndirizzo, EsteroLocalitaResidenza, EsteroStatoDesc or
        /// EsteroStatoFederato is non-empty, or when EsteroNazionalita or
        /// EsteroIdModalitaOperativaItalia is above zero. It does not exclude IsSedeItaliana, so a
        /// record can report both. Example: every Estero string empty, EsteroNazionalita = 0 and
        /// EsteroIdModalitaOperativaItalia = 2 gives true through the trailing OR alone.
        /// </summary>
        public bool IsSedeEstera
        {
            get
            {
                // The result is stored in the field before it is returned, overwriting whatever
                // the setter put there.
                _isSedeEstera = !(string.IsNullOrEmpty(EsteroIndirizzo) && string.IsNullOrEmpty(EsteroLocalitaResidenza)
                                  && string.IsNullOrEmpty(EsteroStatoDesc) && EsteroNazionalita <= 0 && string.IsNullOrEmpty(EsteroStatoFederato))
                                || EsteroIdModalitaOperativaItalia > 0;

                return _isSedeEstera;
            }
            // Stores a value that the next read discards, so reading the property never returns
            // it.
            set => _isSedeEstera = value;
        }

        /// <summary>
        /// True when Citta, Cap, Indirizzo or Frazione is non-empty. The trailing Frazione test has
        /// the same effect as adding it inside the negated AND. It does not read Provincia,
        /// NumCivico, CodComune or CodIstat, and it is independent of IsSedeEstera, so an empty
        /// record reports both flags false.
        /// </summary>
        public bool IsSedeItaliana
        {
            get
            {
                // IsNullOrEmpty does not trim, so Cap = " " alone yields true. Example: Citta, Cap
                // and Indirizzo null with Frazione "A" makes the negated part false and the OR
                // part true.
                _isSedeItaliana = !(string.IsNullOrEmpty(Citta) && string.IsNullOrEmpty(Cap) && string.IsNullOrEmpty(Indirizzo))
                                  || !string.IsNullOrEmpty(Frazione);

                return _isSedeItaliana;
            }
            // Stores a value that the next read recomputes and overwrites, so reading the property
            // never returns it.
            set => _isSedeItaliana = value;
        }

        /// <summary>
        /// Never returns null. A null backing field is replaced with a new empty list on read, and
        /// later reads return that same list, so callers can add to it in place. The list is not
        /// mapped and plays no part in IsDaSalvare or equality.
        /// </summary>
        public List<AnaCliForn_SedeRecapiti> ListaRecapiti
        {
            // The ?? with an assignment creates and stores the list in one step. Because the new
            // list is kept in the field, items added to the returned list are still there on the
            // next read.
            get => _listaRecapiti ?? (_listaRecapiti = new List<AnaCliForn_SedeRecapiti>());

            // Stores the caller's list reference itself, so later changes through either reference
            // are shared. Assigning null only defers creation to the next read.
            set => _listaRecapiti = value;
        }

        /// <summary>
        /// Counts toward IsDaSalvare and equality, but IsSedeItaliana does not read it.
        /// </summary>
        public string NumCivico { get; set; }

        /// <summary>
        /// Integer mapped with typeof(int). It is used only in equality and hashing, where it is
        /// XORed in directly.
        /// </summary>
        public int Predefinito { get; set; }

        /// <summary>
        /// Integer mapped in the first group, without the leading true. It is used only in equality
        /// and hashing.
        /// </summary>
        public int Principale { get; set; }

        /// <summary>
        /// Equals and GetHashCode include it, but IsDaSalvare and IsSedeItaliana do not read it.
        /// </summary>
        public string Provincia { get; set; }

        /// <summary>
        /// Mapped only. It is excluded from IsDaSalvare and from equality, so it can differ between
        /// records that compare equal on RegioneId.
        /// </summary>
        public string RegioneDesc { get; set; }

        /// <summary>
        /// IsDaSalvare treats zero or below as empty. It is compared and XORed directly into the
        /// hash.
        /// </summary>
        public int RegioneId { get; set; }

        /// <summary>
        /// Mapped in the first group. It is not compared, hashed or read by any flag.
        /// </summary>
        public string UtenteModifica { get; set; }

        /// <summary>
        /// Returns false for null and true for the same reference. It returns false unless the
        /// runtime types match exactly, and otherwise compares content through the protected
        /// overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Comparing GetType values rather than using an is-check means an instance of a
            // derived class never equals a plain AnaCliForn_Sede, and the result is the same
            // whichever side calls.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            // The cast cannot fail because the type check passed. obj is also known to be
            // non-null, which the protected overload needs.
            return Equals((AnaCliForn_Sede)obj);
        }

        /// <summary>
        /// Combines the same fields, in the same order, that the protected Equals compares, so two
        /// instances that compare equal hash equal. Every input is a settable property. Changing
        /// one after the instance is used as a key in a HashSet or Dictionary leaves the entry
        /// under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication by 397 wrap around on overflow instead of
            // throwing when the project compiles with checked arithmetic.
            unchecked
            {
                // A null string contributes 0. An empty string contributes
                // string.Empty.GetHashCode() instead, which fits Equals, where null and empty
                // differ.
                int hashCode = Cap != null ? Cap.GetHashCode() : 0;
                // Each step multiplies the running value by the odd constant 397 and XORs in the
                // next field. Example: with Cap null and Citta hashing to h, the value after this
                // line is (0 * 397) ^ h = h.
                hashCode = (hashCode * 397) ^ (Citta != null ? Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Frazione != null ? Frazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodComune != null ? CodComune.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodIstat != null ? CodIstat.GetHashCode() : 0);
                // The int is XORed in as is, because an int's own value serves as its hash.
                hashCode = (hashCode * 397) ^ Eliminato;
                // The short goes through GetHashCode before the XOR, as do EsteroNazionalita and
                // EsteroNonProdurreBlackList below.
                hashCode = (hashCode * 397) ^ EsteroIdModalitaOperativaItalia.GetHashCode();
                hashCode = (hashCode * 397) ^ (EsteroIndirizzo != null ? EsteroIndirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroNumCivico != null ? EsteroNumCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroLocalitaResidenza != null ? EsteroLocalitaResidenza.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EsteroNazionalita.GetHashCode();
                hashCode = (hashCode * 397) ^ EsteroNonProdurreBlackList.GetHashCode();
                hashCode = (hashCode * 397) ^ (EsteroStatoCod != null ? EsteroStatoCod.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStatoFederato != null ? EsteroStatoFederato.GetHashCode() : 0);
                // Both foreign-key ints are hashed, but Id is not, which matches Equals.
                hashCode = (hashCode * 397) ^ IdAnaCliForn_Anagrafica;
                hashCode = (hashCode * 397) ^ IdAnaCliForn_Struttura_Sede;
                hashCode = (hashCode * 397) ^ (DestinatarioDiversoIntestatario != null ? DestinatarioDiversoIntestatario.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Indirizzo != null ? Indirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (NumCivico != null ? NumCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Principale;
                hashCode = (hashCode * 397) ^ Predefinito;
                hashCode = (hashCode * 397) ^ RegioneId;
                hashCode = (hashCode * 397) ^ (Provincia != null ? Provincia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoIndirizzo != null ? EsteroStabileOrganizzativoIndirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoNumCiv != null ? EsteroStabileOrganizzativoNumCiv.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoCitta != null ? EsteroStabileOrganizzativoCitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoCap != null ? EsteroStabileOrganizzativoCap.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroStabileOrganizzativoProvincia != null ? EsteroStabileOrganizzativoProvincia.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleParIvaCodStato != null ? EsteroRappFiscaleParIvaCodStato.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleParIva != null ? EsteroRappFiscaleParIva.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleDenominazione != null ? EsteroRappFiscaleDenominazione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleRagSoc != null ? EsteroRappFiscaleRagSoc.GetHashCode() : 0);
                // Last field, matching the last comparison in Equals. A field added to one of the
                // two methods has to be added to the other to keep equal instances hashing equal.
                hashCode = (hashCode * 397) ^ (EsteroRappFiscaleNome != null ? EsteroRappFiscaleNome.GetHashCode() : 0);

                return hashCode;
            }
        }

        /// <summary>
        /// Compares content field by field with short-circuit &amp;&amp;: strings with static
        /// string.Equals, which is ordinal and treats null as equal to null but not to empty, and
        /// numbers with ==. other must not be null; the object overload filters null before
        /// calling. It leaves out Id, DataModifica, UtenteModifica, Guid,
        /// IdAnaCliForn_Struttura_Sede_Guid, IdCliForn_Destinazione, RegioneDesc, EsteroStatoDesc,
        /// EsteroStatoCodiceUnivoco, EsteroRappFiscaleParIvaStatoCodiceUnivoco and ListaRecapiti.
        /// </summary>
        protected bool Equals(AnaCliForn_Sede other)
        {
            // Example: two records with Id 1 and Id 2, both with Citta "X" and every other
            // compared field equal, return true because Id is not compared. If one has Cap null
            // and the other has Cap "", the first comparison already returns false.
            return string.Equals(Cap, other.Cap) && string.Equals(Citta, other.Citta) && string.Equals(Frazione, other.Frazione)
                   && string.Equals(CodComune, other.CodComune) && string.Equals(CodIstat, other.CodIstat) && Eliminato == other.Eliminato
                   && EsteroIdModalitaOperativaItalia == other.EsteroIdModalitaOperativaItalia
                   && string.Equals(EsteroIndirizzo, other.EsteroIndirizzo) && string.Equals(EsteroNumCivico, other.EsteroNumCivico)
                   && string.Equals(EsteroLocalitaResidenza, other.EsteroLocalitaResidenza) && EsteroNazionalita == other.EsteroNazionalita
                   && EsteroNonProdurreBlackList == other.EsteroNonProdurreBlackList && string.Equals(EsteroStatoCod, other.EsteroStatoCod)
                   && string.Equals(EsteroStatoFederato, other.EsteroStatoFederato) && IdAnaCliForn_Anagrafica == other.IdAnaCliForn_Anagrafica
                   && IdAnaCliForn_Struttura_Sede == other.IdAnaCliForn_Struttura_Sede
                   && string.Equals(DestinatarioDiversoIntestatario, other.DestinatarioDiversoIntestatario) && string.Equals(Indirizzo, other.Indirizzo)
                   && string.Equals(NumCivico, other.NumCivico) && Principale == other.Principale && Predefinito == other.Predefinito
                   && RegioneId == other.RegioneId && string.Equals(Provincia, other.Provincia)
                   && string.Equals(EsteroStabileOrganizzativoIndirizzo, other.EsteroStabileOrganizzativoIndirizzo)
                   && string.Equals(EsteroStabileOrganizzativoNumCiv, other.EsteroStabileOrganizzativoNumCiv)
                   && string.Equals(EsteroStabileOrganizzativoCitta, other.EsteroStabileOrganizzativoCitta)
                   && string.Equals(EsteroStabileOrganizzativoCap, other.EsteroStabileOrganizzativoCap)
                   && string.Equals(EsteroStabileOrganizzativoProvincia, other.EsteroStabileOrganizzativoProvincia)
                   && string.Equals(EsteroRappFiscaleParIvaCodStato, other.EsteroRappFiscaleParIvaCodStato)
                   && string.Equals(EsteroRappFiscaleParIva, other.EsteroRappFiscaleParIva)
                   && string.Equals(EsteroRappFiscaleDenominazione, other.EsteroRappFiscaleDenominazione)
                   && string.Equals(EsteroRappFiscaleRagSoc, other.EsteroRappFiscaleRagSoc) && string.Equals(EsteroRappFiscaleNome, other.EsteroRappFiscaleNome);
        }
    }
}
