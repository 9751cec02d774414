/*
 * Test support for driving the Code Builder window. Ui runs each test body on one shared STA
 * thread and rethrows any failure on the test thread. Window shows MainForm and reaches its
 * private controls and converter by reflection. Dialogs answers modal windows from a timer on that
 * same thread, and Files prepares a fresh copy of talk.pptx, sets the install-path registry value,
 * and compiles and runs generated code. A test calls Files.Talk first, then builds a Window inside
 * Ui.Run, adding a Dialogs with its answers in the order the dialogs will appear. The assembly
 * attribute stops tests from running in parallel, so they take the UI thread one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs every test's windows on one UI thread, as a WinForms program does.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Queue of test bodies for the UI thread. Add on a test thread and the consuming loop
        /// below pass each body over in order, one at a time.
        /// </summary>
        static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Starts the consumer thread once, the first time Ui is used. It then runs for the life of
        /// the process, blocking in GetConsumingEnumerable while the queue is empty.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
            // A background thread lets the process exit even though the loop never ends.
            thread.IsBackground = true;
            // WinForms windows, common dialogs and ActiveX controls need a single-threaded
            // apartment, and the state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Blocks the calling test thread until the body has run on the UI thread, so bodies never
        /// overlap.
        /// </summary>
        public static void Run(Action test)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                Work.Add(() =>
                {
                    // The exception is caught here because a throw would end the consumer loop. It
                    // is stored, and the event is set in finally so WaitOne always returns.
                    try { test(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.WaitOne();
            }
            // Rethrown wrapped, with the UI-thread exception as InnerException so its stack is
            // kept, and the test fails on its own thread.
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }
    }

    /// <summary>
    /// The Code Builder window as Program starts it, with its controls and its iSConverter.
    /// </summary>
    class Window : IDisposable
    {
        public readonly MainForm Form;

        /// <summary>
        /// Showing the form and pumping pending messages lets its handle creation and Load event
        /// finish before a test touches the controls.
        /// </summary>
        public Window()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private instance field of MainForm by name. A misspelt name makes GetField
        /// return null, so the call throws NullReferenceException; a wrong T makes the cast throw.
        /// </summary>
        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public iSConverter Converter
        {
            get { return Get<iSConverter>("_converter"); }
        }

        public ixteNor.Settings Settings
        {
            get { return Converter.Settings; }
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            // Setting Text raises TextChanged as typing would, but only when the text actually
            // differs.
            Get<Control>(name).Text = text;
        }

        public void Check(string name, bool value)
        {
            // CheckedChanged is raised only when the value changes, so setting the current value
            // does nothing.
            Get<CheckBox>(name).Checked = value;
        }

        public void Choose(string name)
        {
            Get<RadioButton>(name).Checked = true;
        }

        /// <summary>
        /// Shows a settings tab, as a button acts only when it is shown.
        /// </summary>
        public void Tab(string name)
        {
            Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(name);
        }

        public void Click(string name)
        {
            // PerformClick does nothing when the button can't be selected, for example when it is
            // disabled or sits on a hidden tab page.
            Get<Button>(name).PerformClick();
        }

        /// <summary>
        /// Raises a protected On... event method of a control, as a user's input does.
        /// </summary>
        public void Raise(object control, string method, EventArgs args)
        {
            // The method is looked up by the runtime type of args, so OnPaint needs a
            // PaintEventArgs. If no overload matches, GetMethod returns null and Invoke throws.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        public void Scroll(string name, int value)
        {
            TrackBar trackBar = Get<TrackBar>(name);
            // Setting Value raises only ValueChanged, and a value outside Minimum..Maximum throws.
            // OnScroll is raised by hand so that Scroll handlers run too.
            trackBar.Value = value;
            Raise(trackBar, "OnScroll", EventArgs.Empty);
        }

        /// <summary>
        /// Opens the presentation by typing its path into Source presentation.
        /// </summary>
        public void Open(string path)
        {
            Type("textBoxFileName", path);
        }

        public string CommandLine
        {
            get { return Code(0, "richTextBoxConsoleCode"); }
        }

        public string CSharp
        {
            get { return Code(1, "richTextBoxSharpCode"); }
        }

        public string VisualBasic
        {
            get { return Code(2, "richTextBoxVisualBasicCode"); }
        }

        /// <summary>
        /// Tab indices 0, 1 and 2 are the command-line, C# and Visual Basic pages read by the three
        /// properties above. The chosen page stays selected afterwards.
        /// </summary>
        private string Code(int tab, string box)
        {
            Get<TabControl>("tabControlSourceGenerator").SelectedIndex = tab;
            return Text(box);
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// Answers the modal windows that an action opens: a message box is read and closed, the
    /// other windows get the next answer in turn.
    /// </summary>
    class Dialogs : IDisposable
    {
        /// <summary>
        /// Each message box that was closed, as "caption: text", in the order it was seen.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers for the other modal windows, used first in, first out. Once the queue is empty,
        /// such windows are left open.
        /// </summary>
        private readonly Queue<Action<Form>> _answers;
        /// <summary>
        /// A WinForms timer ticks on the thread that created it, so Dialogs must be built inside
        /// Ui.Run. Its ticks still arrive while a modal window runs its own message loop, which is
        /// how an answer reaches a window that is blocking the test.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        public Dialogs(params Action<Form>[] answers)
        {
            _answers = new Queue<Action<Form>>(answers);
            _timer.Interval = 50;
            _timer.Tick += delegate { Answer(); };
            _timer.Start();
        }

        private void Answer()
        {
            // OpenForms is copied first, because closing a form would change the collection while
            // it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Only modal, visible forms are handled, which skips the main window.
                if (!form.Modal || !form.Visible)
                    continue;
                // A form with a private msgbox_text field is treated as a message box: its caption
                // and text are recorded and it is closed without using an answer.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add(form.Text + ": " + text.GetValue(form));
                    form.Close();
                }
                else if (_answers.Count > 0)
                    _answers.Dequeue()(form);
            }
        }

        /// <summary>
        /// Types the file name into a file dialog and accepts it.
        /// </summary>
        public static Action<Form> File(string path)
        {
            return form =>
            {
                // Takes the first box of exactly type ComboBox whose text has no "(", so a box
                // showing a parenthesised list is passed over. First throws if nothing matches.
                form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(")).Text = path;
                Accept(form);
            };
        }

        public static void Accept(Form form)
        {
            // Searches every nested control for the first button captioned OK, Open or Save. If
            // there is none, First throws.
            All(form).OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>
        /// Depth-first, with each parent yielded before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }

        public void Dispose()
        {
            // Stopping the timer ends answering. The using block disposes it on the UI thread, the
            // thread that created it.
            _timer.Dispose();
        }
    }

    static class Files
    {
        /// <summary>
        /// Folder of the test assembly. It holds the source talk.pptx, is the working directory for
        /// mcs and mono, and is where compiled programs go.
        /// </summary>
        public static readonly string Here = Path.GetDirectoryName(typeof(Files).Assembly.Location);

        /// <summary>
        /// A new folder holding a copy of the example presentation, talk.pptx.
        /// </summary>
        public static string Talk()
        {
            // Each call gets a new random folder, so tests never share input or output files.
            string folder = Path.Combine(Path.GetTempPath(), "ixteNorTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string talk = Path.Combine(folder, "talk.pptx");
            System.IO.File.Copy(Path.Combine(Here, "talk.pptx"), talk);
            return talk;
        }

        /// <summary>
        /// Points the registry value behind iSConverter.InstallPath at a folder.
        /// </summary>
        public static void SetInstallPath(string folder)
        {
            // CreateSubKey opens the key, or creates it if missing. Writing under LocalMachine
            // needs rights to that hive.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.Strings.REGISTER_PATH))
                key.SetValue(Constants.Strings.REGISTER_INSTALLFOLDER_KEY, folder);
        }

        /// <summary>
        /// Compiles the C# code with mcs against the SDK, as its user would, runs it, and returns
        /// what it printed.
        /// </summary>
        public static string CompileAndRun(string code, string talk)
        {
            string source = Path.ChangeExtension(talk, "cs");
            // The program is named after the random folder, as "<folder name>.exe", and written
            // into Here, the folder mcs runs in, so names from different tests don't clash.
            string program = Path.Combine(Here, Path.GetFileName(Path.GetDirectoryName(talk)) + ".exe");
            System.IO.File.WriteAllText(source, code);
            // mcs run with -nologo writes nothing to standard output when compilation succeeds, so
            // any text there fails the assertion and shows that text.
            Assert.Equal("", Run("mcs", string.Format("-nologo -out:\"{0}\" -r:Interop.ixteNor.dll \"{1}\"", program, source)).Trim());
            string output = Run("mono", "\"" + program + "\"");
            System.IO.File.Delete(program);
            return output;
        }

        /// <summary>
        /// Only standard output is redirected. It is read to the end before WaitForExit, because
        /// waiting first could block once the pipe buffer fills.
        /// </summary>
        static string Run(string program, string arguments)
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = Here;
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
