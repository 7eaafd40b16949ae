namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// Classe per la gestione del c41 e 36
    /// </summary>
    public class Spese_41_36
    {
        private string _tipo;

        #region Properties

        /// <summary>
        /// Gets or sets the Rate10.
        /// </summary>
        public virtual int Rate10 { get; set; }

        /// <summary>
        /// Gets or sets the Rate3.
        /// </summary>
        public int Rate3 { get; set; }

        /// <summary>
        /// Gets or sets the Rate5.
        /// </summary>
        public virtual int Rate5 { get; set; }

        /// <summary>
        /// Gets or sets the Anno.
        /// </summary>
        public int Anno { get; set; }

        /// <summary>
        /// Gets or sets the AnnoImposta.
        /// </summary>
        public int AnnoImposta { get; set; }

        /// <summary>
        /// Gets or sets the CasiParticolari.
        /// </summary>
        public int CasiParticolari { get; set; }

        /// <summary>
        /// Gets or sets the CodiceFiscale.
        /// </summary>
        public string CodiceFiscale { get; set; }

        /// <summary>
        /// Gets or sets the Contatore.
        /// </summary>
        public int Contatore { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the IdSpese.
        /// </summary>
        public int IdSpese { get; set; }

        /// <summary>
        /// Gets or sets the Importata.
        /// </summary>
        public bool Importata { get; set; }

        /// <summary>
        /// Gets or sets the ImportoRata.
        /// </summary>
        public double ImportoRata { get; set; }

        /// <summary>
        /// Gets or sets the Note.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets the NumOrdine.
        /// </summary>
        public int NumOrdine { get; set; }

        /// <summary>
        /// Gets or sets the PercentualeSpesa.
        /// </summary>
        public double PercentualeSpesa { get; set; }

        /// <summary>
        /// Gets or sets the Periodo2006.
        /// </summary>
        public int Periodo2006 { get; set; }
        /// <summary>
        /// Gets or sets the SitAnno.
        /// </summary>
        public int SitAnno { get; set; }

        /// <summary>
        /// Gets or sets the SitCodice.
        /// </summary>
        public int SitCodice { get; set; }

        /// <summary>
        /// Gets or sets the SitRidRate.
        /// </summary>
        public int SitRidRate { get; set; }

        /// <summary>
        /// Included in Equals, GetHashCode and every mapping array except WhereMappings, like the
        /// other data properties.
        /// </summary>
        public int ProgrNumOrdine { get; set; }
        /// <summary>
        /// Gets or sets the Tipo.
        /// </summary>
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
            }
        }

        /// <summary>
        /// Gets or sets the TotaleSpeseRapp.
        /// </summary>
        public double TotaleSpeseRapp { get; set; }

        /// <summary>
        /// Gets or sets the VedereIstruzioni.
        /// </summary>
        public int VedereIstruzioni { get; set; }

        /// <summary>
        /// Gets or sets the DescrizioneImmobile.
        /// </summary>
        public string DescrizioneImmobile { get; set; }

        /// <summary>
        /// Part of equality and of both read and insert mappings, so an imported copy with a
        /// different IdImportazione is not equal to the original.
        /// </summary>
        public int IdImportazione { get; set; }

        #endregion Properties

        #region Default Methods

        /// <summary>
        /// Returns true if ... is equal to this instance.
        /// </summary>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        protected bool Equals(Spese_41_36 other)
        {
            // Compares every property, including Id, Contatore and IdImportazione, so two rows
            // with the same data but different keys are not equal. Doubles use Equals, so NaN
            // equals NaN, matching what GetHashCode produces. The argument must not be null; the
            // object override checks that first.
            return Rate10 == other.Rate10 && Rate3 == other.Rate3 && Rate5 == other.Rate5 && 
                Anno == other.Anno && AnnoImposta == other.AnnoImposta && CasiParticolari == other.CasiParticolari && 
                string.Equals(CodiceFiscale, other.CodiceFiscale) && 
                Contatore == other.Contatore && Id == other.Id && IdSpese == other.IdSpese && Importata == other.Importata && 
                ImportoRata.Equals(other.ImportoRata) && string.Equals(Note, other.Note) && NumOrdine == other.NumOrdine && 
                PercentualeSpesa.Equals(other.PercentualeSpesa) && Periodo2006 == other.Periodo2006 && SitAnno == other.SitAnno && 
                SitCodice == other.SitCodice && SitRidRate == other.SitRidRate && string.Equals(Tipo, other.Tipo) && 
                TotaleSpeseRapp.Equals(other.TotaleSpeseRapp) && 
                VedereIstruzioni == other.VedereIstruzioni && 
                DescrizioneImmobile == other.DescrizioneImmobile && 
                ProgrNumOrdine == other.ProgrNumOrdine &&
                IdImportazione == other.IdImportazione;
        }

        /// <summary>
        /// Compares with equals.
        /// </summary>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, not just a Spese_41_36, so a subclass instance
            // never equals a base instance. This keeps equality symmetric even though Rate10 and
            // Rate5 are virtual.
            return obj.GetType() == this.GetType() && Equals((Spese_41_36)obj);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>Returns a hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap on overflow instead of throwing if
            // the project builds with checked arithmetic. The hash covers the same fields as
            // Equals, so equal objects hash alike. Every property is settable, so an instance used
            // as a dictionary or set key must not be changed while stored.
            unchecked
            {
                // Each step multiplies by 397 and XORs in the next field. For example, with Rate10
                // = 1 and Rate3 = 2, the value after the next step is (1 * 397) ^ 2 = 399.
                var hashCode = Rate10;
                hashCode = (hashCode * 397) ^ Rate3;
                hashCode = (hashCode * 397) ^ Rate5;
                hashCode = (hashCode * 397) ^ Anno;
                hashCode = (hashCode * 397) ^ AnnoImposta;
                hashCode = (hashCode * 397) ^ CasiParticolari;
                // A null string adds 0, so null and a string whose hash is 0 only differ through
                // the other fields.
                hashCode = (hashCode * 397) ^ (CodiceFiscale != null ? CodiceFiscale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Contatore;
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ IdSpese;
                hashCode = (hashCode * 397) ^ Importata.GetHashCode();
                hashCode = (hashCode * 397) ^ ImportoRata.GetHashCode();
                hashCode = (hashCode * 397) ^ (Note != null ? Note.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ NumOrdine;
                hashCode = (hashCode * 397) ^ PercentualeSpesa.GetHashCode();
                hashCode = (hashCode * 397) ^ Periodo2006;
                hashCode = (hashCode * 397) ^ SitAnno;
                hashCode = (hashCode * 397) ^ SitCodice;
                hashCode = (hashCode * 397) ^ SitRidRate;
                hashCode = (hashCode * 397) ^ (Tipo != null ? Tipo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ TotaleSpeseRapp.GetHashCode();
                hashCode = (hashCode * 397) ^ VedereIstruzioni;
                hashCode = (hashCode * 397) ^ (DescrizioneImmobile != null ? DescrizioneImmobile.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ProgrNumOrdine;
                hashCode = (hashCode * 397) ^ IdImportazione;
                return hashCode;
            }
        }

        /// <summary>
        /// Implements the == (equality) operator.
        /// </summary>
        public static bool operator ==(Spese_41_36 left, Spese_41_36 right)
        {
            // The static object.Equals returns true when both operands are null and false when
            // only one is. Otherwise it calls the override above, so == never throws on null
            // operands.
            return Equals(left, right);
        }

        /// <summary>
        /// Implements the != (inequality) operator.
        /// </summary>
        public static bool operator !=(Spese_41_36 left, Spese_41_36 right)
        {
            // Defined as the exact negation of ==, so the two operators can never both be true.
            return !Equals(left, right);
        }

        #endregion Default Methods

        /// <summary>
        /// Every property maps to a column of the same name except Rate10, Rate3 and Rate5. Their
        /// columns are "10Rate", "3Rate" and "5Rate", which cannot be C# identifiers because they
        /// begin with a digit. When adding a property, also add it to Equals, GetHashCode and these
        /// mapping arrays so reads, writes and comparisons stay in step.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("Rate10", "10Rate", typeof(int), true),
			new PropertyColumnMapping("Rate3", "3Rate", typeof(int), true),
			new PropertyColumnMapping("Rate5", "5Rate", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(int), true),
			new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(int), true),
			new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true),
			new PropertyColumnMapping("Importata", "Importata", typeof(bool), true),
			new PropertyColumnMapping("ImportoRata", "ImportoRata", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("NumOrdine", "NumOrdine", typeof(int), true),
			new PropertyColumnMapping("PercentualeSpesa", "PercentualeSpesa", typeof(double), true),
			new PropertyColumnMapping("Periodo2006", "Periodo2006", typeof(int), true),
			new PropertyColumnMapping("SitAnno", "SitAnno", typeof(int), true),
			new PropertyColumnMapping("SitCodice", "SitCodice", typeof(int), true),
			new PropertyColumnMapping("SitRidRate", "SitRidRate", typeof(int), true),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true),
			new PropertyColumnMapping("TotaleSpeseRapp", "TotaleSpeseRapp", typeof(double), true),
			new PropertyColumnMapping("VedereIstruzioni", "VedereIstruzioni", typeof(int), true),
            new PropertyColumnMapping("DescrizioneImmobile", "DescrizioneImmobile", typeof(string), true),
            new PropertyColumnMapping("ProgrNumOrdine", "ProgrNumOrdine", typeof(int), true),
            new PropertyColumnMapping("IdImportazione", "IdImportazione", typeof(int), true)
        };

        /// <summary>
        /// Predefined mappings for Insert
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
			new PropertyColumnMapping("Rate10", "10Rate", typeof(int), true),
			new PropertyColumnMapping("Rate3", "3Rate", typeof(int), true),
			new PropertyColumnMapping("Rate5", "5Rate", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoImposta", "AnnoImposta", typeof(int), true),
			new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(int), true),
			new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true),
			new PropertyColumnMapping("Importata", "Importata", typeof(bool), true),
			new PropertyColumnMapping("ImportoRata", "ImportoRata", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("NumOrdine", "NumOrdine", typeof(int), true),
			new PropertyColumnMapping("PercentualeSpesa", "PercentualeSpesa", typeof(double), true),
			new PropertyColumnMapping("Periodo2006", "Periodo2006", typeof(int), true),
			new PropertyColumnMapping("SitAnno", "SitAnno", typeof(int), true),
			new PropertyColumnMapping("SitCodice", "SitCodice", typeof(int), true),
			new PropertyColumnMapping("SitRidRate", "SitRidRate", typeof(int), true),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true),
			new PropertyColumnMapping("TotaleSpeseRapp", "TotaleSpeseRapp", typeof(double), true),
			new PropertyColumnMapping("VedereIstruzioni", "VedereIstruzioni", typeof(int), true),
            new PropertyColumnMapping("DescrizioneImmobile", "DescrizioneImmobile", typeof(string), true),
            new PropertyColumnMapping("ProgrNumOrdine", "ProgrNumOrdine", typeof(int), true),
            new PropertyColumnMapping("IdImportazione", "IdImportazione", typeof(int), true)
        };

        /// <summary>
        /// Predefined mappings for Where
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true),

        };
    }
}
