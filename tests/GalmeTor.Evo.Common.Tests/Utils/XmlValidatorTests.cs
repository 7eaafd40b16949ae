/*
 * Validates XML files against a small schema written into a temp folder for each test: a Ditta
 * root with an int Codice followed by a string Nome. ScriviXml wraps a body in that root. By
 * default it adds the noNamespaceSchemaLocation that points at ditta.xsd beside the file. The
 * constructor first makes sure the per-application log exists, and Dispose removes the folder.
 */
using System;
using System.IO;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class XmlValidatorTests : IDisposable
    {
        /// <summary>
        /// A GUID name keeps parallel or repeated runs from sharing a folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "XmlValidator_" + Guid.NewGuid().ToString("N"));

        public XmlValidatorTests()
        {
            UtilsTestLog.Inizializza();
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "ditta.xsd"),
                "<?xml version=\"1.0\"?><xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
                "<xs:element name=\"Ditta\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"Codice\" type=\"xs:int\"/><xs:element name=\"Nome\" type=\"xs:string\"/>" +
                "</xs:sequence></xs:complexType></xs:element></xs:schema>");
        }

        public void Dispose() => Directory.Delete(_dir, true);

        private string ScriviXml(string nome, string corpo, bool conSchema = true)
        {
            string path = Path.Combine(_dir, nome);
            string attributi = conSchema
                ? " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"ditta.xsd\""
                : string.Empty;
            File.WriteAllText(path, "<?xml version=\"1.0\"?><Ditta" + attributi + ">" + corpo + "</Ditta>");
            return path;
        }

        [Fact]
        public void ValidateXml_AcceptsValidInputAndReportsEachSchemaError()
        {
            // Each file gets its own validator, so each result list holds only that file's
            // messages.
            var valido = new XmlValidator();
            Assert.True(valido.ValidateXml(ScriviXml("ok.xml", "<Codice>1</Codice><Nome>Rossi</Nome>")));
            Assert.Equal(string.Empty, valido.ValidationStringResult);

            var nonValido = new XmlValidator();
            // "uno" is not an xs:int, which gives exactly one message.
            Assert.False(nonValido.ValidateXml(ScriviXml("ko.xml", "<Codice>uno</Codice><Nome>Rossi</Nome>")));
            Assert.StartsWith("Errore di validazione: ", Assert.Single(nonValido.ValidationResult));
        }

        [Fact]
        public void ValidateXml_WithoutSchemaFailsWithAWarning()
        {
            var validator = new XmlValidator();

            // Without the schema attribute the file is not accepted, and among the results is a
            // warning that the schema was not found.
            Assert.False(validator.ValidateXml(ScriviXml("senza.xml", "<Codice>1</Codice>", conSchema: false)));
            Assert.Contains(validator.ValidationResult, r => r.StartsWith("Attenzione: Schema non trovato."));
        }
    }
}
