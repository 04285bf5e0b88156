/*
 * Compiles a schema once in the constructor and reuses that compiled set for two jobs. Length
 * lookups map a .NET type to a schema type name through its XmlType attribute and scan each
 * schema's top-level items for that name. They then read the first maxLength facet of a simple
 * type, either directly or through the named element in a complex type's sequence. Validation
 * streams an XML file through a schema-validating XmlReader, whose event handler turns each error
 * or warning into an XMLErrorLine. Both jobs need the constructor to have succeeded, since it
 * rethrows on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ch.QuaroRa {
    /// <summary>
    /// Loads one XSD and uses it both to validate XML files and to read maxLength limits for
    /// serialized types; validation messages hold those of the last CheckSchemaXML call.
    /// </summary>
    public class XsdHelper {
        private XmlSchemaSet PSchemas { get; set; }

        /// <summary>
        /// Replaced by a new list at each CheckSchemaXML call, so it holds only that call's messages.
        /// </summary>
        public List<XMLErrorLine> PValidationMessages { get; private set; } = new List<XMLErrorLine>();

        /// <summary>
        /// pathXsd is loaded under the target namespace xsdNamespace and compiled at once, so
        /// schema errors show up here. They are logged and rethrown, so no instance is created
        /// without compiled schemas.
        /// </summary>
        public XsdHelper(string pathXsd, string xsdNamespace) {
            try {
                var schemaSet = new XmlSchemaSet();
                schemaSet.Add(xsdNamespace, pathXsd);
                schemaSet.Compile();
                this.PSchemas = schemaSet;
            }
            catch (Exception ex) {
                LoggerIG.ErrorEx(typeof(XsdHelper), ex, LoggerIG.Priority.ERROR);
                throw;
            }
        }

        /// <summary>
        /// Reads only an XmlType attribute declared on the type itself, not an inherited one, and
        /// returns null when there is none.
        /// </summary>
        public static string GetXmlTypeName(Type type) {
            var xmlTypeAttribute = type.GetCustomAttributes(typeof(XmlTypeAttribute), false)
                                       .Cast<XmlTypeAttribute>()
                                       .FirstOrDefault();

            return xmlTypeAttribute?.TypeName;
        }

        /// <summary>
        /// Returns -1 when the type has no restriction with a maxLength facet. A facet value that
        /// is not an integer gives 0, because int.TryParse sets its out value to 0 on failure. A
        /// facet value of 50 returns 50.
        /// </summary>
        private static int GetLengthForSimpleType(XmlSchemaSimpleType simpleType) {
            var length = -1;

            var xmlSchemaMaxLengthFacet = GetSimpleTypeRestriction<XmlSchemaMaxLengthFacet>(simpleType);
            if (xmlSchemaMaxLengthFacet != null) {
                int.TryParse(xmlSchemaMaxLengthFacet.Value, out length);
            }

            return length;
        }

        private static T GetSimpleTypeRestriction<T>(XmlSchemaSimpleType simpleType) where T : XmlSchemaFacet {
            // List and union simple types have no restriction content, so they yield null here.
            var xmlSchemaSimpleTypeRestriction = simpleType.Content as XmlSchemaSimpleTypeRestriction;

            return xmlSchemaSimpleTypeRestriction?.Facets?.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The first top-level complex or simple type with a matching name decides the result, even
        /// if another schema in the set defines the same name. For a simple type, propertyName is
        /// ignored. A result of -1 means no matching type or no limit.
        /// </summary>
        public int GetLengthForProperty(Type type, string propertyName) {
            var typeName = GetXmlTypeName(type);

            foreach (XmlSchema schema in PSchemas.Schemas()) {
                foreach (XmlSchemaObject item in schema.Items) {
                    var xmlSchemaComplexType = item as XmlSchemaComplexType;
                    if (xmlSchemaComplexType != null && xmlSchemaComplexType.Name == typeName) {
                        return GetLengthForComplexType(typeName, propertyName, xmlSchemaComplexType);
                    }

                    var xmlSchemaSimpleType = item as XmlSchemaSimpleType;
                    if (xmlSchemaSimpleType != null && xmlSchemaSimpleType.Name == typeName) {
                        return GetLengthForSimpleType(xmlSchemaSimpleType);
                    }
                }
            }

            return -1;
        }

        private int GetLengthForComplexType(string typeName, string propertyName, XmlSchemaComplexType complexType) {
            XmlSchemaSimpleType simpleType = null;

            var xmlSchemaSequence = complexType.Particle as XmlSchemaSequence;
            if (xmlSchemaSequence != null) {
                // Only element items are searched; a nested group or any element is skipped.
                foreach (XmlSchemaElement childElement in xmlSchemaSequence.Items.OfType<XmlSchemaElement>()) {
                    foreach (XmlSchema schema in PSchemas.Schemas()) {
                        // Only named global simple types with restriction content are considered.
                        // They are matched by the element's type name without its namespace, so an
                        // element with an inline anonymous type finds nothing.
                        var simpleTypes = schema.SchemaTypes.Values.OfType<XmlSchemaSimpleType>()
                                                .Where(t => t.Content is XmlSchemaSimpleTypeRestriction && t.Name == childElement.SchemaTypeName.Name);

                        foreach (XmlSchemaSimpleType s in simpleTypes) {
                            // Example: an element Street of type Text50 with maxLength 50 returns
                            // 50 when propertyName is "Street".
                            if (childElement.Name == propertyName) {
                                simpleType = s;
                                return GetLengthForSimpleType(simpleType);
                            }
                        }
                    }
                }

                if (simpleType == null) {
                    var complexTypes = xmlSchemaSequence.Items.OfType<XmlSchemaComplexType>();
                    
                    foreach (XmlSchemaComplexType c in complexTypes) {
                        var length = GetLengthForComplexType(typeName, propertyName, c);
                        // Only a positive length ends the search, so both -1 and an unparsed 0
                        // move on to the next candidate.
                        if (length > 0) {
                            return length;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns true when any error or warning was collected, so true means the file did not
        /// pass cleanly and false means it did.
        /// </summary>
        public bool CheckSchemaXML(string xmlPath) {
            try {
                PValidationMessages = new List<XMLErrorLine>();
                var settings = new XmlReaderSettings();
                settings.Schemas.Add(PSchemas);
                // With a ValidationEventHandler attached, schema violations go to the handler
                // instead of being thrown. A file that is missing or not well-formed XML still
                // throws; that exception is logged and rethrown, and messages gathered before it
                // stay in PValidationMessages.
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationEventHandler -= Setting_ValidationEventHandler;
                settings.ValidationEventHandler += Setting_ValidationEventHandler;

                // The reader is disposed after the read, so the file is closed again.
                using (var myReader = XmlReader.Create(xmlPath, settings)) {
                    while (myReader.Read()) {
                        // just loop through document
                    }
                }
            }
            catch (Exception ex) {
                LoggerIG.ErrorEx(typeof(XsdHelper), ex, LoggerIG.Priority.ERROR);
                throw;
            }

            return PValidationMessages.Count > 0;
        }

        private void Setting_ValidationEventHandler(object sender, ValidationEventArgs e) {
            var line = e.Exception.LineNumber;
            var pos = e.Exception.LinePosition;

            switch (e.Severity) {
                case XmlSeverityType.Error:
                    PValidationMessages.Add(new XMLErrorLine($"Fehler: {e.Message}\nZeile:{line}  Position:{pos}", line, pos));

                    break;
                case XmlSeverityType.Warning:
                    PValidationMessages.Add(new XMLErrorLine($"Warnung: {e.Message}\nZeile:{line}  Position:{pos}", line, pos));

                    break;
            }
        }
    }

    /// <summary>
    /// Holds one validation message together with the line and column reported by the validation
    /// event.
    /// </summary>
    public class XMLErrorLine {
        public XMLErrorLine(string pMessage, int pLine, int pPosition) {
            PMessage = pMessage;
            PLine = pLine;
            PPos = pPosition;
        }

        public string PMessage { get; set; }

        public int PLine { get; set; }

        public int PPos { get; set; }
    }
}
