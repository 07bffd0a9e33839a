using Ac.Products;
using PelroTro.Revit.FramingExtensions4D.Forms.About;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using Xunit;

namespace PelroTro.Tests
{
    public class FramingScreensTests
    {
        [Fact]
        public void GetValueViewModel_OkOnlyForAChangedUnreservedValidName_AndClosesWithTrue()
        {
            var viewModel = new GetValueViewModel("Walls");
            viewModel.SetReservedValues(new[] { "Default" });
            var requeries = 0;
            bool? closedWith = null;
            viewModel.OkCommand.CanExecuteChanged += (s, e) => requeries++;
            viewModel.Close += result => closedWith = result;

            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Default";
            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Walls/Floors";
            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Floors";
            Assert.True(viewModel.OkCommand.CanExecute(null));
            Assert.Equal(3, requeries);

            viewModel.OkCommand.Execute(null);
            Assert.True(closedWith);
        }

        [Fact]
        public void ShowAboutInfo_ShowsAModalBoxWithTheTitleAndTheCncNote_LicenceCopyOff()
        {
            var (title, about, copyEnabled) = ModalForms.Capture(
                () => FramingToolAndCncAbout.ShowAboutInfo(new InstalledPackageBase("4.2"), new Package("Framing Tool"), "CID-7", "default text", "Framing Tool", "About the Framing Tool"),
                form => (form.Text, form.Find("labelAbout").Text, form.Find("buttonCopyLicence").Enabled));

            Assert.Equal("About the Framing Tool", title);
            Assert.Equal("Note: This Framing Tool release requires the latest release of CNC Exporter", about);
            Assert.False(copyEnabled);
        }
    }
}
