using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's message in a modal error box.
        /// </summary>
        public static void Show(Exception exception)
        {
            using (var form = new Form { Text = "Error", Width = 480, Height = 200, StartPosition = FormStartPosition.CenterScreen })
            {
                var ok = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(new Label { Name = "labelMessage", Text = exception.Message, Dock = DockStyle.Fill });
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.ShowDialog();
            }
        }
    }
}
