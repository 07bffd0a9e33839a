using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelroTro.Tests
{
    /// <summary>
    /// Reads and closes the modal form that an action opens, from a WinForms timer.
    /// </summary>
    internal static class ModalForms
    {
        public static T Capture<T>(Action show, Func<Form, T> read)
        {
            T result = default(T);
            var seen = false;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (form == null)
                        return;
                    timer.Stop();
                    seen = true;
                    result = read(form);
                    form.Close();
                };
                timer.Start();
                show();
            }

            Assert.True(seen, "no modal form was shown");
            return result;
        }

        public static Control Find(this Form form, string name) => form.Controls.Find(name, true).Single();
    }
}
