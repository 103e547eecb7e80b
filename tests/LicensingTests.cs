using System;
using System.IO;
using System.Xml.Serialization;
using RalbeMex.Licensing;
using Xunit;

namespace RalbeMex.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void DistributorConfigurationReadsEachAddEntry()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\" /><add key=\"Region\" value=\"EU\" /></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(2, config.AppSettings.Adds.Count);
            Assert.Equal("Region", config.AppSettings.Adds[1].Key);
            Assert.Equal("EU", config.AppSettings.Adds[1].Value);
        }

        [Fact]
        public void ProtectedFeatureDoesNotStartWithoutValidLicence()
        {
            bool started = false, checkRan = false;
            LicencingValidation.StartIfValid(() => started = true, () => checkRan = true);

            Assert.True(checkRan);
            Assert.False(started);
        }

        [Fact]
        public void ExceptionFromTheCheckIsShownNotThrown()
        {
            var error = new StringWriter();
            var previous = Console.Error;
            Console.SetError(error);
            try
            {
                bool started = false;
                LicencingValidation.StartIfValid(() => started = true, () => throw new InvalidOperationException("check failed"));
                Assert.False(started);
            }
            finally
            {
                Console.SetError(previous);
            }
            Assert.Contains("check failed", error.ToString());
        }
    }
}
