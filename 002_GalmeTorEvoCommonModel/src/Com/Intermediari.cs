/*
 * Holds one intermediary record as plain settable properties, mostly strings with some Int64, int,
 * bool and DateTime values, plus one computed display name. DescrizioneIntermediario builds that
 * name from Cognome and Nome, falling back to Denomin_NonFis. Static PropertyColumnMapping arrays
 * pair each stored property with a same-named column and its CLR type. DefaultMappings covers
 * every stored property, WhereMappings holds ID alone, and two smaller arrays each repeat a narrow
 * group of entries. Adding, renaming or retyping a property therefore means editing
 * DefaultMappings and any smaller array that lists it.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// No constructor is declared, so until assigned every string is null, every number is 0,
    /// Default is false and COM_DataNasc is DateTime.MinValue.
    /// </summary>
    public class Intermediari
    {
        public string CAF { get; set; }
        public string CAP_CAF { get; set; }
        public string CAPDomFisc_NonFis { get; set; }
        public string CAPSedeLegale_NonFis { get; set; }
        public string CodCat_CAF { get; set; }
        public string CodCatDomFisc_NonFis { get; set; }
        public string CodCatSedeLegale_NonFis { get; set; }
        public string CodFisc { get; set; }
        public string CodiceSedeIntermediario { get; set; }
        public string Cognome { get; set; }
        public string COM_CAP { get; set; }
        public string COM_CittàNasc { get; set; }
        public string COM_CittàRes { get; set; }
        public string COM_Cognome { get; set; }
        /// <summary>
        /// This is the only DateTime property, and as a non-nullable value type it holds
        /// DateTime.MinValue rather than null when nothing has been assigned. It is mapped with
        /// typeof(DateTime).
        /// </summary>
        public DateTime COM_DataNasc { get; set; }
        public string COM_Denominazione { get; set; }
        public string COM_Email { get; set; }
        public string COM_Fax { get; set; }
        public string COM_Http { get; set; }
        public string COM_Nome { get; set; }
        public string COM_ProvRes { get; set; }
        public string COM_Telefono { get; set; }
        public string COM_ViaRes { get; set; }
        public string ComSedeLegale_NonFis { get; set; }
        public string Comune_CAF { get; set; }
        public string ComuneDomFisc_NonFis { get; set; }
        /// <summary>
        /// Unlike the Is-prefixed flags and IsDemo further down, this one is a bool and is mapped
        /// with typeof(bool), so the two kinds of flag cannot be swapped without also changing the
        /// mapping type.
        /// </summary>
        public bool Default { get; set; }
        public string Denomin_NonFis { get; set; }
        public string Entratel_CodiceFiscaleIncaricante { get; set; }
        public string Entratel_CodiceSedeIncaricante { get; set; }
        /// <summary>
        /// This is the Int64 key. It is the only entry in DefaultMappings that passes false as the
        /// fourth argument, and it is the sole entry of WhereMappings, which also passes false.
        /// </summary>
        public Int64 ID { get; set; }
        public string Ind_CAP { get; set; }
        public string Ind_Citta { get; set; }
        public string Ind_CodCat { get; set; }
        public string Ind_Prov { get; set; }
        public string Ind_Via { get; set; }
        public string IndirDomFisc_NonFis { get; set; }
        public string Indirizzo_CAF { get; set; }
        public string IndirSedeLegale_NonFis { get; set; }
        /// <summary>
        /// IsIncaricato through IsIntermediarioPredefPAStarter are Int64, not bool, and are mapped
        /// with typeof(Int64). They therefore carry whatever integer the column holds, and nothing
        /// in this class limits them to two values.
        /// </summary>
        public Int64 IsIncaricato { get; set; }
        public Int64 IsIntermediario { get; set; }
        public Int64 IsIntermediarioPredefPA { get; set; }
        public Int64 IsIntermediarioPredefPAStarter { get; set; }
        public string LE_CAP { get; set; }
        public string LE_Citta { get; set; }
        public string LE_Prov { get; set; }
        public string LE_Via { get; set; }
        /// <summary>
        /// It is declared here between LE_Via and Nasc_Citta but listed near the end of
        /// DefaultMappings. Compare the arrays by name, not by declaration order.
        /// </summary>
        public string LicenzaStarter { get; set; }
        public string Nasc_Citta { get; set; }
        /// <summary>
        /// This is stored and mapped as a plain string, unlike COM_DataNasc, and no date parsing or
        /// checking happens in this class.
        /// </summary>
        public string Nasc_Data { get; set; }
        public string Nasc_prov { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// NumAut, SoggAut, Tipo and TipoForn are Int64 values mapped with typeof(Int64). Any long
        /// is accepted, since this class checks no range.
        /// </summary>
        public Int64 NumAut { get; set; }
        public string P_Iva { get; set; }
        public string PasswordEntratel { get; set; }
        public string PasswordSitoAgenzia { get; set; }
        public string PercorsoChiaveEntratel { get; set; }
        public string Prov_CAF { get; set; }
        public string ProvDomFisc_NonFis { get; set; }
        public string ProvSedeLegale_NonFis { get; set; }
        public string RESP_CodFisc { get; set; }
        public string RESP_Cognome { get; set; }
        public string RESP_Nome { get; set; }
        public string RITIRODOC_Cognome { get; set; }
        public string RITIRODOC_Nome { get; set; }
        public string SedeRifCons { get; set; }
        public string Sesso { get; set; }
        public Int64 SoggAut { get; set; }
        public Int64 Tipo { get; set; }
        public Int64 TipoForn { get; set; }
        public string UffPeriferico_CAP { get; set; }
        public string UffPeriferico_CodCat { get; set; }
        public string UffPeriferico_CodSede { get; set; }
        public string UffPeriferico_Comune { get; set; }
        public string UffPeriferico_Fax { get; set; }
        public string UffPeriferico_Ind { get; set; }
        public string UffPeriferico_Mail { get; set; }
        public string UffPeriferico_Prov { get; set; }
        public string UffPeriferico_Tel { get; set; }
        public string UsernameEntratel { get; set; }
        /// <summary>
        /// PinCode and the three properties after it are exactly the four columns of
        /// SetMappingsPinCode. A new property in this group reaches that array only if it is added
        /// there too.
        /// </summary>
        public string PinCode { get; set; }
        public string UtenzaLavoroTs { get; set; }
        public string UsernamePnfTs { get; set; }
        public string PasswordPnfTs { get; set; }
        /// <summary>
        /// This is an int mapped with typeof(Int32), so it stays 0 unless assigned. IsDemo at the
        /// end of the list is declared and mapped the same way.
        /// </summary>
        public int InvioFileNoConsole { get; set; }
        /// <summary>
        /// This property also appears, alone, in SetMappingsCodiceSegretoCassettoFiscale, so its
        /// name and type must agree in both arrays.
        /// </summary>
        public string CodiceSegretoCassettoFiscale { get; set; }
        public string CodicePinAgenzia { get; set; }
        /// <summary>
        /// UffPeriferico_SocServCodFisc and UffPeriferico_SocServProgr sit apart from the other
        /// UffPeriferico_ properties, both here and near the end of DefaultMappings.
        /// </summary>
        public string UffPeriferico_SocServCodFisc{ get; set; }
        public string UffPeriferico_SocServProgr { get; set; }
        public string UsernameFe { get; set; }
        public string PasswordFe { get; set; }
        public int IsDemo { get; set; }


        /// <summary>
        /// This property is read-only and appears in no mapping array, so it is recomputed on each
        /// read and never read from or written to a column.
        /// </summary>
        public string DescrizioneIntermediario
        {
            get
            {
                string descrizioneIntermediario = string.Empty;
                // A surname made only of spaces passes this test, so those spaces become the
                // result. For example, Cognome "Rossi" with Nome "Mario" gives "Rossi Mario", and
                // Cognome "Rossi" with Nome null gives "Rossi".
                if (!(string.IsNullOrEmpty(Cognome)) && Cognome.Length > 0)
                {
                    descrizioneIntermediario = Cognome;
                    // Nome is appended after one space only when it is non-empty, and it is never
                    // used when Cognome is null or empty.
                    if (!string.IsNullOrEmpty(Nome))
                    {
                        descrizioneIntermediario = descrizioneIntermediario + " " + Nome;
                    }
                }
                else
                {
                    // This branch runs only when Cognome is null or empty: Cognome null with
                    // Denomin_NonFis "Alfa Srl" gives "Alfa Srl" whatever Nome holds.
                    if (!string.IsNullOrEmpty(Denomin_NonFis))
                    {
                        descrizioneIntermediario = Denomin_NonFis;
                    }
                    else
                    {
                        // When both Cognome and Denomin_NonFis are null or empty, the result is an
                        // empty string, never null.
                        descrizioneIntermediario = string.Empty;
                    }
                }
                return descrizioneIntermediario;
            }
        }

        #region PropertyColumnMapping 
        /// <summary>
        /// Lists every stored property, meaning all of them except DescrizioneIntermediario, each
        /// with a typeof that matches its declared type. ID alone passes false as the fourth
        /// argument, and all other entries pass true. A new property is invisible to anything using
        /// this array until an entry for it is added here.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
			new PropertyColumnMapping(nameof(CAF), nameof(CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(CAP_CAF), nameof(CAP_CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(CAPDomFisc_NonFis), nameof(CAPDomFisc_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(CAPSedeLegale_NonFis), nameof(CAPSedeLegale_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(CodCat_CAF), nameof(CodCat_CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(CodCatDomFisc_NonFis), nameof(CodCatDomFisc_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(CodCatSedeLegale_NonFis), nameof(CodCatSedeLegale_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(CodFisc), nameof(CodFisc), typeof(string),true),
            new PropertyColumnMapping(nameof(CodiceSedeIntermediario), nameof(CodiceSedeIntermediario), typeof(string),true),
            new PropertyColumnMapping(nameof(Cognome), nameof(Cognome), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_CAP), nameof(COM_CAP), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_CittàNasc), nameof(COM_CittàNasc), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_CittàRes), nameof(COM_CittàRes), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Cognome), nameof(COM_Cognome), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_DataNasc), nameof(COM_DataNasc), typeof(DateTime),true),
            new PropertyColumnMapping(nameof(COM_Denominazione), nameof(COM_Denominazione), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Email), nameof(COM_Email), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Fax), nameof(COM_Fax), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Http), nameof(COM_Http), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Nome), nameof(COM_Nome), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_ProvRes), nameof(COM_ProvRes), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_Telefono), nameof(COM_Telefono), typeof(string),true),
            new PropertyColumnMapping(nameof(COM_ViaRes), nameof(COM_ViaRes), typeof(string),true),
            new PropertyColumnMapping(nameof(ComSedeLegale_NonFis), nameof(ComSedeLegale_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(Comune_CAF), nameof(Comune_CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(ComuneDomFisc_NonFis), nameof(ComuneDomFisc_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(Default), nameof(Default), typeof(bool),true),
            new PropertyColumnMapping(nameof(Denomin_NonFis), nameof(Denomin_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(Entratel_CodiceFiscaleIncaricante), nameof(Entratel_CodiceFiscaleIncaricante), typeof(string),true),
            new PropertyColumnMapping(nameof(Entratel_CodiceSedeIncaricante), nameof(Entratel_CodiceSedeIncaricante), typeof(string),true),
            new PropertyColumnMapping(nameof(ID), nameof(ID), typeof(Int64),false),
            new PropertyColumnMapping(nameof(Ind_CAP), nameof(Ind_CAP), typeof(string),true),
            new PropertyColumnMapping(nameof(Ind_Citta), nameof(Ind_Citta), typeof(string),true),
            new PropertyColumnMapping(nameof(Ind_CodCat), nameof(Ind_CodCat), typeof(string),true),
            new PropertyColumnMapping(nameof(Ind_Prov), nameof(Ind_Prov), typeof(string),true),
            new PropertyColumnMapping(nameof(Ind_Via), nameof(Ind_Via), typeof(string),true),
            new PropertyColumnMapping(nameof(IndirDomFisc_NonFis), nameof(IndirDomFisc_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(Indirizzo_CAF), nameof(Indirizzo_CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(IndirSedeLegale_NonFis), nameof(IndirSedeLegale_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(IsIncaricato), nameof(IsIncaricato), typeof(Int64),true),
            new PropertyColumnMapping(nameof(IsIntermediario), nameof(IsIntermediario), typeof(Int64),true),
            new PropertyColumnMapping(nameof(IsIntermediarioPredefPA), nameof(IsIntermediarioPredefPA), typeof(Int64),true),
            new PropertyColumnMapping(nameof(IsIntermediarioPredefPAStarter), nameof(IsIntermediarioPredefPAStarter), typeof(Int64),true),
            new PropertyColumnMapping(nameof(LE_CAP), nameof(LE_CAP), typeof(string),true),
            new PropertyColumnMapping(nameof(LE_Citta), nameof(LE_Citta), typeof(string),true),
            new PropertyColumnMapping(nameof(LE_Prov), nameof(LE_Prov), typeof(string),true),
            new PropertyColumnMapping(nameof(LE_Via), nameof(LE_Via), typeof(string),true),
            new PropertyColumnMapping(nameof(Nasc_Citta), nameof(Nasc_Citta), typeof(string),true),
            new PropertyColumnMapping(nameof(Nasc_Data), nameof(Nasc_Data), typeof(string),true),
            new PropertyColumnMapping(nameof(Nasc_prov), nameof(Nasc_prov), typeof(string),true),
            new PropertyColumnMapping(nameof(Nome), nameof(Nome), typeof(string),true),
            new PropertyColumnMapping(nameof(NumAut), nameof(NumAut), typeof(Int64),true),
            new PropertyColumnMapping(nameof(P_Iva), nameof(P_Iva), typeof(string),true),
            new PropertyColumnMapping(nameof(PasswordEntratel), nameof(PasswordEntratel), typeof(string),true),
            new PropertyColumnMapping(nameof(PasswordSitoAgenzia), nameof(PasswordSitoAgenzia), typeof(string),true),
            new PropertyColumnMapping(nameof(PercorsoChiaveEntratel), nameof(PercorsoChiaveEntratel), typeof(string),true),
            new PropertyColumnMapping(nameof(Prov_CAF), nameof(Prov_CAF), typeof(string),true),
            new PropertyColumnMapping(nameof(ProvDomFisc_NonFis), nameof(ProvDomFisc_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(ProvSedeLegale_NonFis), nameof(ProvSedeLegale_NonFis), typeof(string),true),
            new PropertyColumnMapping(nameof(RESP_CodFisc), nameof(RESP_CodFisc), typeof(string),true),
            new PropertyColumnMapping(nameof(RESP_Cognome), nameof(RESP_Cognome), typeof(string),true),
            new PropertyColumnMapping(nameof(RESP_Nome), nameof(RESP_Nome), typeof(string),true),
            new PropertyColumnMapping(nameof(RITIRODOC_Cognome), nameof(RITIRODOC_Cognome), typeof(string),true),
            new PropertyColumnMapping(nameof(RITIRODOC_Nome), nameof(RITIRODOC_Nome), typeof(string),true),
            new PropertyColumnMapping(nameof(SedeRifCons), nameof(SedeRifCons), typeof(string),true),
            new PropertyColumnMapping(nameof(Sesso), nameof(Sesso), typeof(string),true),
            new PropertyColumnMapping(nameof(SoggAut), nameof(SoggAut), typeof(Int64),true),
            new PropertyColumnMapping(nameof(Tipo), nameof(Tipo), typeof(Int64),true),
            new PropertyColumnMapping(nameof(TipoForn), nameof(TipoForn), typeof(Int64),true),
            new PropertyColumnMapping(nameof(UffPeriferico_CAP), nameof(UffPeriferico_CAP), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_CodCat), nameof(UffPeriferico_CodCat), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_CodSede), nameof(UffPeriferico_CodSede), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Comune), nameof(UffPeriferico_Comune), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Fax), nameof(UffPeriferico_Fax), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Ind), nameof(UffPeriferico_Ind), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Mail), nameof(UffPeriferico_Mail), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Prov), nameof(UffPeriferico_Prov), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_Tel), nameof(UffPeriferico_Tel), typeof(string),true),
            new PropertyColumnMapping(nameof(UsernameEntratel), nameof(UsernameEntratel), typeof(string),true),
            new PropertyColumnMapping(nameof(PinCode), nameof(PinCode), typeof(string),true),
            new PropertyColumnMapping(nameof(UtenzaLavoroTs), nameof(UtenzaLavoroTs), typeof(string),true),
            new PropertyColumnMapping(nameof(UsernamePnfTs), nameof(UsernamePnfTs), typeof(string),true),
            new PropertyColumnMapping(nameof(PasswordPnfTs), nameof(PasswordPnfTs), typeof(string),true),
            new PropertyColumnMapping(nameof(InvioFileNoConsole), nameof(InvioFileNoConsole), typeof(Int32),true),
            new PropertyColumnMapping(nameof(CodiceSegretoCassettoFiscale), nameof(CodiceSegretoCassettoFiscale), typeof(string),true),
            new PropertyColumnMapping(nameof(CodicePinAgenzia), nameof(CodicePinAgenzia), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_SocServCodFisc), nameof(UffPeriferico_SocServCodFisc), typeof(string),true),
            new PropertyColumnMapping(nameof(UffPeriferico_SocServProgr), nameof(UffPeriferico_SocServProgr), typeof(string),true),
            new PropertyColumnMapping(nameof(UsernameFe), nameof(UsernameFe), typeof(string),true),
            new PropertyColumnMapping(nameof(PasswordFe), nameof(PasswordFe), typeof(string),true),
            new PropertyColumnMapping(nameof(LicenzaStarter), nameof(LicenzaStarter), typeof(string),true),
            new PropertyColumnMapping(nameof(IsDemo), nameof(IsDemo), typeof(Int32),true),

			
        };

        /// <summary>
        /// Holds ID alone, so no other column is included in this array.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings = new[]
        {
            new PropertyColumnMapping(nameof(ID), nameof(ID), typeof(Int64),false)
        };

        /// <summary>
        /// These four entries repeat their DefaultMappings entries exactly, fourth argument
        /// included, so a rename or type change has to be made in both places.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsPinCode = new[]
        { 
            new PropertyColumnMapping(nameof(PinCode), nameof(PinCode), typeof(string),true),
            new PropertyColumnMapping(nameof(UtenzaLavoroTs), nameof(UtenzaLavoroTs), typeof(string),true),
            new PropertyColumnMapping(nameof(UsernamePnfTs), nameof(UsernamePnfTs), typeof(string),true),
            new PropertyColumnMapping(nameof(PasswordPnfTs), nameof(PasswordPnfTs), typeof(string),true)
        };

        /// <summary>
        /// This single-entry array repeats the DefaultMappings entry for
        /// CodiceSegretoCassettoFiscale and must change with it.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsCodiceSegretoCassettoFiscale = new[]
        {
            new PropertyColumnMapping(nameof(CodiceSegretoCassettoFiscale), nameof(CodiceSegretoCassettoFiscale), typeof(string),true)
        };
        #endregion
    }
}
