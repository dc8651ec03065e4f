/*
 * Drives the FMain window through its real controls to check how it classifies a level file by
 * extension and exact size, patches it with or without a backup, relabels itself per language and
 * answers its menus. Each test builds the form in a chosen thread culture with Start and writes a
 * fake level into its own temporary folder with Level. It opens that file by answering the open
 * dialog through OnModal, because the click blocks until the dialog closes. Assertions then read
 * txtResult, the status strip and the bytes on disk. xUnit makes a new instance per test, so each
 * test gets a fresh folder that Dispose deletes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TR1LastSecretFixer.Tests
{
    public class FMainTests : IDisposable
    {
        // Capitals in the folder: only the backup's file name is lowercased.
        private readonly string dir = Path.Combine(Path.GetTempPath(), "TR1LSF-" + Guid.NewGuid().ToString("n"));
        /// <summary>
        /// Six bytes written into each fake level; Patched differs from Original only in the fifth
        /// byte, and the patch tests expect exactly that change on disk.
        /// </summary>
        private static readonly byte[] Original = { 0x04, 0x80, 0x00, 0x3E, 0x00, 0xA8 };
        private static readonly byte[] Patched = { 0x04, 0x80, 0x00, 0x3E, 0x02, 0xA8 };

        public FMainTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The culture is set before the form is constructed, and the language tests rely on this
        /// order. DoEvents runs the messages queued by Show before any control is read.
        /// </summary>
        private static FMain Start(string culture)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            FMain form = new FMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Runs a click that opens a modal window, and hands that window to answer once it shows.
        private static string OnModal(Action click, Func<Form, string> answer)
        {
            // Stays null if no modal window ever appears, for example when the click returns
            // without opening one.
            string seen = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the
                // nested message loop of a modal dialog while click() is still blocked.
                timer.Tick += (s, e) =>
                {
                    // Any visible form other than FMain counts as the modal; until one shows, the
                    // tick just returns and tries again 50 ms later.
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is FMain) && f.Visible);
                    if (modal == null)
                        return;
                    // Stopped before answering so a later tick cannot hand the same window to
                    // answer a second time while it is closing.
                    timer.Stop();
                    seen = answer(modal);
                };
                timer.Start();
                click();
            }
            return seen;
        }

        // Types the path into the open dialog's file name box and presses its Open button.
        private static void Open(Action click, string path)
        {
            OnModal(click, dialog =>
            {
                // Only controls whose exact type is ComboBox are considered, which skips derived
                // combo boxes, and the last such control is taken as the file name box.
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                // The button is found by its caption, so this lookup depends on the dialog showing
                // the English word.
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return null;
            });
        }

        // Mono draws its message box itself and keeps the text in a private field.
        private static string CaptionAndText(Form box)
        {
            // The caption and the body are joined by "|" so that one string comparison checks
            // both.
            string text = box.Text + "|" + box.GetType().GetField("msgbox_text",
                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // Closing the box ends the modal loop, which lets the click that showed it return.
            box.Close();
            return text;
        }

        /// <summary>
        /// The file's length is exactly size, which is what the classification compares, with bytes
        /// placed at offset; for example, size 3532024 and offset 1014758 give a .phd level whose
        /// six test bytes start at 1014758.
        /// </summary>
        private string Level(string name, long size, long offset, byte[] bytes)
        {
            string path = Path.Combine(dir, name);
            using (FileStream stream = File.Create(path))
            {
                stream.SetLength(size);
                stream.Position = offset;
                stream.Write(bytes, 0, bytes.Length);
            }
            return path;
        }

        /// <summary>
        /// Reads six bytes, the length of the Original and Patched arrays, so the result can be
        /// compared to them directly.
        /// </summary>
        private static byte[] BytesAt(string path, long offset)
        {
            byte[] bytes = new byte[6];
            using (FileStream stream = File.OpenRead(path))
            {
                stream.Position = offset;
                stream.Read(bytes, 0, bytes.Length);
            }
            return bytes;
        }

        private static string Result(FMain form)
        {
            // Looked up by name among the form's direct child controls.
            return form.Controls["txtResult"].Text;
        }

        [Theory]
        [InlineData("fr-FR", "fr", "Chemin du fichier:", "Statut: OK.")]
        // A culture with no translation falls back to English.
        [InlineData("de-DE", "en", "Level path:", "Status: OK.")]
        public void Start_ShowsVersionAndSystemCultureLanguage(string culture, string language, string label,
            string status)
        {
            // Both the label and the status text are checked, so the chosen language must reach
            // the controls and not only the AppLanguage property.
            FMain form = Start(culture);
            Assert.Equal("TR1 Last Secret Fixer - TelvoTor Raider (v1.0.0.0)", form.Text);
            Assert.Equal(language, form.AppLanguage.ActualLanguage);
            Assert.Equal(label, form.lblLevelPath.Text);
            Assert.Equal(status, form.tsslStatusText.Text);
            form.Close();
        }

        [Fact]
        public void Open_ShowsPathAndDiagnostic()
        {
            FMain form = Start("en-GB");
            string path = Level("level10c.phd", 3532024, 1014758, Original);
            Open(form.btnOpen.PerformClick, path);
            Assert.Equal(path, form.Controls["txtLevelPath"].Text);
            // In en-GB the size is shown with comma group separators, e.g. 3532024 becomes
            // "3,532,024".
            Assert.Equal(string.Join(Environment.NewLine, "Size: 3,532,024 bytes.",
                "Type: TR1 PC/MAC (English) / TR1 iOS (M3)", "Read only: No.",
                "Diagnostic: You can patch this file."), Result(form));
            Assert.True(form.btnPatch.Enabled);
            Assert.Equal("Status: OK.", form.tsslStatusText.Text);
            form.Close();
        }

        [Theory]
        [InlineData("a.phd", 3532024, 1)]
        [InlineData("a.phd", 3519052, 2)]
        [InlineData("a.phd", 3496692, 3)]
        [InlineData("a.psx", 1814278, 4)]
        [InlineData("a.psx", 1816438, 5)]
        [InlineData("a.phd", 3531702, 6)]
        [InlineData("a.phd", 3533814, 7)]
        [InlineData("a.psx", 1245158, 8)]
        [InlineData("a.sat", 418152, 9)]
        [InlineData("a.sat", 418170, 10)]
        [InlineData("a.sat", 3532024, 0)]
        [InlineData("a.tr2", 3532024, 0)]
        public void Open_TellsEditionFromExtensionAndExactSize(string name, long size, int type)
        {
            // Each row ties one extension to one exact size and a type number. The same size
            // 3532024 gives type 1 as .phd but 0 as .sat or .tr2, so size alone does not decide.
            // Original sits at offset 0 here, so only extension and size are exercised.
            FMain form = Start("en-GB");
            Open(form.tsmiFileOpen.PerformClick, Level(name, size, 0, Original));
            Assert.Equal(type, form.LevelIDType);
            // LevelTypesStrings is indexed by the type, so index 0 holds the text shown for an
            // unknown file.
            Assert.Contains("Type: " + form.AppLanguage.LevelTypesStrings[type] + Environment.NewLine, Result(form));
            // Type 0 must both disable Patch and set the status to Error.
            Assert.Equal(type != 0, form.btnPatch.Enabled);
            Assert.Equal(type != 0 ? "Status: OK." : "Status: Error.", form.tsslStatusText.Text);
            form.Close();
        }

        [Fact]
        public void Open_ReadOnlyLevelCannotBePatched()
        {
            FMain form = Start("en-GB");
            string path = Level("level10c.phd", 3532024, 1014758, Original);
            // The attribute is set before opening, so the diagnostic sees a read-only file.
            File.SetAttributes(path, FileAttributes.ReadOnly);
            Open(form.tsmiFileOpen.PerformClick, path);
            Assert.Contains("Read only: Yes.", Result(form));
            Assert.EndsWith("Diagnostic: You cannot patch this file.", Result(form));
            Assert.False(form.btnPatch.Enabled);
            Assert.Equal("Status: Error.", form.tsslStatusText.Text);
            form.Close();
        }

        [Fact]
        public void Patch_BacksUpAndPatchesThenReportsPatched()
        {
            FMain form = Start("en-GB");
            string path = Level("level10c.phd", 3532024, 1014758, Original);
            Open(form.btnOpen.PerformClick, path);
            form.btnPatch.PerformClick();
            Assert.EndsWith("File saving OK.", Result(form));
            Assert.Equal(Patched, BytesAt(path, 1014758));
            // The backup holds the unpatched bytes at the same offset, so it was written before
            // the level was changed.
            Assert.Equal(Original, BytesAt(Path.Combine(dir, "level10c.bak"), 1014758));
            Assert.Equal("Status: OK.", form.tsslStatusText.Text);

            // A second patch on the same file finds the Patched bytes and reports it as already
            // patched, with status OK and no error.
            form.btnPatch.PerformClick();
            Assert.EndsWith("This file is patched.", Result(form));
            Assert.Equal("Status: OK.", form.tsslStatusText.Text);
            form.Close();
        }

        [Fact]
        public void Patch_LeavesLevelUntouchedWhenBackupFails()
        {
            FMain form = Start("en-GB");
            string path = Level("level10c.phd", 3532024, 1014758, Original);
            // A folder in the backup's place makes writing it fail.
            Directory.CreateDirectory(Path.Combine(dir, "level10c.bak"));
            Open(form.btnOpen.PerformClick, path);
            form.btnPatch.PerformClick();
            Assert.EndsWith("Backup creating failure.", Result(form));
            // The level keeps Original, so a backup failure stops the run before any byte of the
            // level is written.
            Assert.Equal(Original, BytesAt(path, 1014758));
            Assert.Equal("Status: Error.", form.tsslStatusText.Text);
            form.Close();
        }

        [Theory]
        // No row writes a backup: either the check stops the run first or the box is unticked.
        // Bytes that match neither pattern.
        [InlineData("wrong.phd", 3532024, 1014758, new byte[] { 1, 2, 3, 4, 5, 6 }, true,
            new byte[] { 1, 2, 3, 4, 5, 6 }, "The level data is wrong.", "Status: Error.")]
        // Saturn byte order, with the backup unticked.
        [InlineData("level.sat", 418152, 392530, new byte[] { 0x80, 0x04, 0x3E, 0x00, 0xA8, 0x00 }, false,
            new byte[] { 0x80, 0x04, 0x3E, 0x00, 0xA8, 0x02 }, "File saving OK.", "Status: OK.")]
        // The PC byte order is wrong data in a Saturn level.
        [InlineData("pc.sat", 418170, 392548, new byte[] { 0x04, 0x80, 0x00, 0x3E, 0x00, 0xA8 }, true,
            new byte[] { 0x04, 0x80, 0x00, 0x3E, 0x00, 0xA8 }, "The level data is wrong.", "Status: Error.")]
        public void Patch_ChecksPatternForEdition(string name, long size, long offset, byte[] bytes, bool backup,
            byte[] after, string last, string status)
        {
            // The Saturn inputs are the PC bytes with each pair swapped, and the patched Saturn
            // result changes the sixth byte instead of the fifth.
            FMain form = Start("en-GB");
            string path = Level(name, size, offset, bytes);
            Open(form.btnOpen.PerformClick, path);
            form.cbDoBackup.Checked = backup;
            form.btnPatch.PerformClick();
            Assert.EndsWith(last, Result(form));
            Assert.Equal(status, form.tsslStatusText.Text);
            Assert.Equal(after, BytesAt(path, offset));
            // Checked for every row, including the one with the backup unticked that is patched
            // successfully.
            Assert.False(File.Exists(Path.ChangeExtension(path, ".bak")));
            form.Close();
        }

        [Fact]
        public void Languages_RelabelFormAndRerunDiagnostic()
        {
            FMain form = Start("en-GB");
            Open(form.btnOpen.PerformClick, Level("level10c.phd", 3532024, 1014758, Original));
            // Each row holds the menu tag and then the expected Help menu text, label, Patch
            // button text, filter description, status and the start of the result.
            string[][] expected =
            {
                new[] { "fr", "&Aide", "Chemin du fichier:", "&Patcher", "Niveau de TR1", "Statut: OK.", "Taille: " },
                new[] { "it", "&Aiuto", "Patch del livello:", "&Applica", "Livello di TR1", "Stato: OK.", "Dimensione: " },
                new[] { "es", "Ay&uda", "Ruta del archivo:", "&Parchear", "Nivel de TR1", "Estado: Correcto.", "Tamaño: " },
                new[] { "hu", "&Súgó", "Javítandó pálya:", "&Javítás", "TR1 pálya", "Állapot: OK.", "Méret: " },
                new[] { "en", "&Help", "Level path:", "&Patch", "TR1 Level", "Status: OK.", "Size: " },
            };
            foreach (string[] language in expected)
            {
                // Languages are picked through the menu item whose Tag matches, exactly as a user
                // click would.
                form.tsmiFileLanguages.DropDownItems.Cast<ToolStripItem>()
                    .Single(item => (string)item.Tag == language[0]).PerformClick();
                // The filter is cut at its first "(" to drop the extension list. The result is
                // compared only for the length of the translated size label, which shows the
                // diagnostic was run again in the new language. English is last, so the switch is
                // also tested from a non-English language.
                Assert.Equal(language.Skip(1).ToArray(), new[] { form.tsmiHelp.Text, form.lblLevelPath.Text,
                    form.btnPatch.Text, form.ofdOpenFile.Filter.Split('(')[0].Trim(),
                    form.tsslStatusText.Text, Result(form).Substring(0, language[6].Length) });
            }
            form.Close();
        }

        [Fact]
        public void HelpReadme_EveryMenuLanguageHasItsDocument()
        {
            FMain form = Start("en-GB");
            // Every language menu item needs a readme_<tag>.pdf in the readme folder beside the
            // test binaries; the tag is the failure message.
            foreach (ToolStripItem item in form.tsmiFileLanguages.DropDownItems)
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme",
                    "readme_" + item.Tag + ".pdf")), (string)item.Tag);
            form.Close();
        }

        [Fact]
        public void HelpAbout_ShowsAboutLinesAndVersion()
        {
            FMain form = Start("en-GB");
            // CaptionAndText reads and closes the About box from inside the timer tick, so the
            // menu click returns with its text.
            string seen = OnModal(form.tsmiHelpAbout.PerformClick, CaptionAndText);
            Assert.Equal("About|" + string.Join(Environment.NewLine, "TR1 Last Secret Fixer.",
                "Create by: Sample Author.", "English translation: Sample Author.",
                "Version: 1.0.0.0 (18/09/2014)"), seen);
            form.Close();
        }

        [Fact]
        public void FileExit_ClosesWindow()
        {
            FMain form = Start("en-GB");
            form.tsmiFileExit.PerformClick();
            // The form was shown modelessly, so closing it from the Exit item disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
