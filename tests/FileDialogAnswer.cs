using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the file dialogs that open on this thread as a user would: types the given path
    /// into the file name box of Mono's open dialog and presses Open. Counts the dialogs answered.
    /// </summary>
    internal sealed class FileDialogAnswer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        public int Answered;

        public FileDialogAnswer(string path)
        {
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (dialog == null)
                {
                    return;
                }
                Answered++;
                List<Control> controls = All(dialog).ToList();
                // the second plain combo box is the file name (the first the file type)
                controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        private static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
