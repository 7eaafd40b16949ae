/*
 * Validates an XML file against the schemas it declares inline or through schema location
 * attributes, collecting every warning and error message in ValidationResult through an event
 * callback. ValidateXml returns true only when that list is empty. Messages are never cleared
 * between calls, so reusing an instance carries earlier messages into later results.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace GalmeTor.Evo.Common.Utils.Function
{
    public class XmlValidator
    {
        private List<string> _validationResult;

        public List<string> ValidationResult
        {
            // Created on first read, so callers can add to it without a null check.
            get { return _validationResult ?? (_validationResult = new List<string>()); }
            set { _validationResult = value; }
        }

        public string ValidationStringResult
        {
            get
            {
                var strRes = string.Empty;

                // Checks the field rather than the property, so reading the text does not create
                // an empty list; each message ends with a newline.
                if (_validationResult != null)
                {
                    foreach (var e in ValidationResult)
                    {
                        strRes = string.Format("{0}{1}{2}", strRes, e, Environment.NewLine);
                    }
                }

                return strRes;
            }
        }


        /// <summary>
        /// This is main method responsible for validating XML
        /// </summary>
        public bool ValidateXml(string xmlFileName)
        {
	        Logger.LoggerFactory.INSTANCE.LogService.Info("inizio ValidateXml NomeFile:"+ xmlFileName);

            // Set the validation settings.
            var settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            var copyFlags = settings.ValidationFlags;
            copyFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
            copyFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation;
            // ReportValidationWarnings makes warnings, such as a schema that cannot be found,
            // reach the callback; without it only errors would.
            copyFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationFlags = copyFlags;
            settings.ValidationEventHandler += ValidationCallBack;

	        Logger.LoggerFactory.INSTANCE.LogService.Info("Create the XmlReader object."); 
            // Validation happens as the reader advances, so the empty loop reads the whole
            // document; malformed XML throws XmlException here instead of being collected.
            using (var reader = XmlReader.Create(xmlFileName, settings))
            {
                // Parse the file. 
                while (reader.Read()) ;
            }

	        Logger.LoggerFactory.INSTANCE.LogService.Info("Fine ValidateXml.");
            return ValidationResult.Count == 0;
        }


        /// <summary>
        /// This method is called whenever there is any validation error in opened XML
        /// </summary>
        private void ValidationCallBack(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Every warning, whatever its cause, gets the schema-not-found prefix.
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
                ValidationResult.Add("Attenzione: Schema non trovato. Nessuna validazione eseguibile." + args.Message);
            else
                ValidationResult.Add("Errore di validazione: " + args.Message);
        }
    }
}
