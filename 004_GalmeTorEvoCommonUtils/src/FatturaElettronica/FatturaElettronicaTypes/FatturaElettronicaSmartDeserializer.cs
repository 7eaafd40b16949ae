/*
 * Parses an electronic invoice from raw bytes into either the ordinary or the simplified XML
 * model, and exposes flat values read from it: parties, tax ids, document number and type, totals,
 * taxable amount, tax, amount to pay and attachments. Both constructors run
 * DeserializeFatturaElettronica, which tries the ordinary model first and falls back to the
 * simplified one, recording the outcome in IsSemplificata. The getters then branch on that flag
 * and read only the matching model. Amount and type getters pick one invoice body by matching its
 * Numero against the document number passed to the constructor, while names, tax ids and
 * attachments read the header or all bodies. TipoDocumentoLocale caches the type it finds, and
 * IsNotaDiCredito uses it to force the amounts negative.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes.FatturaOrdinaria;
using GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes.FatturaSemplificata;

namespace GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes
{
    /// <summary>
    /// After construction, a successful ordinary parse leaves FatturaElettronicaSemplificataType
    /// null, and a simplified parse leaves FatturaElettronicaType null. If both parses fail, both
    /// stay null and IsSemplificata stays false. Most getters then return empty, null or zero, but
    /// NumeroDocumentoLocale still returns a number given to the constructor.
    /// </summary>
    public class FatturaElettronicaSmartDeserializer
    {
        private FatturaElettronicaType _fatturaElettronicaType;
        private string _nomeFile;
        /// <summary>
        /// Document number chosen by the three-argument constructor. The amount and type getters
        /// select the body whose Numero matches it through EqualsTIC, and they do nothing unless it
        /// passes IsStringNotNullOrEmpty.
        /// </summary>
        private string _numeroDocumento;
        /// <summary>
        /// Cache filled by TipoDocumentoLocale the first time a matching body is found. It is never
        /// reset, so later changes to the model properties do not refresh it.
        /// </summary>
        private string _tipoDocumentoLocale;

        /// <summary>
        /// Builds a new list on every read, collecting attachments from all bodies of whichever
        /// model was parsed, not only the body matching _numeroDocumento. Each entry carries the
        /// Numero of the body it came from, so callers can tell them apart.
        /// </summary>
        public List<AllegatoDocumento> AllegatiDocumento
        {
            get
            {
                var allegatiDocumento = new List<AllegatoDocumento>();
                if (IsSemplificata)
                {
                    if (FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                    {
                        foreach (FatturaSemplificata.FatturaElettronicaBodyType fatturaElettronicaBody in
                            FatturaElettronicaSemplificataType.FatturaElettronicaBody)
                        {
                            if (fatturaElettronicaBody.Allegati != null)
                            {
                                foreach (FatturaSemplificata.AllegatiType allegato in fatturaElettronicaBody.Allegati)
                                {
                                    // Newline characters are stripped from the attachment name to
                                    // form Descrizione, e.g. "doc\n.pdf" becomes "doc.pdf";
                                    // carriage returns are left in place.
                                    allegatiDocumento.Add(new AllegatoDocumento
                                    {
                                        Descrizione = allegato.NomeAttachment.Contains("\n")
                                            ? allegato.NomeAttachment.Replace("\n", string.Empty)
                                            : allegato.NomeAttachment,
                                        File = allegato.Attachment,
                                        MetaDati = allegato.FormatoAttachment,
                                        NumeroDocumento = fatturaElettronicaBody.DatiGenerali.DatiGeneraliDocumento
                                            .Numero
                                    });
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (FatturaElettronicaType?.FatturaElettronicaBody != null)
                    {
                        foreach (FatturaOrdinaria.FatturaElettronicaBodyType fatturaElettronicaBody in
                            FatturaElettronicaType.FatturaElettronicaBody)
                        {
                            if (fatturaElettronicaBody.Allegati != null)
                            {
                                foreach (FatturaOrdinaria.AllegatiType allegato in fatturaElettronicaBody.Allegati)
                                {
                                    // Same mapping as the simplified branch, applied to the
                                    // ordinary model's attachment type.
                                    allegatiDocumento.Add(new AllegatoDocumento
                                    {
                                        Descrizione = allegato.NomeAttachment.Contains("\n")
                                            ? allegato.NomeAttachment.Replace("\n", string.Empty)
                                            : allegato.NomeAttachment,
                                        File = allegato.Attachment,
                                        MetaDati = allegato.FormatoAttachment,
                                        NumeroDocumento = fatturaElettronicaBody.DatiGenerali.DatiGeneraliDocumento
                                            .Numero
                                    });
                                }
                            }
                        }
                    }
                }

                return allegatiDocumento;
            }
        }

        /// <summary>
        /// Joins the seller's first two name items with a single space when there are two or more,
        /// e.g. items {"A", "B"} give "A B"; any items past the second are ignored. With a single
        /// item it returns that item, and with no model or no item array it returns an empty
        /// string.
        /// </summary>
        public string CedenteLocale
        {
            get
            {
                var cedente = string.Empty;
                if (!IsSemplificata)
                {
                    if (FatturaElettronicaType?.FatturaElettronicaHeader?.CedentePrestatore?.DatiAnagrafici
                            ?.Anagrafica?.Items != null)
                    {
                        if (FatturaElettronicaType?.FatturaElettronicaHeader?.CedentePrestatore?.DatiAnagrafici
                                ?.Anagrafica?.Items?.Length > 1)
                        {
                            cedente =
                                FatturaElettronicaType.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici
                                    .Anagrafica.Items[0] + " " +
                                FatturaElettronicaType.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici
                                    .Anagrafica.Items[1];
                        }
                        else
                        {
                            cedente = FatturaElettronicaType?.FatturaElettronicaHeader?.CedentePrestatore?.DatiAnagrafici
                                ?.Anagrafica?.Items[0];
                        }
                    }
                }
                else
                {
                    // The simplified model keeps the seller's name items directly under
                    // CedentePrestatore rather than under DatiAnagrafici.Anagrafica.
                    if (FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CedentePrestatore
                            ?.Items != null)
                    {
                        if (FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CedentePrestatore
                                ?.Items?.Length > 1)
                        {
                            cedente = FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CedentePrestatore
                                          ?.Items[0] + " " +
                                      FatturaElettronicaSemplificataType.FatturaElettronicaHeader.CedentePrestatore
                                          .Items[1];
                        }
                        else
                        {
                            cedente = FatturaElettronicaSemplificataType?.FatturaElettronicaHeader
                                ?.CedentePrestatore?.Items[0];
                        }
                    }
                }

                return cedente;
            }
        }

        /// <summary>
        /// Same joining rule as CedenteLocale, applied to the buyer.
        /// </summary>
        public string CessionarioLocale
        {
            get
            {
                var cessionario = string.Empty;
                if (!IsSemplificata)
                {
                    if (FatturaElettronicaType?.FatturaElettronicaHeader?.CessionarioCommittente?.DatiAnagrafici?.
                            Anagrafica?.Items != null)
                    {
                        if (FatturaElettronicaType?.FatturaElettronicaHeader?.CessionarioCommittente?.DatiAnagrafici
                                ?.Anagrafica?.Items?.Length > 1)
                        {
                            cessionario =
                                FatturaElettronicaType.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici
                                    .Anagrafica.Items[0] + " " +
                                FatturaElettronicaType.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici
                                    .Anagrafica.Items[1];
                        }
                        else
                        {
                            cessionario = FatturaElettronicaType?.FatturaElettronicaHeader?.CessionarioCommittente
                                ?.DatiAnagrafici?.Anagrafica?.Items[0];
                        }
                    }
                }
                else
                {
                    // For the simplified model the buyer's name items come from
                    // AltriDatiIdentificativi, so a buyer without that block yields an empty
                    // string.
                    if (FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CessionarioCommittente
                            ?.AltriDatiIdentificativi?.Items != null)
                    {
                        if (FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CessionarioCommittente
                                ?.AltriDatiIdentificativi?.Items?.Length > 1)
                        {
                            cessionario = FatturaElettronicaSemplificataType?.FatturaElettronicaHeader
                                              ?.CessionarioCommittente?.AltriDatiIdentificativi?.Items[0] + " " +
                                          FatturaElettronicaSemplificataType.FatturaElettronicaHeader
                                              .CessionarioCommittente.AltriDatiIdentificativi.Items[1];
                        }
                        else
                        {
                            cessionario = FatturaElettronicaSemplificataType?.FatturaElettronicaHeader
                                ?.CessionarioCommittente?.AltriDatiIdentificativi?.Items[0];
                        }
                    }
                }

                return cessionario;
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when the model or any step of the path is missing,
        /// unlike the name getters.
        /// </summary>
        public string CodiceFiscaleCedenteLocale
        {
            get
            {
                if (!IsSemplificata) return FatturaElettronicaType?.FatturaElettronicaHeader?.CedentePrestatore
                        ?.DatiAnagrafici?.CodiceFiscale;

                return FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CedentePrestatore
                    ?.CodiceFiscale;
            }
        }

        public string CodiceFiscaleCommittenteLocale
        {
            get
            {
                if (!IsSemplificata)
                    return FatturaElettronicaType?.FatturaElettronicaHeader?.CessionarioCommittente
                        ?.DatiAnagrafici?.CodiceFiscale;

                // In the simplified model the buyer's fiscal code sits under IdentificativiFiscali
                // instead of DatiAnagrafici.
                return FatturaElettronicaSemplificataType?.FatturaElettronicaHeader
                    ?.CessionarioCommittente?.IdentificativiFiscali?.CodiceFiscale;
            }
        }

        /// <summary>
        /// Assigned by DeserializeFatturaElettronica only when a simplified attempt succeeds. It is
        /// publicly settable, but IsSemplificata does not follow changes made here.
        /// </summary>
        public FatturaElettronicaSemplificataType FatturaElettronicaSemplificataType { get; set; }

        /// <summary>
        /// Assigned only when an ordinary attempt succeeds, and then the simplified parse is not
        /// attempted at all.
        /// </summary>
        public FatturaElettronicaType FatturaElettronicaType { get; set; }

        /// <summary>
        /// Taxable amount of the body selected by _numeroDocumento. It is zero when no number was
        /// given, no body matches, or the needed data is absent.
        /// </summary>
        public decimal Imponibile
        {
            get
            {
                var imponibile = decimal.Zero;
                if (!IsSemplificata)
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaType?.FatturaElettronicaBody != null)
                    {
                        // If several bodies share the number, only the first is used; no match
                        // gives null, and the getter returns zero.
                        var fatturaElettronicaBodyType = FatturaElettronicaType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));

                        if (fatturaElettronicaBodyType?.DatiBeniServizi?.DatiRiepilogo != null)
                        {
                            // Ordinary invoices sum ImponibileImporto over all DatiRiepilogo rows,
                            // e.g. rows of 100 and 50 give 150.
                            imponibile = fatturaElettronicaBodyType.DatiBeniServizi.DatiRiepilogo
                                .Sum(x => x.ImponibileImporto).ToDecimal();

                            if (IsNotaDiCredito)
                            {
                                // Credit notes are reported negative whatever sign the file uses:
                                // 150 becomes -150, -150 stays -150 and zero stays zero.
                                imponibile = Math.Abs(imponibile) * -1;
                            }
                        }
                    }
                }
                else
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaSemplificataType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));                       

                        if (fatturaElettronicaBodyType?.DatiBeniServizi != null)
                        {
                            // Simplified lines give only Importo, so the taxable amount is derived
                            // as total Importo minus total tax. For example, lines with Importo
                            // 122 and 61 and Imposta 22 and 11 give 183 - 33 = 150.
                            var imponibileImporto = fatturaElettronicaBodyType.DatiBeniServizi.Sum(x => x.Importo)
                                .ToDecimal();

                            // Lines without DatiIVA give a null Imposta, which the nullable Sum
                            // skips, so they count as zero tax.
                            var impostaImporto = fatturaElettronicaBodyType.DatiBeniServizi.Sum(x => x.DatiIVA?.Imposta)
                                .ToDecimal();

                            imponibile = imponibileImporto - impostaImporto;

                            if (IsNotaDiCredito)
                            {
                                imponibile = Math.Abs(imponibile) * -1;
                            }
                        }
                    }
                }

                return imponibile;
            }
        }

        /// <summary>
        /// Tax of the body selected by _numeroDocumento, with the same selection, empty cases and
        /// credit-note sign rule as Imponibile.
        /// </summary>
        public decimal Imposta
        {
            get
            {
                var imposta = decimal.Zero;
                if (!IsSemplificata)
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));

                        if (fatturaElettronicaBodyType?.DatiBeniServizi?.DatiRiepilogo != null)
                        {
                            // Ordinary invoices sum Imposta across all DatiRiepilogo rows.
                            imposta = fatturaElettronicaBodyType.DatiBeniServizi.DatiRiepilogo.Sum(x => x.Imposta)
                                .ToDecimal();

                            if (IsNotaDiCredito)
                            {
                                imposta = Math.Abs(imposta) * -1;
                            }
                        }
                    }
                }
                else
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaSemplificataType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));

                        if (fatturaElettronicaBodyType?.DatiBeniServizi != null)
                        {
                            // The simplified tax is zero unless at least one line has DatiIVA.
                            // Otherwise the Imposta values present are summed, and lines lacking
                            // DatiIVA are skipped.
                            imposta = fatturaElettronicaBodyType.DatiBeniServizi.Any(x => x.DatiIVA != null)
                                ? fatturaElettronicaBodyType.DatiBeniServizi.Sum(x => x.DatiIVA?.Imposta).ToDecimal()
                                : decimal.Zero;

                            if (IsNotaDiCredito)
                            {
                                imposta = Math.Abs(imposta) * -1;
                            }
                        }
                    }
                }

                return imposta;
            }
        }

        /// <summary>
        /// True only for the exact type strings TD04 and TD08. Reading it calls
        /// TipoDocumentoLocale, so it depends on _numeroDocumento just as the amounts do. When
        /// true, each amount getter turns its result non-positive.
        /// </summary>
        public bool IsNotaDiCredito => TipoDocumentoLocale.IsStringNotNullOrEmpty() &&
                                       (TipoDocumentoLocale == "TD04" || TipoDocumentoLocale == "TD08");

        /// <summary>
        /// Set only by DeserializeFatturaElettronica: false after an ordinary parse and true after
        /// a simplified one. It keeps its default false if both parses fail.
        /// </summary>
        public bool IsSemplificata { get; private set; }

        public decimal NettoPagare
        {
            get
            {
                var nettoPagare = decimal.Zero;
                if (!IsSemplificata)
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));
                        if (fatturaElettronicaBodyType?.DatiPagamento != null)
                        {
                            // Sums ImportoPagamento over every DettaglioPagamento of every
                            // DatiPagamento block. A block with null details yields a null inner
                            // sum, which the outer nullable Sum skips. For example, installments
                            // of 61 and 61 in one block plus 100 in another give 222.
                            nettoPagare = fatturaElettronicaBodyType.DatiPagamento.Sum(x =>
                                x.DettaglioPagamento?.Sum(y => y.ImportoPagamento)).ToDecimal();

                            if (IsNotaDiCredito)
                            {

                                nettoPagare = Math.Abs(nettoPagare) * -1;
                            }
                        }
                    }
                }
                else
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaSemplificataType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));
                        if (fatturaElettronicaBodyType?.DatiBeniServizi != null)
                        {
                            // The simplified branch reads no payment data. The amount to pay is
                            // the sum of line Importo, the same value TotaleDocumentoLocale
                            // returns for that body.
                            var imponibileImporto = fatturaElettronicaBodyType.DatiBeniServizi.Sum(x => x.Importo)
                                .ToDecimal();

                            nettoPagare = imponibileImporto;

                            if(IsNotaDiCredito)
                            {
                                nettoPagare = Math.Abs(nettoPagare) * -1;
                            }
                        }
                    }
                }

                return nettoPagare;
            }
        }

        /// <summary>
        /// Returns the number given to the constructor unchanged, even if no body carries it.
        /// Otherwise it infers a number only from a file with exactly one body, and gives an empty
        /// string for two or more bodies. The amount getters never use this inferred number, only
        /// _numeroDocumento.
        /// </summary>
        public string NumeroDocumentoLocale
        {
            get
            {
                var numeroDocumentoLocale = string.Empty;
                if (!IsSemplificata)
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty()) return _numeroDocumento;
                    if (FatturaElettronicaType?.FatturaElettronicaBody?.Length == 1)
                    {
                        numeroDocumentoLocale = FatturaElettronicaType.FatturaElettronicaBody[0]?.DatiGenerali
                            ?.DatiGeneraliDocumento?.Numero;
                    }
                }
                else
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty()) return _numeroDocumento;

                    if (FatturaElettronicaSemplificataType?.FatturaElettronicaBody?.Length == 1)
                    {
                        numeroDocumentoLocale = FatturaElettronicaSemplificataType.FatturaElettronicaBody[0]
                            ?.DatiGenerali?.DatiGeneraliDocumento?.Numero;
                    }
                }

                return numeroDocumentoLocale;
            }
        }

        /// <summary>
        /// Seller VAT code (IdCodice); null when any step of the path is missing.
        /// </summary>
        public string PartitaIvaCedenteLocale
        {
            get
            {
                if (!IsSemplificata) return FatturaElettronicaType?.FatturaElettronicaHeader?.CedentePrestatore
                        ?.DatiAnagrafici?.IdFiscaleIVA?.IdCodice;

                return FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CedentePrestatore
                    ?.IdFiscaleIVA?.IdCodice;
            }
        }

        /// <summary>
        /// The simplified buyer's VAT code is under IdentificativiFiscali, as in
        /// CodiceFiscaleCommittenteLocale.
        /// </summary>
        public string PartitaIvaCommittenteLocale
        {
            get
            {
                if (!IsSemplificata)
                    return FatturaElettronicaType?.FatturaElettronicaHeader?.CessionarioCommittente
                        ?.DatiAnagrafici?.IdFiscaleIVA?.IdCodice;

                return FatturaElettronicaSemplificataType?.FatturaElettronicaHeader?.CessionarioCommittente
                    ?.IdentificativiFiscali?.IdFiscaleIVA?.IdCodice;
            }
        }

        /// <summary>
        /// Lazily finds the TipoDocumento of the body matching _numeroDocumento and caches its
        /// string form. Once a value is cached, it is returned without looking at the model again.
        /// While nothing is found, every call repeats the search and returns the field's current
        /// null or empty value.
        /// </summary>
        public string TipoDocumentoLocale
        {
            get
            {
                if (_tipoDocumentoLocale.IsStringNullOrEmpty())
                {
                    if (!IsSemplificata)
                    {
                        if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaType?.FatturaElettronicaBody != null)
                        {
                            var fatturaElettronicaType = FatturaElettronicaType.FatturaElettronicaBody.FirstOrDefault(x =>
                                x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));
                            if (fatturaElettronicaType?.DatiGenerali?.DatiGeneraliDocumento != null)
                            {
                                // The type is stored through ToString(), and IsNotaDiCredito
                                // compares that string with TD04 and TD08, so the string form must
                                // match those codes exactly.
                                _tipoDocumentoLocale = fatturaElettronicaType.DatiGenerali.DatiGeneraliDocumento
                                    .TipoDocumento.ToString();
                            }
                        }
                    }
                    else
                    {
                        if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                        {
                            var fatturaElettronicaType = FatturaElettronicaSemplificataType.FatturaElettronicaBody.FirstOrDefault(x =>
                                x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));
                            if (fatturaElettronicaType?.DatiGenerali?.DatiGeneraliDocumento != null)
                            {
                                _tipoDocumentoLocale = fatturaElettronicaType.DatiGenerali.DatiGeneraliDocumento
                                    .TipoDocumento.ToString();
                            }
                        }
                    }
                }

                return _tipoDocumentoLocale;
            }
        }

        public decimal TotaleDocumentoLocale
        {
            get
            {
                var totaleDocumentoLocale = decimal.Zero;

                if (!IsSemplificata)
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));
                        if (fatturaElettronicaBodyType?.DatiGenerali?.DatiGeneraliDocumento != null)
                        {
                            // Ordinary invoices take the declared ImportoTotaleDocumento of the
                            // matching body, made negative for credit notes.
                            totaleDocumentoLocale =
                                fatturaElettronicaBodyType.DatiGenerali.DatiGeneraliDocumento
                                    .ImportoTotaleDocumento.ToDecimal();
                            if (IsNotaDiCredito)
                            {
                                totaleDocumentoLocale = Math.Abs(totaleDocumentoLocale) * -1;
                            }
                        }

                        // When the declared total is zero or no body matched, the total is rebuilt
                        // as Imposta + Imponibile, which already apply the credit-note sign. For
                        // example, tax 22 and taxable 100 give 122, or -122 for a credit note.
                        // This fallback runs only when a number was supplied and the body array
                        // exists.
                        if (totaleDocumentoLocale == decimal.Zero)
                        {
                            totaleDocumentoLocale = Imposta + Imponibile;
                        }
                    }
                }
                else
                {
                    if (_numeroDocumento.IsStringNotNullOrEmpty() && FatturaElettronicaSemplificataType?.FatturaElettronicaBody != null)
                    {
                        var fatturaElettronicaBodyType = FatturaElettronicaSemplificataType.FatturaElettronicaBody.FirstOrDefault(x =>
                            x.DatiGenerali.DatiGeneraliDocumento.Numero.EqualsTIC(_numeroDocumento));

                        if (fatturaElettronicaBodyType?.DatiBeniServizi != null)
                        {
                            var imponibileImporto = fatturaElettronicaBodyType.DatiBeniServizi.Sum(x => x.Importo)
                                .ToDecimal();

                            // The simplified format's line Importo already includes the tax, so the
                            // total is the sum of the lines' Importo (Imponibile plus Imposta).
                            totaleDocumentoLocale = imponibileImporto;

                            if (IsNotaDiCredito)
                            {
                                totaleDocumentoLocale = Math.Abs(totaleDocumentoLocale) * -1;
                            }
                        }
                    }
                }

                return totaleDocumentoLocale;
            }
        }

        /// <summary>
        /// Parses the file without choosing a body. The name, tax id and attachment getters work,
        /// but the amount and type getters need _numeroDocumento, which this constructor leaves
        /// null.
        /// </summary>
        public FatturaElettronicaSmartDeserializer(byte[] fileFattura, string nomeFile)
        {
            _nomeFile = nomeFile;
            DeserializeFatturaElettronica(fileFattura);
        }

        /// <summary>
        /// numeroDocumento selects the body used by the amount and type getters, and
        /// NumeroDocumentoLocale returns it as-is.
        /// </summary>
        public FatturaElettronicaSmartDeserializer(byte[] fileFattura, string numeroDocumento, string nomeFile)
        {
            _nomeFile = nomeFile;
            _numeroDocumento = numeroDocumento;
            DeserializeFatturaElettronica(fileFattura);
        }

        /// <summary>
        /// Tries up to four decodings in order: the ordinary model with the reader's default
        /// decoding, then with Encoding.Unicode, then the same two for the simplified model. The
        /// first success stores its model and sets IsSemplificata. If all fail, the outermost catch
        /// discards the error, so the constructors do not throw on unreadable input. Calling it
        /// again on an instance overwrites only the model that parses, and keeps the other model
        /// and the cached type.
        /// </summary>
        public void DeserializeFatturaElettronica(byte[] fatturaElettronica)
        {
            try
            {
                try
                {
                    // The bytes are first decoded to text by a StreamReader, which uses UTF-8
                    // unless a byte order mark says otherwise. The text is then turned back into a
                    // fresh stream for each attempt, because a reader consumes its stream.
                    using (var stream = new MemoryStream(fatturaElettronica))
                    {
                        string fatturaElettronicaToString;
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            fatturaElettronicaToString = reader.ReadToEnd();
                        }

                        // Deserialize receives a TextReader, so the characters are already
                        // decoded, and an encoding named in the XML declaration plays no part.
                        var xmlSerializer = new XmlSerializer(typeof(FatturaElettronicaType));

                        try
                        {
                            using (StreamReader readerSerializer = new StreamReader(GenerateStreamFromString(fatturaElettronicaToString)))
                            {
                                FatturaElettronicaType = (FatturaElettronicaType)xmlSerializer.Deserialize(readerSerializer);
                            }
                        }
                        catch (Exception exception)
                        {
                            // Retries the same text with a reader set to Encoding.Unicode. If this
                            // also throws, control moves to the outer catch and the simplified
                            // model is tried.
                            using (StreamReader readerSerializer = new StreamReader(GenerateStreamFromString(fatturaElettronicaToString), Encoding.Unicode))
                            {
                                FatturaElettronicaType = (FatturaElettronicaType)xmlSerializer.Deserialize(readerSerializer);
                            }
                        }

                        // Reached only after one of the ordinary attempts succeeded.
                        IsSemplificata = false;
                    }
                }
                catch (Exception exception)
                {

                    // Any failure of the ordinary parse lands here, including valid XML that does
                    // not fit the ordinary model, and the same decoding sequence is repeated for
                    // the simplified model.
                    using (var stream = new MemoryStream(fatturaElettronica))
                    {
                        string fatturaElettronicaToString;
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            fatturaElettronicaToString = reader.ReadToEnd();
                        }

                        var xmlSerializer = new XmlSerializer(typeof(FatturaElettronicaSemplificataType));

                        try
                        {
                            using (StreamReader readerSerializer = new StreamReader(GenerateStreamFromString(fatturaElettronicaToString)))
                            {
                                FatturaElettronicaSemplificataType = (FatturaElettronicaSemplificataType)xmlSerializer.Deserialize(readerSerializer);
                            }
                        }
                        catch (Exception ex)
                        {
                            using (StreamReader readerSerializer = new StreamReader(GenerateStreamFromString(fatturaElettronicaToString), Encoding.Unicode))
                            {
                                FatturaElettronicaSemplificataType = (FatturaElettronicaSemplificataType)xmlSerializer.Deserialize(readerSerializer);
                            }
                        }

                        // Set only when a simplified attempt succeeded. A failure here falls
                        // through to the empty outermost catch.
                        IsSemplificata = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns a rewound MemoryStream holding the string encoded by StreamWriter's default
        /// UTF-8. Flush moves the writer's buffered characters into the stream, and resetting
        /// Position to 0 lets the reader start at the first byte instead of at the end. The writer
        /// is not disposed, since disposing it would also close the returned stream.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

    }
}
