using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Class_SUPP;
using Xunit;

// The answerers walk Application.OpenForms, which every test thread shares, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SuppDoc.Tests
{
    /// <summary>
    /// What the tests share: a temporary folder for the data file, Form_Supp started as Program.Main starts
    /// it on a UI thread whose dialogs a <see cref="ModalAnswerer"/> answers, and its controls driven by name.
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected readonly string strDir = Path.Combine(Path.GetTempPath(), "SuppDocTests" + Guid.NewGuid().ToString("N"));
        internal ModalAnswerer dialogs;
        protected Form_Supp form;

        protected FormDriver() => Directory.CreateDirectory(strDir);

        public virtual void Dispose() => Directory.Delete(strDir, true);

        /// <summary>Program.Main's settings, the data file in the temporary folder.</summary>
        protected void Settings()
        {
            Class_PublicVar.GetPropertiesSettingsDefault();
            Class_PublicVar.strXmlSavePathFile = Path.Combine(strDir, "廠商資規格.xml");
        }

        /// <summary>Program.Main's start after the settings: the base and saved data, then the window.</summary>
        protected void Open()
        {
            Assert.True(Class_PublicVar.InitProgram());
            form = new Form_Supp();
            form.Show();
            Pump();
        }

        protected void Start()
        {
            Settings();
            Open();
        }

        /// <summary>
        /// The one STA thread on which every test's windows are made and driven: Mono's WinForms and libgdiplus
        /// are not safe with windows on many threads.
        /// </summary>
        static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static FormDriver()
        {
            var t = new Thread(() => { foreach (Action work in uiWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>Runs the body on the UI thread with ModalAnswerer; any exception there fails the test.</summary>
        protected void OnUiThread(Action body)
        {
            Exception error = null;
            ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
            using (var done = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    Application.ThreadException += onError;
                    try { using (dialogs = new ModalAnswerer()) { body(); form?.Dispose(); } }
                    catch (Exception ex) { error = error ?? ex; }
                    Application.ThreadException -= onError;
                    // The test's fonts are freed now, while nothing is drawn (see Pump).
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Lets the window handle what is queued. The fonts that the program left behind are freed first, while
        /// nothing is drawn: libgdiplus frees a font's family unguarded, so a finalizer that frees one while the
        /// window makes another corrupts the heap (free(): invalid next size, in GdipDeleteFontFamily).
        /// </summary>
        protected static void Pump()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        protected T C<T>(string name) => (T)typeof(Form_Supp).GetField(name, Private).GetValue(form);

        protected static void Raise(Control c, string on, EventArgs e) =>
            c.GetType().GetMethod(on, Private, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>Types into a box and leaves it; true when the box refuses the text.</summary>
        protected bool Type(string box, string text)
        {
            Control c = C<Control>(box);
            c.Text = text;
            var e = new CancelEventArgs();
            Raise(c, "OnValidating", e);
            if (!e.Cancel) Raise(c, "OnValidated", EventArgs.Empty);
            return e.Cancel;
        }

        protected void Click(string button) => Raise(C<Control>(button), "OnClick", EventArgs.Empty);

        protected void Tab(string page)
        {
            C<TabControl>("tabControl_Main").SelectedTab = C<TabPage>(page);
            Pump();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that the program opens while a test drives it, so that none can hang
    /// the run: each message box is recorded and answered with <see cref="MessageBoxAnswer"/>; any other
    /// modal window (folder picker, report viewer, notice) is recorded by its type and closed with
    /// <see cref="FormAnswer"/> (Cancel by default).
    /// </summary>
    internal sealed class ModalAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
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
