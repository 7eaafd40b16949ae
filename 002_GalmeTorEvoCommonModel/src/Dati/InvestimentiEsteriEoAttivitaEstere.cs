/*
 * Holds one record of foreign holdings data as plain auto-properties, and pairs it with static
 * arrays of PropertyColumnMapping entries, each naming a property, a column with the same name and
 * the property's declared type. The arrays form three families, marked by the suffixes Sp, Pf and
 * Enc. Each family has four arrays: Default and Insert list Id plus the data columns, Set lists
 * the same data columns without Id, and WhereId lists Id alone. Sp and Enc hold the same entries,
 * while Pf adds nineteen more. Apart from TableName's getter, the class has no logic, so it never
 * links properties to one another or checks their values.
 */
#region Syncronizer Generated Code

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    /// <summary>
    /// No constructor is declared, so C# supplies a public parameterless one, and a new instance
    /// starts with 0 in every int and double property and null in every string property until a
    /// caller assigns them. Each property has a public getter and setter and no validation, so
    /// nothing keeps a value and its Errato, Originale or Forzato companion in step; whoever fills
    /// the object must do that. The static arrays below belong to the type, not to any instance, so
    /// every object and every reader shares one copy of each array.
    /// </summary>
    public class InvestimentiEsteriEoAttivitaEstere
    {
        /// <summary>
        /// Returns the same fixed literal for every instance and has no setter, so it can't be
        /// changed per object or per family. It is an instance member while the mapping arrays are
        /// static, so reading it requires an object, whereas the arrays can be read through the
        /// type name alone. The literal is not the class name, so code that builds a name from the
        /// type's name would not produce this value. It appears in none of the mapping arrays,
        /// because it is not a column value but a name attached to the whole record.
        /// </summary>
        public string TableName { get { return "GestioneInvestimentiEsteriEoAttivitaEstere"; } }
        /// <summary>
        /// Id is the first entry of every Default and Insert array and the only entry of every
        /// WhereId array, in all three families. It is the only property passed with false as the
        /// fourth PropertyColumnMapping argument; every other entry in the file passes true. It is
        /// left out of all three Set arrays, so Set plus WhereId together cover exactly the Default
        /// entries. A new instance holds Id 0 until a caller assigns one.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// First data column of every Default, Set and Insert array in all three families. This
        /// property and the ones declared after it down to TipoSocieta form the block of columns
        /// shared by every family, listed in the arrays in the same order they are declared here.
        /// The only break in that order is in the Pf arrays, which insert SoloMonitoraggio between
        /// QuotaPartecipazione and CodiceFiscaleSocieta.
        /// </summary>
        public int CodiceTitoloPossesso { get; set; }
        /// <summary>
        /// Declared int, and every mapping for it passes typeof(int). Its similarly named sibling
        /// VedereIstruzioni18 is a string, so the two are not interchangeable even though their
        /// names differ only in the number; changing the type of either means changing the typeof
        /// argument in the nine arrays that list it.
        /// </summary>
        public int VedereIstruzioni2 { get; set; }
        /// <summary>
        /// Has a single companion, CodiceIndividuazioneBeneErrato, which every family also maps.
        /// There is no Originale or Forzato form of this property anywhere in the class.
        /// </summary>
        public int CodiceIndividuazioneBene { get; set; }
        /// <summary>
        /// A string, so a new instance holds null here, while its companion CodiceStatoEsteroErrato
        /// is an int and starts at 0. Both are mapped in every family. Like CodiceTitoloPossesso
        /// and CodiceIndividuazioneBene, it has an Errato form but no Originale or Forzato form.
        /// </summary>
        public string CodiceStatoEstero { get; set; }
        /// <summary>
        /// One of two properties, with ValoreIniziale, whose Errato, Originale and Forzato
        /// companions are all mapped in every family. Here the companions are an int Errato, a
        /// double Originale and an int Forzato. Because this value is a double, a fraction such as
        /// one half is stored as 0.5 exactly, but decimal fractions such as 0.1 are held only
        /// approximately.
        /// </summary>
        public double QuotaPossesso { get; set; }
        /// <summary>
        /// Declared int and mapped in every family together with
        /// CriterioDeterminazioneValoreErrato. Unlike QuotaPossesso, no Originale or Forzato form
        /// of this property is listed in any mapping array.
        /// </summary>
        public int CriterioDeterminazioneValore { get; set; }
        /// <summary>
        /// The second property, with QuotaPossesso, to have Errato, Originale and Forzato forms
        /// mapped in all three families. In the arrays each form sits in its own block:
        /// ValoreInizialeErrato among the Errato entries, ValoreInizialeOriginale among the
        /// Originale entries and ValoreInizialeForzato among the Forzato entries, each time right
        /// after the QuotaPossesso form.
        /// </summary>
        public double ValoreIniziale { get; set; }
        /// <summary>
        /// Mapped in every family with Originale and Forzato forms, but the class declares no
        /// Errato form for it. So ValoreFinaleOriginale and ValoreFinaleForzato exist while any
        /// error marker for this value has no property to live in.
        /// </summary>
        public double ValoreFinale { get; set; }
        /// <summary>
        /// Same companion pattern as ValoreFinale: ValoreMassimoPaesiNonCollaborativiOriginale and
        /// its Forzato form are mapped in every family, and there is no Errato form. Mapping
        /// entries repeat this long name as a string for both the property and the column, so the
        /// compiler won't catch a rename; each occurrence has to be edited by hand in all nine
        /// arrays that list it.
        /// </summary>
        public double ValoreMassimoPaesiNonCollaborativi { get; set; }
        /// <summary>
        /// A string, unlike VedereIstruzioni2, which is an int; both are mapped in every family.
        /// With no companions, it is stored and read as a single value.
        /// </summary>
        public string VedereIstruzioni18 { get; set; }
        /// <summary>
        /// Mapped in every family together with QuotaPartecipazioneOriginale (double) and
        /// QuotaPartecipazioneForzato (int). In the Pf arrays SoloMonitoraggio comes right after
        /// this entry, while in Sp and Enc the next entry is CodiceFiscaleSocieta, so an insertion
        /// near here must be placed with that difference in mind.
        /// </summary>
        public double QuotaPartecipazione { get; set; }
        /// <summary>
        /// A string whose Originale form is also a string while its Forzato form is an int, so the
        /// Forzato value can't hold a copy of the code itself. Both companions are mapped in every
        /// family.
        /// </summary>
        public string CodiceFiscaleSocieta { get; set; }
        /// <summary>
        /// A string with string Originale and int Forzato forms, all mapped in every family;
        /// CodiceFiscaliAltriIntestatari23 follows the same pattern.
        /// </summary>
        public string CodiceFiscaliAltriIntestatari22 { get; set; }
        /// <summary>
        /// Mirrors CodiceFiscaliAltriIntestatari22: string value, string Originale, int Forzato,
        /// each mapped in all three families, and listed right after the 22 form in every block.
        /// </summary>
        public string CodiceFiscaliAltriIntestatari23 { get; set; }
        /// <summary>
        /// Declared int, and every mapping for it passes typeof(int), although the 22 and 23
        /// properties with the same stem are strings. It has no Originale, Forzato or Errato form.
        /// Because the type is int, a new instance holds 0 here rather than null.
        /// </summary>
        public int CodiceFiscaliAltriIntestatari24 { get; set; }
        /// <summary>
        /// A free-text string mapped in every family with no companions; a new instance holds null
        /// until set.
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// Declared int and mapped in every family; TipoSocieta, declared next, is a string even
        /// though the names look alike.
        /// </summary>
        public int TipoPartecipazione { get; set; }
        /// <summary>
        /// Last of the columns shared by all families. In Sp and Enc the Errato block follows it
        /// directly, while in Pf the eight columns from GiorniIvafe to IvieDovuta come between this
        /// entry and the Errato block.
        /// </summary>
        public string TipoSocieta { get; set; }
        /// <summary>
        /// Start of the block of eight properties, ending at IvieDovuta, that only the Pf arrays
        /// map, in their declared order right after TipoSocieta. The Sp and Enc arrays leave all
        /// eight out, so values set here have no entry in those families. GiorniIvafe has Errato,
        /// Originale and Forzato forms, all also Pf-only.
        /// </summary>
        public int GiorniIvafe { get; set; }
        /// <summary>
        /// A double stored independently of GiorniIvafe and IvafeDovuta. Nothing in the class
        /// derives one from another, so any arithmetic link between them must be kept by the code
        /// that assigns them. It has no companion properties and is mapped only in the Pf family.
        /// </summary>
        public double Ivafe { get; set; }
        /// <summary>
        /// An int mapped only in Pf. Its MesiIvieErrato form is also Pf-only, and the class
        /// declares no Originale or Forzato form for it.
        /// </summary>
        public int MesiIvie { get; set; }
        /// <summary>
        /// A double with no companions, mapped only in Pf. Like Ivafe and the Dovuta properties, it
        /// holds whatever the caller stores, and no value is computed here.
        /// </summary>
        public double Ivie { get; set; }
        /// <summary>
        /// One of three Pf-only values, with GiorniIvafe and Detrazioni, that carry all three
        /// companions: CreditoImpostaErrato, CreditoImpostaOriginale (double) and
        /// CreditoImpostaForzato. None of the four appears in any Sp or Enc array.
        /// </summary>
        public double CreditoImposta { get; set; }
        /// <summary>
        /// A double mapped only in Pf, with no companions, and independent of Ivafe in this class:
        /// setting one leaves the other unchanged.
        /// </summary>
        public double IvafeDovuta { get; set; }
        /// <summary>
        /// A Pf-only double whose Errato, Originale and Forzato forms are also mapped only in Pf.
        /// Its Forzato form is the last entry of every Pf Default, Set and Insert array, so a new
        /// Pf column added at the end goes after it.
        /// </summary>
        public double Detrazioni { get; set; }
        /// <summary>
        /// Last of the eight Pf-only value columns. In the Pf arrays the shared Errato block begins
        /// right after it with CodiceTitoloPossessoErrato.
        /// </summary>
        public double IvieDovuta { get; set; }
        /// <summary>
        /// An int mapped only in the Pf family. Although it is declared after IvieDovuta, the Pf
        /// arrays list it earlier, between QuotaPartecipazione and CodiceFiscaleSocieta, so its
        /// position in the arrays doesn't follow declaration order.
        /// </summary>
        public int SoloMonitoraggio { get; set; }
        /// <summary>
        /// Start of the int Errato properties. The six from here through ValoreInizialeErrato are
        /// mapped in every family, in declaration order, in the block right after the shared
        /// columns in Sp and Enc, or after IvieDovuta in Pf. As ints they start at 0 on a new
        /// instance, whatever the type of the value they accompany.
        /// </summary>
        public int CodiceTitoloPossessoErrato { get; set; }
        /// <summary>
        /// Errato form of CodiceIndividuazioneBene, mapped in all three families as the second
        /// entry of the Errato block.
        /// </summary>
        public int CodiceIndividuazioneBeneErrato { get; set; }
        /// <summary>
        /// An int, although CodiceStatoEstero itself is a string; mapped in every family.
        /// </summary>
        public int CodiceStatoEsteroErrato { get; set; }
        /// <summary>
        /// Errato form of QuotaPossesso, an int beside a double value, and mapped in every family.
        /// </summary>
        public int QuotaPossessoErrato { get; set; }
        /// <summary>
        /// Mapped in every family; its base, CriterioDeterminazioneValore, is also an int.
        /// </summary>
        public int CriterioDeterminazioneValoreErrato { get; set; }
        /// <summary>
        /// Last of the six Errato forms that every family maps. In Sp and Enc the Originale block
        /// follows it directly, while in Pf the four Pf-only Errato entries come first.
        /// </summary>
        public int ValoreInizialeErrato { get; set; }
        /// <summary>
        /// First of four Errato forms, through DetrazioniErrato, that only the Pf arrays map,
        /// placed right after ValoreInizialeErrato in declaration order. Values stored here have no
        /// entry in the Sp or Enc families.
        /// </summary>
        public int GiorniIvafeErrato { get; set; }
        /// <summary>
        /// A Pf-only Errato form. MesiIvie has no Originale or Forzato form, so this is its only
        /// companion.
        /// </summary>
        public int MesiIvieErrato { get; set; }
        /// <summary>
        /// A Pf-only int Errato form beside the double CreditoImposta.
        /// </summary>
        public int CreditoImpostaErrato { get; set; }
        /// <summary>
        /// Last Errato entry in the Pf arrays; the Originale block begins right after it with
        /// QuotaPossessoOriginale.
        /// </summary>
        public int DetrazioniErrato { get; set; }
        public int CodiceFiscaleSocietaErrato { get; set; }
        public int QuotaPartecipazioneErrato { get; set; }
        public int CodiceFiscaliAltriIntestatari22Errato { get; set; }
        public int CodiceFiscaliAltriIntestatari23Errato { get; set; }
        /// <summary>
        /// Start of the Originale properties, which share their base value's type: double here,
        /// string for the fiscal-code forms and int for GiorniIvafeOriginale. Eight of them, from
        /// here through CodiceFiscaliAltriIntestatari23Originale, skipping
        /// CriterioDeterminazioneValoreOriginale, are mapped in every family. Nothing in the class
        /// copies a value into its Originale form, so the caller must assign both.
        /// </summary>
        public double QuotaPossessoOriginale { get; set; }
        public int CriterioDeterminazioneValoreOriginale { get; set; }
        /// <summary>
        /// A double, like ValoreIniziale, and mapped in every family, right after
        /// QuotaPossessoOriginale.
        /// </summary>
        public double ValoreInizialeOriginale { get; set; }
        /// <summary>
        /// Mapped in every family even though ValoreFinale has no Errato form.
        /// </summary>
        public double ValoreFinaleOriginale { get; set; }
        /// <summary>
        /// Mapped in every family; like its base, it has no Errato form.
        /// </summary>
        public double ValoreMassimoPaesiNonCollaborativiOriginale { get; set; }
        /// <summary>
        /// A double mapped in every family; it sits between the ValoreMassimo and
        /// CodiceFiscaleSocieta Originale entries in each array.
        /// </summary>
        public double QuotaPartecipazioneOriginale { get; set; }
        /// <summary>
        /// A string, so it can hold a full copy of CodiceFiscaleSocieta, and it is null on a new
        /// instance. Mapped in every family.
        /// </summary>
        public string CodiceFiscaleSocietaOriginale { get; set; }
        /// <summary>
        /// A string copy slot for CodiceFiscaliAltriIntestatari22, mapped in every family.
        /// </summary>
        public string CodiceFiscaliAltriIntestatari22Originale { get; set; }
        /// <summary>
        /// Last Originale entry shared by all families. In Sp and Enc the Forzato block follows it
        /// directly, while in Pf the three Pf-only Originale entries come first.
        /// </summary>
        public string CodiceFiscaliAltriIntestatari23Originale { get; set; }
        /// <summary>
        /// First of three Originale forms, with CreditoImposta and Detrazioni, mapped only in Pf.
        /// It is an int like GiorniIvafe, while the other two are doubles.
        /// </summary>
        public int GiorniIvafeOriginale { get; set; }
        /// <summary>
        /// A double, Pf-only, matching CreditoImposta's type.
        /// </summary>
        public double CreditoImpostaOriginale { get; set; }
        /// <summary>
        /// Last Originale entry in the Pf arrays, followed by QuotaPossessoForzato.
        /// </summary>
        public double DetrazioniOriginale { get; set; }
        /// <summary>
        /// Start of the Forzato properties. Each is an int regardless of its base value's type, so
        /// it can't hold a copy of a double or string value. Eight of them, from here through
        /// CodiceFiscaliAltriIntestatari23Forzato, skipping CriterioDeterminazioneValoreForzato,
        /// are mapped in every family, in the same order as the matching Originale block. Each
        /// starts at 0 on a new instance.
        /// </summary>
        public int QuotaPossessoForzato { get; set; }
        public int CriterioDeterminazioneValoreForzato { get; set; }
        /// <summary>
        /// An int mapped in every family, second in the Forzato block.
        /// </summary>
        public int ValoreInizialeForzato { get; set; }
        /// <summary>
        /// Mapped in every family. With ValoreFinaleOriginale it gives ValoreFinale two companions
        /// and no Errato one.
        /// </summary>
        public int ValoreFinaleForzato { get; set; }
        /// <summary>
        /// An int mapped in every family, fourth in the Forzato block.
        /// </summary>
        public int ValoreMassimoPaesiNonCollaborativiForzato { get; set; }
        /// <summary>
        /// Mapped in every family, placed between the ValoreMassimo and CodiceFiscaleSocieta
        /// Forzato entries.
        /// </summary>
        public int QuotaPartecipazioneForzato { get; set; }
        /// <summary>
        /// An int, while CodiceFiscaleSocieta and its Originale form are strings; mapped in every
        /// family.
        /// </summary>
        public int CodiceFiscaleSocietaForzato { get; set; }
        /// <summary>
        /// An int beside the string CodiceFiscaliAltriIntestatari22; mapped in every family.
        /// </summary>
        public int CodiceFiscaliAltriIntestatari22Forzato { get; set; }
        /// <summary>
        /// Last entry of every Sp and Enc Default, Set and Insert array. A column added at the end
        /// of those families goes after it.
        /// </summary>
        public int CodiceFiscaliAltriIntestatari23Forzato { get; set; }
        /// <summary>
        /// First of three Forzato forms mapped only in Pf, in the same order as their Originale
        /// forms: GiorniIvafe, CreditoImposta, Detrazioni.
        /// </summary>
        public int GiorniIvafeForzato { get; set; }
        /// <summary>
        /// A Pf-only int Forzato form for CreditoImposta.
        /// </summary>
        public int CreditoImpostaForzato { get; set; }
        /// <summary>
        /// Last entry of every Pf Default, Set and Insert array.
        /// </summary>
        public int DetrazioniForzato { get; set; }
        
        #region "Syncronizzazione"
        
        #region "Software Protetto"
        
        /// <summary>
        /// Holds 41 entries: Id, the 18 shared data columns, 6 Errato, 8 Originale and 8 Forzato (1
        /// + 18 + 6 + 8 + 8 = 41). Being static readonly, the field always refers to this array,
        /// but the array's elements can still be replaced, and every reader sees such a change. Its
        /// initializer runs when the type is first used; if any PropertyColumnMapping constructor
        /// here throws, C# wraps it in a TypeInitializationException and the type can no longer be
        /// used.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsSp =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// Contains the 40 entries of DefaultMappingsSp without Id, in the same order. So Set plus
        /// WhereIdMappingsSp cover exactly the Default entries, and a data column added to Default
        /// must also be added here at the matching point, or the Set list will miss it.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsSp = 
        {
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// Lists only Id, with the same false fourth argument as the Id entries in Default and
        /// Insert. It is declared as its own array rather than taken from the first Default entry,
        /// so the two Id entries are separate objects.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMappingsSp =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false)
        };
        
        /// <summary>
        /// Repeats DefaultMappingsSp entry for entry, 41 in all, in the same order. Each new
        /// expression creates its own PropertyColumnMapping object, so the two arrays share no
        /// instances, and changing one leaves the other as it was. A column change in the Sp family
        /// therefore touches three arrays (Default, Set and Insert), plus three more if Enc must
        /// stay identical.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappingsSp = 
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        #endregion
        
        #region "Portale Fiscale"
        
        /// <summary>
        /// Holds 60 entries: the 41 of the Sp family plus 19 Pf-only columns. Those 19 are
        /// SoloMonitoraggio, the eight values from GiorniIvafe to IvieDovuta, four Errato, three
        /// Originale and three Forzato forms (41 + 1 + 8 + 4 + 3 + 3 = 60). The Pf-only entries sit
        /// inside the shared blocks rather than at the end, so the shared columns don't keep the
        /// same positions as in Sp.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsPf =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("SoloMonitoraggio", "SoloMonitoraggio"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafe", "GiorniIvafe"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivafe", "Ivafe"  , typeof(double)  , true),
            new PropertyColumnMapping("MesiIvie", "MesiIvie"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivie", "Ivie"  , typeof(double)  , true),
            new PropertyColumnMapping("CreditoImposta", "CreditoImposta"  , typeof(double)  , true),
            new PropertyColumnMapping("IvafeDovuta", "IvafeDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("Detrazioni", "Detrazioni"  , typeof(double)  , true),
            new PropertyColumnMapping("IvieDovuta", "IvieDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeErrato", "GiorniIvafeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("MesiIvieErrato", "MesiIvieErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaErrato", "CreditoImpostaErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniErrato", "DetrazioniErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafeOriginale", "GiorniIvafeOriginale"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaOriginale", "CreditoImpostaOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("DetrazioniOriginale", "DetrazioniOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeForzato", "GiorniIvafeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaForzato", "CreditoImpostaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniForzato", "DetrazioniForzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// DefaultMappingsPf without Id: 59 entries in the same order, ending with
        /// DetrazioniForzato. Together with WhereIdMappingsPf it covers the full Pf column set.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsPf = 
        {
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("SoloMonitoraggio", "SoloMonitoraggio"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafe", "GiorniIvafe"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivafe", "Ivafe"  , typeof(double)  , true),
            new PropertyColumnMapping("MesiIvie", "MesiIvie"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivie", "Ivie"  , typeof(double)  , true),
            new PropertyColumnMapping("CreditoImposta", "CreditoImposta"  , typeof(double)  , true),
            new PropertyColumnMapping("IvafeDovuta", "IvafeDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("Detrazioni", "Detrazioni"  , typeof(double)  , true),
            new PropertyColumnMapping("IvieDovuta", "IvieDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeErrato", "GiorniIvafeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("MesiIvieErrato", "MesiIvieErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaErrato", "CreditoImpostaErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniErrato", "DetrazioniErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafeOriginale", "GiorniIvafeOriginale"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaOriginale", "CreditoImpostaOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("DetrazioniOriginale", "DetrazioniOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeForzato", "GiorniIvafeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaForzato", "CreditoImpostaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniForzato", "DetrazioniForzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// A single Id entry, built separately from the Id entries of the Sp and Enc WhereId arrays
        /// even though all three are written the same way.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMappingsPf =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false)
        };
        
        /// <summary>
        /// Repeats DefaultMappingsPf entry for entry, 60 in all, with Id first, as separate
        /// objects. Adding a Pf-only column means editing this array, DefaultMappingsPf and
        /// SetMappingsPf, and keeping the same relative position in all three.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappingsPf = 
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("SoloMonitoraggio", "SoloMonitoraggio"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafe", "GiorniIvafe"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivafe", "Ivafe"  , typeof(double)  , true),
            new PropertyColumnMapping("MesiIvie", "MesiIvie"  , typeof(int)  , true),
            new PropertyColumnMapping("Ivie", "Ivie"  , typeof(double)  , true),
            new PropertyColumnMapping("CreditoImposta", "CreditoImposta"  , typeof(double)  , true),
            new PropertyColumnMapping("IvafeDovuta", "IvafeDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("Detrazioni", "Detrazioni"  , typeof(double)  , true),
            new PropertyColumnMapping("IvieDovuta", "IvieDovuta"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeErrato", "GiorniIvafeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("MesiIvieErrato", "MesiIvieErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaErrato", "CreditoImpostaErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniErrato", "DetrazioniErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("GiorniIvafeOriginale", "GiorniIvafeOriginale"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaOriginale", "CreditoImpostaOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("DetrazioniOriginale", "DetrazioniOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("GiorniIvafeForzato", "GiorniIvafeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CreditoImpostaForzato", "CreditoImpostaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("DetrazioniForzato", "DetrazioniForzato"  , typeof(int)  , true)
        };
        #endregion
        
        #region "Encumbrance"
        
        /// <summary>
        /// Holds the same 41 entries, in the same order, as DefaultMappingsSp, with no Pf-only
        /// columns. Because the two are separate literal lists, a change to the Sp family doesn't
        /// reach this one; both must be edited if they are to stay alike.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsEnc =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// DefaultMappingsEnc without Id, 40 entries, matching SetMappingsSp entry for entry.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsEnc = 
        {
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        
        /// <summary>
        /// The Enc family's one-entry Id list, written the same way as the Sp and Pf ones.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMappingsEnc =
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false)
        };
        
        /// <summary>
        /// Repeats DefaultMappingsEnc, 41 entries with Id first, and matches InsertMappingsSp entry
        /// for entry. It is the last array in the class, so a whole new family would add its four
        /// arrays below this one.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappingsEnc = 
        {
            new PropertyColumnMapping("Id", "Id"  , typeof(int)  , false),
            new PropertyColumnMapping("CodiceTitoloPossesso", "CodiceTitoloPossesso"  , typeof(int)  , true),
            new PropertyColumnMapping("VedereIstruzioni2", "VedereIstruzioni2"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBene", "CodiceIndividuazioneBene"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEstero", "CodiceStatoEstero"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossesso", "QuotaPossesso"  , typeof(double)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValore", "CriterioDeterminazioneValore"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreIniziale", "ValoreIniziale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinale", "ValoreFinale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativi", "ValoreMassimoPaesiNonCollaborativi"  , typeof(double)  , true),
            new PropertyColumnMapping("VedereIstruzioni18", "VedereIstruzioni18"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocieta", "CodiceFiscaleSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22", "CodiceFiscaliAltriIntestatari22"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23", "CodiceFiscaliAltriIntestatari23"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari24", "CodiceFiscaliAltriIntestatari24"  , typeof(int)  , true),
            new PropertyColumnMapping("Note", "Note"  , typeof(string)  , true),
            new PropertyColumnMapping("TipoPartecipazione", "TipoPartecipazione"  , typeof(int)  , true),
            new PropertyColumnMapping("TipoSocieta", "TipoSocieta"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceTitoloPossessoErrato", "CodiceTitoloPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceIndividuazioneBeneErrato", "CodiceIndividuazioneBeneErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceStatoEsteroErrato", "CodiceStatoEsteroErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoErrato", "QuotaPossessoErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("CriterioDeterminazioneValoreErrato", "CriterioDeterminazioneValoreErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeErrato", "ValoreInizialeErrato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPossessoOriginale", "QuotaPossessoOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreInizialeOriginale", "ValoreInizialeOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreFinaleOriginale", "ValoreFinaleOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiOriginale", "ValoreMassimoPaesiNonCollaborativiOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneOriginale", "QuotaPartecipazioneOriginale"  , typeof(double)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaOriginale", "CodiceFiscaleSocietaOriginale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Originale", "CodiceFiscaliAltriIntestatari22Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Originale", "CodiceFiscaliAltriIntestatari23Originale"  , typeof(string)  , true),
            new PropertyColumnMapping("QuotaPossessoForzato", "QuotaPossessoForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreInizialeForzato", "ValoreInizialeForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreFinaleForzato", "ValoreFinaleForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("ValoreMassimoPaesiNonCollaborativiForzato", "ValoreMassimoPaesiNonCollaborativiForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("QuotaPartecipazioneForzato", "QuotaPartecipazioneForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaleSocietaForzato", "CodiceFiscaleSocietaForzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari22Forzato", "CodiceFiscaliAltriIntestatari22Forzato"  , typeof(int)  , true),
            new PropertyColumnMapping("CodiceFiscaliAltriIntestatari23Forzato", "CodiceFiscaliAltriIntestatari23Forzato"  , typeof(int)  , true)
        };
        #endregion
        
        #endregion
    }
}
#endregion
