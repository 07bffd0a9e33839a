using System;
using System.IO;
using System.Xml.Serialization;
using Arkance.Licence.Common.Licence;
using PelroTro.Licensing;
using Xunit;

namespace PelroTro.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void DistributorConfiguration_ReadsAddEntriesInFileOrder()
        {
            const string xml = "<configuration><appSettings><add key=\"b\" value=\"2\" /><add key=\"a\" value=\"1\" /></appSettings></configuration>";

            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "b=2", "a=1" }, config.AppSettings.Adds.ConvertAll(a => a.Key + "=" + a.Value));
        }

        [Fact]
        public void StartIfValid_RefusedLicence_ShowsLicenceBoxAndDoesNotStart_OnBothOverloads()
        {
            var manager = new LicenceManager("Framing");
            var started = false;

            var console = TestConsole.Capture(() =>
            {
                LicencingValidation.StartIfValid(() => started = true, manager.CheckLicence, manager);
                LicencingValidation.StartIfValid(() => started = true, () => throw new InvalidOperationException(), manager.CheckLicence, manager);
            });

            Assert.False(started);
            Assert.Equal(2, console.Split(new[] { "Licence: LicenceStatusNotActivated" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void StartIfValid_CheckFailingOtherwise_GoesToExceptionHandler()
        {
            var manager = new LicenceManager("Framing");
            var started = false;

            var message = ModalForms.Capture(
                () => LicencingValidation.StartIfValid(() => started = true, () => throw new IOException("licence file unreadable"), manager),
                form => form.Find("labelMessage").Text);

            Assert.False(started);
            Assert.Equal("licence file unreadable", message);
        }
    }
}
