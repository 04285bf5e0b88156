/*
 * Runs generated message types through XmlSerializer and back, and checks that the copy matches
 * the original. One test covers a header with arrays, an enum, a nested object and a date. The
 * other covers choice elements, whose XML name is kept in a separate enum field or array. Every
 * test builds a value, passes it through RoundTrip and compares selected members of the result
 * with what went in.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using eCH0147T3;
using Xunit;

namespace Enterprise.Tests.WelroRio
{
    public class ECH0147Tests
    {
        /// <summary>
        /// Serializes into an in-memory string and deserializes that text with the same serializer
        /// instance. Any member that is not written, or not read back with the same value, shows up
        /// as a mismatch between input and result.
        /// </summary>
        private static T RoundTrip<T>(T pValue)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, pValue);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void HeaderIsWrittenAndReadBack()
        {
            headerType header = new headerType
            {
                senderId = "T1-CH-24",
                recipientId = new[] { "T1-CH-25", "T1-CH-26" },
                messageId = "4711",
                messageType = 10301,
                messageDate = new DateTime(2026, 12, 13, 10, 0, 0),
                action = actionType.Item5,
                sendingApplication = new sendingApplicationType { manufacturer = "IG", product = "Tutoris", productVersion = "1.0" },
                subjects = new[] { new subjectType() },
                testDeliveryFlag = true,
            };

            headerType read = RoundTrip(header);

            // recipientId holds two entries, so this comparison also checks that the array keeps
            // its length and order.
            Assert.Equal(header.recipientId, read.recipientId);
            Assert.Equal(actionType.Item5, read.action);
            Assert.Equal("Tutoris", read.sendingApplication.product);
            Assert.Single(read.subjects);
            // A full DateTime equality, so the time of day must survive as well as the date.
            Assert.Equal(header.messageDate, read.messageDate);
        }

        [Fact]
        public void ChoiceElementsKeepTheirNameAndType()
        {
            // Which XML element the single Item is written as depends only on ItemElementName.
            // Item holds a DateTime, so the checks below test both the name and the value's type.
            applicationCustomType custom = new applicationCustomType { ItemElementName = ItemApplicationCustomType.CustomZivilstandSeit, Item = new DateTime(2001, 5, 4) };
            // Items and ItemsElementName are parallel arrays. Position 0 pairs the uint 3000 with
            // swissZipCode, and position 1 pairs the string "00" with swissZipCodeAddOn.
            organisationMailAddressType address = new organisationMailAddressType
            {
                organisation = new organisationMailAddressInfoType { organisationName = "Gemeinde" },
                addressInformation = new addressInformationType
                {
                    town = "Bern",
                    Items = new object[] { 3000u, "00" },
                    ItemsElementName = new[] { ItemsChoiceType.swissZipCode, ItemsChoiceType.swissZipCodeAddOn },
                },
            };

            applicationCustomType readCustom = RoundTrip(custom);
            organisationMailAddressType readAddress = RoundTrip(address);

            Assert.Equal(ItemApplicationCustomType.CustomZivilstandSeit, readCustom.ItemElementName);
            Assert.Equal(new DateTime(2001, 5, 4), readCustom.Item);
            Assert.Equal(new[] { ItemsChoiceType.swissZipCode, ItemsChoiceType.swissZipCodeAddOn }, readAddress.addressInformation.ItemsElementName);
            // The expected value is a uint. The boxed comparison passes only if the zip code comes
            // back as uint, not as a string or an int.
            Assert.Equal(3000u, readAddress.addressInformation.Items[0]);
        }
    }
}
