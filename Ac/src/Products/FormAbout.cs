using System.Windows.Forms;

namespace Ac.Products
{
    /// <summary>
    /// About box of a package: its name and version, the cid and the about text. The licence-copy
    /// button, enabled only when allowed, puts those details on the clipboard.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout(InstalledPackageBase installedPackage, Package package, string cid, string aboutText, bool allowLicenceCopy)
        {
            var details = package.Name + " " + installedPackage.Version + "\r\n" + cid;
            Text = "About " + package.Name;
            Width = 480;
            Height = 280;
            StartPosition = FormStartPosition.CenterScreen;

            var ok = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var copy = new Button { Name = "buttonCopyLicence", Text = "Copy licence", Enabled = allowLicenceCopy, Dock = DockStyle.Bottom };
            copy.Click += (sender, e) => Clipboard.SetText(details);

            Controls.Add(new Label { Name = "labelAbout", Text = aboutText, Dock = DockStyle.Fill });
            Controls.Add(new Label { Name = "labelDetails", Text = details, Dock = DockStyle.Top, Height = 48 });
            Controls.Add(copy);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
