using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using 双层PDFmaker.My;

[assembly: Apartment(ApartmentState.STA)]

namespace 双层PDFmaker.Tests
{
    /// <summary>
    /// Each test runs in a fresh working folder with its own INI file, as the start command does,
    /// and builds the forms the way the program does (MyProject.Forms).
    /// </summary>
    public abstract class TestBase
    {
        protected string Work;
        protected string StubLog;

        [SetUp]
        public void PrepareWorkingFolder()
        {
            Work = Path.Combine(Path.GetTempPath(), "pdfmaker-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            Environment.CurrentDirectory = Work;
            Module1.inifile = Path.Combine(Work, "set.ini");
            Module1.DOCapplication = "Word.Application";
            MySettingsProperty.Settings.formatdoc = true;
            StubLog = Path.Combine(Work, "stub.log");
            Environment.SetEnvironmentVariable("STUB_LOG", StubLog);
        }

        [TearDown]
        public void CloseForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Work, true);
        }

        /// <summary>The main window as the program starts it: shown, so that Form2_Load runs.</summary>
        protected static Form2 StartMain()
        {
            Form2 form = MyProject.Forms.Form2;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Raises a control's event the way Windows Forms does (OnClick, OnDragDrop, ...).</summary>
        protected static void Raise(object control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs act on the next modal dialog (or MessageBox, or only a dialog of type) once it is open.</summary>
        protected static void WhenDialog(Action<Form> act, string type = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && (type == null || f.GetType().Name == type));
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Chooses files in Mono's open-file dialog: goes to folder, then opens the names.</summary>
        protected static void ChooseFiles(string folder, params string[] names)
        {
            WhenDialog(dialog =>
            {
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button open = dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
                fileName.Text = folder;
                open.PerformClick();
                fileName.Text = string.Join(" ", names.Select(n => "\"" + n + "\""));
                open.PerformClick();
            });
        }

        /// <summary>Chooses a folder in Mono's folder dialog.</summary>
        protected static void ChooseFolder(string folder)
        {
            WhenDialog(dialog =>
            {
                Field<FolderBrowserDialog>(dialog, "owner").SelectedPath = folder;
                dialog.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>Closes the next MessageBox and hands back its text.</summary>
        protected static Func<string> CatchMessage()
        {
            string text = null;
            WhenDialog(dialog =>
            {
                text = Field<string>(dialog, "msgbox_text");
                dialog.DialogResult = DialogResult.OK;
            }, "MessageBoxForm");
            return () => text;
        }

        protected string MakeFile(string relativePath, string content = "x")
        {
            string path = Path.Combine(Work, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>What the shell and browser stand-ins were asked to open; they run apart.</summary>
        protected string WaitForStubLog(string expected)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 10000)
            {
                if (File.Exists(StubLog) && File.ReadAllText(StubLog).Contains(expected))
                {
                    break;
                }
                Thread.Sleep(100);
            }
            return File.Exists(StubLog) ? File.ReadAllText(StubLog) : "";
        }

        protected static string[] Listed(Form2 main)
        {
            return main.ListBox1.Items.Cast<object>().Select((name, i) => Path.GetFileName((main.ListBox4.Items[i] + name.ToString()).Replace('\\', '/'))).ToArray();
        }

        /// <summary>Drops paths as Windows hands them over; MONO_IOMAP resolves the backslashes.</summary>
        protected static void Drop(Control target, params string[] paths)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths.Select(p => p.Replace('/', '\\')).ToArray());
            Raise(target, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
        }

        protected static void Pump(int milliseconds, Func<bool> until = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && !(until != null && until()))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
