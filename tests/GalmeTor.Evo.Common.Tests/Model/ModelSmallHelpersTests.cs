/*
 * Covers several small model helpers, one test each: enum descriptions, the contact copy
 * constructor, how the address of a PartitaIvaOnlineControlResponse is split, the two lists of
 * related-document entries, the text keys of two key classes, the EsercizioUltrannuale flag,
 * equality of an import source, and the stored-field mappings of one year table. The tests share
 * no state apart from the thread culture that the constructor sets.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.DatiEvo;
using GalmeTor.Evo.Common.Model.Dto;
using GalmeTor.Evo.Common.Model.GbEnum;
using GalmeTor.Evo.Common.Model.Generiche;
using GalmeTor.Evo.Common.Model.Key;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ModelSmallHelpersTests
    {
        public ModelSmallHelpersTests()
        {
            // xUnit builds a new instance for each test, so every test runs under it-IT; the
            // day/month strings of the DittaDto test depend on this.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        [Fact]
        public void GetDescriptionReadsEnumDescription()
        {
            // GetDescription gives the Description attribute text when the member has one, and the
            // member name otherwise.
            Assert.Equal("Anagrafica Generale", EnumDatiEvo.Provenienza.AnagraficaGenerale.GetDescription());
            // No attribute: the member name.
            Assert.Equal("File", EnumDatiEvo.ProvenienzaDatiFatture.File.GetDescription());
        }

        [Fact]
        public void ContattoCopyKeepsItsKeyAndText()
        {
            // Contatto and the key fields Id, Sub and CodDitta are set after the four-argument
            // constructor, so the copy must carry them over as well to compare equal.
            var contatto = new Anagrafica_Contatto("Mario", "Rossi", "0612345", "m@rossi.it") { Contatto = "Mario Rossi", CodDitta = "D001", Id = 7, Sub = 2 };

            var copia = new Anagrafica_Contatto(contatto);

            Assert.Equal(contatto, copia);
            // ToString returns the Contatto text, not the first and last names passed to the
            // constructor.
            Assert.Equal("Mario Rossi", copia.ToString());
        }

        [Fact]
        public void PartitaIvaOnlineAddressIsSplitForItaly()
        {
            // With country IT the single address line is broken into street, postal code,
            // municipality and province, which the four asserts check.
            var ind = new PartitaIvaOnlineControlResponse.IndirizzoResponse("VIA ROMA 10 00100 ROMA RM", "IT");
            Assert.Equal("RM", ind.Provincia);
            Assert.Equal("ROMA", ind.Comune);
            Assert.Equal("00100", ind.Cap);
            Assert.Equal("VIA ROMA 10", ind.Indirizzo);

            // For any other country code the whole line stays in Indirizzo and Cap is left null.
            var estero = new PartitaIvaOnlineControlResponse.IndirizzoResponse("1 Rue X 75001 Paris", "FR");
            Assert.Equal("1 Rue X 75001 Paris", estero.Indirizzo);
            Assert.Null(estero.Cap);

            // A response built from just a number and a country has an empty street rather than
            // null.
            Assert.Equal("", new PartitaIvaOnlineControlResponse("123", "IT").ResponseIndirizzo.Indirizzo);
            Assert.Equal("", PartitaIvaOnlineControlResponse.Right("RM", 2));
        }

        [Fact]
        public void FatturaElettronicaDocCorrelatiListsAgree()
        {
            // Both lists hold six entries.
            var voci = FatturaElettronicaDocCorrelati.ListaVociDocCorrelati();
            var dic = FatturaElettronicaDocCorrelati.ListaDicVoci();
            Assert.Equal(6, voci.Count);
            Assert.Equal(6, dic.Count);
            Assert.Equal((short)2, voci[2].Id);
            Assert.Equal("Contratto", voci[2].Descrizione);
            Assert.Equal("Fatture collegate", dic[5]);
            // Each entry's Id is used as a key into the dictionary, so the two lists must agree on
            // every text and cannot drift apart.
            Assert.All(voci, v => Assert.Equal(dic[(int)v.Id], v.Descrizione));
        }

        [Fact]
        public void KeyClassesBuildTheirKeys()
        {
            // GetKey starts with a semicolon, joins Anno, IdApplicazione and CodQuadro with commas
            // and ends with a comma, so an unset CodQuadro leaves an empty field.
            var app = new ApplicazioneEQuadro { Anno = 2023, IdApplicazione = 5 };
            Assert.Equal(";2023,5,,", app.GetKey);
            app.CodQuadro = "AB";
            Assert.Equal(";2023,5,AB,", app.GetKey);
            // GetKeyAppAnno leaves CodQuadro out even after it is set.
            Assert.Equal(";2023,5,,", app.GetKeyAppAnno);
            // ToString joins IdApp, Anno, CP, Descrizione and Tipo with hyphens.
            Assert.Equal("5-2023-X-Menu-1", new MSK_CP { IdApp = 5, Anno = 2023, CP = "X", Descrizione = "Menu", Tipo = 1 }.ToString());
        }

        [Fact]
        public void DittaDtoEsercizioUltrannuale()
        {
            // The first span runs into the following year and is flagged, while a single calendar
            // year is not. An unparsable first day throws FormatException rather than yielding
            // false.
            Assert.True(new DittaDto { PrimoGiornoEsercizio = "01/07/2022", UltimoGiornoEsercizio = "31/12/2023" }.EsercizioUltrannuale);
            Assert.False(new DittaDto { PrimoGiornoEsercizio = "01/01/2023", UltimoGiornoEsercizio = "31/12/2023" }.EsercizioUltrannuale);
            Assert.Throws<FormatException>(() => new DittaDto { PrimoGiornoEsercizio = "x", UltimoGiornoEsercizio = "31/12/2023" }.EsercizioUltrannuale);
        }

        [Fact]
        public void NomeProvenienzaEqualInNomeIdAndNoteHashesAlike()
        {
            // Selezionato is left out of equality and hashing, so records that differ only in it
            // are equal and collapse into one HashSet entry.
            var selezionata = new Import_GestioneNomeProvenienza { Nome = "Banca", Id = 3, Note = "n", Selezionato = 1 };
            var altra = new Import_GestioneNomeProvenienza { Nome = "Banca", Id = 3, Note = "n" };

            Assert.Equal(selezionata, altra);
            Assert.Single(new System.Collections.Generic.HashSet<Import_GestioneNomeProvenienza> { selezionata, altra });
        }

        [Fact]
        public void RaccordoIrapMapsEveryStoredField()
        {
            // Only property names are compared, so the test fails when CasoPart is left out of
            // DefaultMappings.
            var mappate = GalmeTor.Evo.Common.Model.TabAnno.Racc_MovFinImpSemp_Irap_StrCampi.DefaultMappings.Select(m => m.PropertyName);
            Assert.Contains("CasoPart", mappate);
        }
    }
}
