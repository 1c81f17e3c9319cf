/*
 * Exercises the registration panel of Form2: the machine code in TextBox6, the registration code
 * entered in TextBox7 and checked by Button15, and the "sec3" INI values read at start-up. Label23
 * staying visible and Button15 staying enabled are taken as the unregistered state. Each start
 * reads the INI file again, so a test disposes the default Form2 before starting it a second time.
 */
using System;
using NUnit.Framework;
using 双层PDFmaker.My;

namespace 双层PDFmaker.Tests
{
    /// <summary>The registration panel. No valid registration code exists here: every test runs unregistered.</summary>
    public class RegistrationTests : TestBase
    {
        [Test]
        public void MachineCodeIsFilledAndStableAcrossStarts()
        {
            // The machine code is computed at start-up and must not be empty.
            string code = StartMain().TextBox6.Text;
            Assert.That(code, Is.Not.Empty);
            MyProject.Forms.Form2.Dispose();
            // A second start must give the same code, so the code depends on the machine and not
            // on the run.
            Assert.AreEqual(code, StartMain().TextBox6.Text);
        }

        [Test]
        public void WrongCodeIsRefusedAndNothingIsStored()
        {
            Form2 main = StartMain();
            main.ToolStripSplitButton2.PerformButtonClick();
            main.TextBox7.Text = "WRONG-CODE";
            Func<string> message = CatchMessage();
            main.Button15.PerformClick();
            StringAssert.Contains("注册码错误", message());
            Assert.IsTrue(main.Button15.Enabled);
            Assert.IsTrue(main.Label23.Visible);
            // A refused code writes neither pre1 nor ure1, so the empty concatenation proves that
            // nothing was stored.
            Assert.AreEqual("", Module1.GetStrFromINI("sec3", "pre1", "", Module1.inifile) + Module1.GetStrFromINI("sec3", "ure1", "", Module1.inifile));
        }

        [Test]
        public void StoredValuesThatDoNotFitThisMachineDoNotRegister()
        {
            string code = "ABCDEF";
            string ini = Module1.inifile;
            Module1.WriteStrINI("sec3", "pre1", code, ini);
            Module1.WriteStrINI("sec3", "pflg1", "1", ini);
            // Storing a memory size one larger than this machine's pcMemoryB is enough to reject
            // otherwise matching values.
            Module1.WriteStrINI("sec3", "pmb1", (Module1.pcMemoryB + 1).ToString(), ini);
            // pflh1 holds pre1 encrypted with EncryptDes under the same key and IV strings used
            // again below.
            Module1.WriteStrINI("sec3", "pflh1", Module1.EncryptDes(code, "g9825556", "69697218"), ini);
            Assert.IsTrue(StartMain().Label23.Visible, "another machine's memory size");
            MyProject.Forms.Form2.Dispose();
            Module1.WriteStrINI("sec3", "pmb1", Module1.pcMemoryB.ToString(), ini);
            // This time the memory size matches, but pflh1 is built from a different code than
            // pre1, so the start must still stay unregistered.
            Module1.WriteStrINI("sec3", "pflh1", Module1.EncryptDes(code + "X", "g9825556", "69697218"), ini);
            Form2 main = StartMain();
            Assert.IsTrue(main.Label23.Visible, "pflh1 does not fit pre1");
            Assert.IsTrue(main.Button15.Enabled);
        }

        [Test]
        public void CopyMachineCodeAndPasteRegistrationCode()
        {
            Form2 main = StartMain();
            main.ToolStripSplitButton2.PerformButtonClick();
            // Button13 copies the machine code to the clipboard, and Button12 pastes the clipboard
            // into the registration code box.
            main.Button13.PerformClick();
            Assert.AreEqual(main.TextBox6.Text, System.Windows.Forms.Clipboard.GetText());
            System.Windows.Forms.Clipboard.SetText("PASTED");
            main.Button12.PerformClick();
            Assert.AreEqual("PASTED", main.TextBox7.Text);
        }
    }
}
