using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The answerers walk Application.OpenForms, which every test thread shares, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SuppDoc.Tests
{
    /// <summary>
    /// Answers the modal dialogs that the program opens while a test drives it, so that none can hang
    /// the run: each message box is recorded and answered with <see cref="MessageBoxAnswer"/>; any other
    /// modal window (folder picker, report viewer, notice) is recorded by its type and closed with
    /// <see cref="FormAnswer"/> (Cancel by default).
    /// </summary>
    internal sealed class ModalAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();
        public readonly List<Form> Closed = new List<Form>();
        public DialogResult MessageBoxAnswer = DialogResult.Yes;
        /// <summary>Called with each modal form other than a message box before it is closed.</summary>
        public Action<Form> OnForm;
        /// <summary>The answer to each modal form other than a message box; Cancel when not set.</summary>
        public Func<Form, DialogResult> FormAnswer;

        public ModalAnswerer()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Texts.Add((string)text.GetValue(f));
                        f.DialogResult = MessageBoxAnswer;
                    }
                    else
                    {
                        Texts.Add(f.GetType().Name + ": " + f.Text);
                        OnForm?.Invoke(f);
                        Closed.Add(f);
                        f.DialogResult = FormAnswer?.Invoke(f) ?? DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
        }

        public string All => string.Join("\n", Texts);

        public void Dispose() => timer.Dispose();
    }
}
