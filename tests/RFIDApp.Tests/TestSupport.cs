using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace RFIDApp.Tests
{
    /// <summary>
    /// Starts the program's parts as Program.Main joins them, calls its handlers, and answers
    /// the modal windows it opens (message boxes, dialogs) so that a test never blocks.
    /// </summary>
    public static class TestSupport
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "rfidapp-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>Texts of the modal windows answered so far, newest last.</summary>
        public static readonly List<string> Answered = new List<string>();

        /// <summary>Called with each modal window before it is closed; may fill it in and set its result.</summary>
        public static Action<Form> OnModal;

        static Timer s_Timer;

        static TestSupport()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            // xunit may run the program from a shadow copy, and Mono looks for the native
            // stand-ins (libCR95HF.so, libwuw4.so) beside it: they are copied there before any call.
            string bin = AppDomain.CurrentDomain.BaseDirectory, program = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            if (Path.GetFullPath(program).TrimEnd('/') != Path.GetFullPath(bin).TrimEnd('/'))
                foreach (string lib in Directory.GetFiles(bin, "lib*.so"))
                    File.Copy(lib, Path.Combine(program, Path.GetFileName(lib)), true);
        }

        /// <summary>Builds and shows the main window as the start does, with the given link (1 = RFID reader).</summary>
        public static MainForm NewMainForm(int communicationChoice = 1)
        {
            MainForm.DefaultLang();
            MainForm.m_CommunicationChoice = communicationChoice;
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Calls a (possibly private) method of the target, answering modal windows meanwhile.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            WatchModals();
            try
            {
                return m.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls a method as Call does, with onModal answering the modal windows it opens.</summary>
        public static object CallAnswering(Action<Form> onModal, object target, string name, params object[] args)
        {
            OnModal = onModal;
            try
            {
                return Call(target, name, args);
            }
            finally
            {
                OnModal = null;
            }
        }

        /// <summary>Calls the target's handler while filling in its dialog with fill; the dialog is then closed with OK.</summary>
        public static void WithDialog<T>(object target, string handler, Action<T> fill) where T : Form
        {
            CallAnswering(f =>
            {
                if (f is T)
                {
                    fill((T)f);
                    f.DialogResult = DialogResult.OK;
                }
            }, target, handler, null, EventArgs.Empty);
        }

        /// <summary>The file dialog behind a modal window (Mono keeps it in the window's owner field), or null.</summary>
        public static FileDialog FileDialogOf(Form f)
        {
            return f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as FileDialog;
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            FieldInfo f = type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(target is Type ? null : target);
        }

        /// <summary>
        /// A forms timer ticks inside every modal loop; each tick closes the modal windows that
        /// are open, recording their text.
        /// </summary>
        public static void WatchModals()
        {
            if (s_Timer != null)
                return;
            s_Timer = new Timer();
            s_Timer.Interval = 100;
            s_Timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Modal || !f.Visible)
                        continue;
                    string text = f.Text;
                    foreach (Control c in f.Controls)
                        text += " | " + c.Text;
                    // Mono's message box paints its text itself and keeps it in a field.
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (msg != null)
                        text += " | " + msg.GetValue(f);
                    Answered.Add(text);
                    f.DialogResult = DialogResult.Cancel;
                    if (OnModal != null)
                        OnModal(f);
                    f.Close();
                }
            };
            s_Timer.Start();
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }
    }
}
