// Classes for the public FatturaPA schema v1.2 (ordinary invoice, namespace
// http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2), written in the shape xsd.exe gives them.
// Only the members FatturaElettronicaSmartDeserializer reads are kept; XmlSerializer skips the others.
// The root type is FatturaElettronicaType with root element FatturaElettronica; its children are unqualified.

using System.Xml.Serialization;

namespace GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes.FatturaOrdinaria {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    [System.Xml.Serialization.XmlRootAttribute("FatturaElettronica", Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IsNullable=false)]
    public partial class FatturaElettronicaType {

        /// <summary>
        /// This is the root of the ordinary invoice for XmlSerializer. Only the root element is in
        /// the schema namespace. The child elements are unqualified, so in the file they belong to
        /// no namespace.
        /// </summary>
        private FatturaElettronicaHeaderType fatturaElettronicaHeaderField;

        /// <summary>
        /// XmlElement on an array maps each repeated FatturaElettronicaBody element to one entry,
        /// with no wrapper element. A file carrying several documents gives several bodies, each
        /// with its own Numero and amounts, all sharing this one header.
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
                this.fatturaElettronicaBodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class FatturaElettronicaHeaderType {

        /// <summary>
        /// The header has one CedentePrestatore and one CessionarioCommittente. Either stays null
        /// when its element is absent.
        /// </summary>
        private CedentePrestatoreType cedentePrestatoreField;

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class CedentePrestatoreType {

        /// <summary>
        /// The ids and the name sit one level down, in DatiAnagrafici, unlike the simplified schema
        /// where they hang directly off CedentePrestatore.
        /// </summary>
        private DatiAnagraficiCedenteType datiAnagraficiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCedenteType DatiAnagrafici {
            get {
                return this.datiAnagraficiField;
            }
            set {
                this.datiAnagraficiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiAnagraficiCedenteType {

        /// <summary>
        /// IdFiscaleIVA and CodiceFiscale are read independently: either, both or neither may be
        /// null after reading.
        /// </summary>
        private IdFiscaleType idFiscaleIVAField;

        private string codiceFiscaleField;

        private AnagraficaType anagraficaField;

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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica {
            get {
                return this.anagraficaField;
            }
            set {
                this.anagraficaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class IdFiscaleType {

        /// <summary>
        /// IdCodice is kept as the text found in the file; no length or character check is made
        /// here.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class AnagraficaType {

        /// <summary>
        /// Items and ItemsElementName are parallel arrays. Items[i] is the text and
        /// ItemsElementName[i] says whether it came from Denominazione, Nome or Cognome. Nome
        /// followed by Cognome gives two entries with {Nome, Cognome}; Denominazione alone gives
        /// one entry.
        /// </summary>
        private string[] itemsField;

        /// <summary>
        /// XmlIgnore keeps this array out of the XML itself; the XmlChoiceIdentifier on Items makes
        /// the serializer fill it. ItemsChoiceType member names must equal the element names
        /// exactly, so renaming a member breaks reading.
        /// </summary>
        private ItemsChoiceType[] itemsElementNameField;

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IncludeInSchema=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class CessionarioCommittenteType {

        /// <summary>
        /// This has the same shape as the seller's block but is a separate type,
        /// DatiAnagraficiCessionarioType, so the two are never interchangeable in code.
        /// </summary>
        private DatiAnagraficiCessionarioType datiAnagraficiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCessionarioType DatiAnagrafici {
            get {
                return this.datiAnagraficiField;
            }
            set {
                this.datiAnagraficiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiAnagraficiCessionarioType {

        private IdFiscaleType idFiscaleIVAField;

        private string codiceFiscaleField;

        private AnagraficaType anagraficaField;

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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica {
            get {
                return this.anagraficaField;
            }
            set {
                this.anagraficaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class FatturaElettronicaBodyType {

        /// <summary>
        /// DatiGenerali and DatiBeniServizi occur once per body. DatiPagamento and Allegati repeat
        /// without a wrapper and are left null, not empty, when no such element occurs.
        /// </summary>
        private DatiGeneraliType datiGeneraliField;

        private DatiBeniServiziType datiBeniServiziField;

        private DatiPagamentoType[] datiPagamentoField;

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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiBeniServiziType DatiBeniServizi {
            get {
                return this.datiBeniServiziField;
            }
            set {
                this.datiBeniServiziField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatiPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiPagamentoType[] DatiPagamento {
            get {
                return this.datiPagamentoField;
            }
            set {
                this.datiPagamentoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiGeneraliType {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiGeneraliDocumentoType {

        /// <summary>
        /// TipoDocumento is a value type, so with no element it reads as TD01, the first member. A
        /// code not listed in TipoDocumentoType makes Deserialize throw InvalidOperationException,
        /// and the whole file fails to load. Member names must equal the codes exactly. The int
        /// values follow declaration order, so inserting a member shifts the value of every later
        /// one.
        /// </summary>
        private TipoDocumentoType tipoDocumentoField;

        private string numeroField;

        /// <summary>
        /// XmlSerializer reads decimal in XML format, independent of the current culture: "1234.50"
        /// reads as 1234.50 under any locale. An absent element leaves 0, which cannot be told
        /// apart from a stated zero.
        /// </summary>
        private decimal importoTotaleDocumentoField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImportoTotaleDocumento {
            get {
                return this.importoTotaleDocumentoField;
            }
            set {
                this.importoTotaleDocumentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoDocumentoType {

        /// <remarks/>
        TD01,

        /// <remarks/>
        TD02,

        /// <remarks/>
        TD03,

        /// <remarks/>
        TD04,

        /// <remarks/>
        TD05,

        /// <remarks/>
        TD06,

        /// <remarks/>
        TD16,

        /// <remarks/>
        TD17,

        /// <remarks/>
        TD18,

        /// <remarks/>
        TD19,

        /// <remarks/>
        TD20,

        /// <remarks/>
        TD21,

        /// <remarks/>
        TD22,

        /// <remarks/>
        TD23,

        /// <remarks/>
        TD24,

        /// <remarks/>
        TD25,

        /// <remarks/>
        TD26,

        /// <remarks/>
        TD27,

        /// <remarks/>
        TD28,

        /// <remarks/>
        TD29,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiBeniServiziType {

        /// <summary>
        /// There is one entry per DatiRiepilogo element, in file order, and null when none occur.
        /// </summary>
        private DatiRiepilogoType[] datiRiepilogoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatiRiepilogo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiRiepilogoType[] DatiRiepilogo {
            get {
                return this.datiRiepilogoField;
            }
            set {
                this.datiRiepilogoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiRiepilogoType {

        /// <summary>
        /// Both amounts are decimal, so sums over several entries stay exact: 0.10 + 0.20 gives
        /// 0.30, with no binary rounding. An absent element reads as 0.
        /// </summary>
        private decimal imponibileImportoField;

        private decimal impostaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImponibileImporto {
            get {
                return this.imponibileImportoField;
            }
            set {
                this.imponibileImportoField = value;
            }
        }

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiPagamentoType {

        /// <summary>
        /// Payments repeat at two levels: each DatiPagamento has its own DettaglioPagamento array,
        /// and each body has several DatiPagamento. Listing every instalment of a body means
        /// walking both arrays, either of which may be null.
        /// </summary>
        private DettaglioPagamentoType[] dettaglioPagamentoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DettaglioPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DettaglioPagamentoType[] DettaglioPagamento {
            get {
                return this.dettaglioPagamentoField;
            }
            set {
                this.dettaglioPagamentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DettaglioPagamentoType {

        /// <summary>
        /// An absent ImportoPagamento reads as 0, the same as a stated zero. It is read
        /// culture-independently, like the other decimals.
        /// </summary>
        private decimal importoPagamentoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImportoPagamento {
            get {
                return this.importoPagamentoField;
            }
            set {
                this.importoPagamentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class AllegatiType {

        /// <summary>
        /// NomeAttachment and FormatoAttachment are plain text taken as written, and either may be
        /// null.
        /// </summary>
        private string nomeAttachmentField;

        private string formatoAttachmentField;

        /// <summary>
        /// base64Binary makes the serializer decode the element's text into bytes while reading, so
        /// each attachment is held whole in memory as part of the invoice object.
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
                this.attachmentField = value;
            }
        }
    }
}
