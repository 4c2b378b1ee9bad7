/*
 * Checks how XmlSerializer writes and reads the ReportServer message types. Each test serializes
 * through Write, then either queries the resulting XML with XPath, deserializes it again, or
 * expects serialization to fail. The tests share no state.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ReportingServicesTraining.ReportServer;
using Xunit;

namespace ReportingServices.Tests
{
    public class ReportServerTests
    {
        private const string Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices";

        /// <summary>
        /// Write builds the serializer from value.GetType(), so it targets the runtime type rather
        /// than object. It returns the whole XML text, which the first test both queries and
        /// deserializes.
        /// </summary>
        private static string Write(object value)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(writer, value);
            return writer.ToString();
        }

        [Fact]
        public void SubscriptionRoundTripsItsParameterChoices()
        {
            Subscription subscription = new Subscription();
            subscription.DeliverySettings = new ExtensionSettings();
            subscription.DeliverySettings.ParameterValues = new ParameterValueOrFieldReference[] {
                new ParameterValue { Name = "TO", Value = "sales@example.com" },
                new ParameterFieldReference { ParameterName = "CC", FieldAlias = "Manager" } };
            // LastExecutedSpecified is left false.
            subscription.LastExecuted = new DateTime(2004, 5, 1);

            // Its members are in the namespace; the root element is the SOAP body's, not its own.
            string xml = Write(subscription);
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            // The "rs" prefix exists only for the XPath queries. An unprefixed step such as
            // /Subscription matches only an element with no namespace, so that path also checks
            // the root is outside the namespace.
            XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("rs", Namespace);
            Assert.NotNull(document.SelectSingleNode("/Subscription/rs:DeliverySettings/rs:ParameterValues/rs:ParameterValue[rs:Name='TO']", names));
            Assert.NotNull(document.SelectSingleNode("/Subscription/rs:DeliverySettings/rs:ParameterValues/rs:ParameterFieldReference[rs:FieldAlias='Manager']", names));
            Assert.Null(document.SelectSingleNode("//rs:LastExecuted", names));

            // Reading the same text back checks that element names select each derived class
            // again, and that the omitted LastExecuted leaves LastExecutedSpecified false.
            Subscription read = (Subscription)new XmlSerializer(typeof(Subscription)).Deserialize(new StringReader(xml));
            Assert.Equal("sales@example.com", Assert.IsType<ParameterValue>(read.DeliverySettings.ParameterValues[0]).Value);
            Assert.Equal("CC", Assert.IsType<ParameterFieldReference>(read.DeliverySettings.ParameterValues[1]).ParameterName);
            Assert.False(read.LastExecutedSpecified);
        }

        [Fact]
        public void BareParameterValueOrFieldReferenceCannotBeWritten()
        {
            ExtensionSettings settings = new ExtensionSettings();
            // The array holds an instance of the base type itself, which the serializer is
            // expected to refuse with InvalidOperationException.
            settings.ParameterValues = new[] { new ParameterValueOrFieldReference() };

            Assert.Throws<InvalidOperationException>(() => Write(settings));
        }

        [Fact]
        public void SoapHeaderIsARootElementInTheNamespace()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(Write(new BatchHeader { BatchID = "42" }));

            // Unlike Subscription's, this root element carries the namespace, and its BatchID
            // child is found by name plus namespace.
            Assert.Equal("BatchHeader", document.DocumentElement.LocalName);
            Assert.Equal(Namespace, document.DocumentElement.NamespaceURI);
            Assert.Equal("42", document.DocumentElement["BatchID", Namespace].InnerText);
        }
    }
}
