// Classes for the public FatturaPA simplified-invoice schema v1.0 (namespace
// http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0), written in the shape xsd.exe gives them.
// Only the members FatturaElettronicaSmartDeserializer reads are kept; XmlSerializer skips the others.
// The schema's root type FatturaElettronicaType (root element FatturaElettronicaSemplificata, children
// unqualified) is named FatturaElettronicaSemplificataType here, as the ordinary root already has that name.

using System.Xml.Serialization;

namespace GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes.FatturaSemplificata {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FatturaElettronicaType", Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("FatturaElettronicaSemplificata", Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0", IsNullable=false)]
    public partial class FatturaElettronicaSemplificataType {

        /// <summary>
        /// Holds the seller and buyer parts of the header. It stays null when the root has no
        /// FatturaElettronicaHeader child in no namespace, for example when that child carries the
        /// v1.0 namespace prefix, because the serializer skips elements it cannot map instead of
        /// failing.
        /// </summary>
        private FatturaElettronicaHeaderType fatturaElettronicaHeaderField;

        /// <summary>
        /// There is no XmlArray wrapper, so each FatturaElettronicaBody element sitting directly
        /// under the root becomes one entry, in document order. A file with three body elements
        /// yields a three-entry array.
        /// </summary>
        private FatturaElettronicaBodyType[] fatturaElettronicaBodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaHeaderType FatturaElettronicaHeader {
            get {
                return this.fatturaElettronicaHeaderField;
            }
            set {
                this.fatturaElettronicaHeaderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FatturaElettronicaBody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaBodyType[] FatturaElettronicaBody {
            get {
                return this.fatturaElettronicaBodyField;
            }
            set {
                // The setter stores the caller's array itself rather than a copy, so changing an
                // element of that array later also changes what the getter returns.
                this.fatturaElettronicaBodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class FatturaElettronicaHeaderType {

        /// <summary>
        /// The seller side of the header, read from an unqualified CedentePrestatore element. It is
        /// left null when that element is absent.
        /// </summary>
        private CedentePrestatoreType cedentePrestatoreField;

        /// <summary>
        /// The buyer side of the header. Like the seller field, it stays null when
        /// CessionarioCommittente is not present, so check it before reading deeper.
        /// </summary>
        private CessionarioCommittenteType cessionarioCommittenteField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CedentePrestatoreType CedentePrestatore {
            get {
                return this.cedentePrestatoreField;
            }
            set {
                this.cedentePrestatoreField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CessionarioCommittenteType CessionarioCommittente {
            get {
                return this.cessionarioCommittenteField;
            }
            set {
                this.cessionarioCommittenteField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class CedentePrestatoreType {

        /// <summary>
        /// The seller's VAT identifier is an object, not a string. Reading its code walks
        /// FatturaElettronicaHeader, CedentePrestatore, IdFiscaleIVA and IdCodice, and any step of
        /// that chain may be null.
        /// </summary>
        private IdFiscaleType idFiscaleIVAField;

        /// <summary>
        /// The tax code is kept as the raw element text. Nothing here checks its length or
        /// characters. It may be present alongside IdFiscaleIVA or on its own.
        /// </summary>
        private string codiceFiscaleField;

        /// <summary>
        /// Holds the seller's name parts in document order, and ItemsElementName records at the
        /// same index which element each string came from. A seller written as Nome "X" then
        /// Cognome "Y" gives Items {"X","Y"} and ItemsElementName {Nome, Cognome}. A seller written
        /// with a single Denominazione gives one-entry arrays.
        /// </summary>
        private string[] itemsField;

        /// <summary>
        /// The serializer fills this through XmlChoiceIdentifier, not from an element of its own,
        /// because XmlIgnore keeps it off the XML. When building an object to serialize, give it
        /// exactly one entry per Items entry, since the serializer uses it to choose each written
        /// element's name.
        /// </summary>
        private ItemsChoiceType[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA {
            get {
                return this.idFiscaleIVAField;
            }
            set {
                this.idFiscaleIVAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cognome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Denominazione", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Nome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                // Replacing Items alone leaves ItemsElementName unchanged. Set both arrays
                // together so that index i in each still describes the same name part.
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <remarks/>
        Cognome,

        /// <remarks/>
        Denominazione,

        /// <remarks/>
        Nome,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class IdFiscaleType {

        /// <summary>
        /// Only the identifying code is carried, as the element text with no validation. Callers
        /// comparing codes from different invoices must do any normalising themselves.
        /// </summary>
        private string idCodiceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdCodice {
            get {
                return this.idCodiceField;
            }
            set {
                this.idCodiceField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class CessionarioCommittenteType {

        /// <summary>
        /// The buyer's tax identifiers sit one level deeper than the seller's. Reaching the buyer's
        /// VAT code goes through CessionarioCommittente, IdentificativiFiscali, IdFiscaleIVA and
        /// IdCodice, and any of these may be null.
        /// </summary>
        private IdentificativiFiscaliType identificativiFiscaliField;

        /// <summary>
        /// Holds the buyer's name parts as a separate object. Its Nome, Cognome and Denominazione
        /// entries follow the same parallel-array pattern as the seller's.
        /// </summary>
        private AltriDatiIdentificativiType altriDatiIdentificativiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentificativiFiscaliType IdentificativiFiscali {
            get {
                return this.identificativiFiscaliField;
            }
            set {
                this.identificativiFiscaliField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AltriDatiIdentificativiType AltriDatiIdentificativi {
            get {
                return this.altriDatiIdentificativiField;
            }
            set {
                this.altriDatiIdentificativiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class IdentificativiFiscaliType {

        /// <summary>
        /// Same pair as the seller's IdFiscaleIVA and CodiceFiscale, but in its own class under
        /// IdentificativiFiscali. Either field can be null independently of the other.
        /// </summary>
        private IdFiscaleType idFiscaleIVAField;

        private string codiceFiscaleField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA {
            get {
                return this.idFiscaleIVAField;
            }
            set {
                this.idFiscaleIVAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class AltriDatiIdentificativiType {

        /// <summary>
        /// The buyer's name strings in document order. Each index pairs with the same index of
        /// ItemsElementName, which says whether the string was a Nome, Cognome or Denominazione.
        /// </summary>
        private string[] itemsField;

        /// <summary>
        /// Typed with ItemsChoiceType1, an enum distinct from the seller's ItemsChoiceType even
        /// though the member names match. A value from one can only go into the other through a
        /// cast or a comparison by name.
        /// </summary>
        private ItemsChoiceType1[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cognome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Denominazione", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Nome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                // As with the seller's Items, this setter does not touch ItemsElementName, so the
                // two arrays must be kept the same length by whoever sets them.
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {

        /// <remarks/>
        Cognome,

        /// <remarks/>
        Denominazione,

        /// <remarks/>
        Nome,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class FatturaElettronicaBodyType {

        /// <summary>
        /// Holds the document type and number for this one body. Each body in a multi-body file has
        /// its own copy.
        /// </summary>
        private DatiGeneraliType datiGeneraliField;

        /// <summary>
        /// Each DatiBeniServizi element under the body becomes one entry, so adding up a body's
        /// amounts needs a pass over every entry. Inside an entry, DatiIVA can be null, but Importo
        /// cannot, because it is a decimal.
        /// </summary>
        private DatiBeniServiziType[] datiBeniServiziField;

        /// <summary>
        /// Holds one entry per Allegati element in this body. Each entry's content has already been
        /// decoded to bytes when reading finishes.
        /// </summary>
        private AllegatiType[] allegatiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliType DatiGenerali {
            get {
                return this.datiGeneraliField;
            }
            set {
                this.datiGeneraliField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatiBeniServizi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiBeniServiziType[] DatiBeniServizi {
            get {
                return this.datiBeniServiziField;
            }
            set {
                this.datiBeniServiziField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Allegati", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AllegatiType[] Allegati {
            get {
                return this.allegatiField;
            }
            set {
                this.allegatiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class DatiGeneraliType {

        /// <summary>
        /// This level only wraps the data; the document's type and number sit one step further
        /// down, in DatiGeneraliDocumento.
        /// </summary>
        private DatiGeneraliDocumentoType datiGeneraliDocumentoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliDocumentoType DatiGeneraliDocumento {
            get {
                return this.datiGeneraliDocumentoField;
            }
            set {
                this.datiGeneraliDocumentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class DatiGeneraliDocumentoType {

        /// <summary>
        /// The enum is a value type and has no matching Specified flag, so a missing TipoDocumento
        /// element leaves TD07, the first member, and absence looks the same as an explicit TD07.
        /// Element text other than TD07, TD08 or TD09 makes Deserialize throw an
        /// InvalidOperationException rather than being skipped.
        /// </summary>
        private TipoDocumentoType tipoDocumentoField;

        /// <summary>
        /// The invoice number is kept as text, so leading zeros, letters and separators survive
        /// unchanged: "0012/A" stays "0012/A".
        /// </summary>
        private string numeroField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoDocumentoType TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public enum TipoDocumentoType {

        /// <remarks/>
        TD07,

        /// <remarks/>
        TD08,

        /// <remarks/>
        TD09,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class DatiBeniServiziType {

        /// <summary>
        /// The serializer parses this with invariant XML number rules. "122.00" becomes 122.00m,
        /// while "122,00" makes deserialization fail. A missing Importo leaves 0, which cannot be
        /// told apart from an explicit 0.00.
        /// </summary>
        private decimal importoField;

        /// <summary>
        /// VAT data for this entry, left null when the entry has no DatiIVA element.
        /// </summary>
        private DatiIVAType datiIVAField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiIVAType DatiIVA {
            get {
                return this.datiIVAField;
            }
            set {
                this.datiIVAField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class DatiIVAType {

        /// <summary>
        /// The tax amount uses the same parsing as Importo: a decimal point only, so "22.00"
        /// becomes 22.00m. It reads 0 when the element is absent.
        /// </summary>
        private decimal impostaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Imposta {
            get {
                return this.impostaField;
            }
            set {
                this.impostaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.0")]
    public partial class AllegatiType {

        /// <summary>
        /// The attachment's file name exactly as written in the XML. Nothing here checks it for
        /// path characters or length.
        /// </summary>
        private string nomeAttachmentField;

        /// <summary>
        /// The format label is free text and is never compared with the decoded bytes, so the two
        /// may disagree.
        /// </summary>
        private string formatoAttachmentField;

        /// <summary>
        /// The serializer decodes the base64 text of Attachment into this array while reading, so
        /// the whole attachment sits in memory with the rest of the invoice. Every 4 base64
        /// characters yield up to 3 bytes, so a 4,000-character element gives about 3,000 bytes.
        /// </summary>
        private byte[] attachmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeAttachment {
            get {
                return this.nomeAttachmentField;
            }
            set {
                this.nomeAttachmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FormatoAttachment {
            get {
                return this.formatoAttachmentField;
            }
            set {
                this.formatoAttachmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] Attachment {
            get {
                return this.attachmentField;
            }
            set {
                // Stores the given byte array itself, so a caller that modifies its array
                // afterwards also changes the attachment held here.
                this.attachmentField = value;
            }
        }
    }
}
