/*
 * A Windows Forms tool that identifies a Tomb Raider 1 level file by its extension and exact byte
 * length, then changes one byte inside a six-byte sequence at a fixed offset for that release.
 * Opening a file runs DoFirstDiagnostic, which sets LevelIDType, IsSegaSaturn, StatusID and the
 * Patch button's state without reading the file's contents. Pressing Patch runs ReadLevelFile,
 * DataComprobation, an optional CreateBackup, LevelPatching and SaveLevelFile in that order, and a
 * failed step stops the later ones. These steps share LevelFileData, StartPatchPosition and the
 * two check flags. LevelPatching depends on DataComprobation having set StartPatchPosition first.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace TR1LastSecretFixer
{
    public class FMain : Form
    {
        // First of all, initialize our language object.
        public CLanguage AppLanguage = new CLanguage();

        // Variables and structures.

        // Level definitions, offsets and other stuff.
        public FileInfo LevelFileInfo;
        /// <summary>
        /// Set by CreateBackup to the .bak file that was last written.
        /// </summary>
        public FileInfo BackupFileInfo;
        // Stores level data.
        public byte[] LevelFileData;
        /// <summary>
        /// 0 means unrecognised. Values 1 to 10 come from DoFirstDiagnostic's extension and size
        /// table, index LevelTypesStrings, and choose the offset in DataComprobation.
        /// </summary>
        public int LevelIDType = 0;
        /// <summary>
        /// Filled in by DataComprobation on each patch run and read by LevelPatching. It is only
        /// valid after DataComprobation has run for the current LevelIDType.
        /// </summary>
        public int StartPatchPosition = 0;
        /// <summary>
        /// The bytes an unpatched level holds at StartPatchPosition. PatchedData differs only at
        /// index 4 (0x00 becomes 0x02), so just one byte of the file changes.
        /// </summary>
        public byte[] OriginalData = { 0x04, 0x80, 0x00, 0x3E, 0x00, 0xA8 };
        public byte[] PatchedData = { 0x04, 0x80, 0x00, 0x3E, 0x02, 0xA8 };
        /// <summary>
        /// The same bytes as the PC/PS1 pair with each two-byte pair swapped, so the changed byte
        /// moves to index 5.
        /// </summary>
        public byte[] OriginalDataSAT = { 0x80, 0x04, 0x3E, 0x00, 0xA8, 0x00 };
        public byte[] PatchedDataSAT = { 0x80, 0x04, 0x3E, 0x00, 0xA8, 0x02 };
        /// <summary>
        /// Set only for ".sat" files in DoFirstDiagnostic. It makes DataComprobation and
        /// LevelPatching use the SAT arrays.
        /// </summary>
        public bool IsSegaSaturn = false;
        /// <summary>
        /// Starts true and is cleared by DataComprobation as soon as any byte at the offset differs
        /// from the patched sequence.
        /// </summary>
        public bool PatchedLevel = true;
        /// <summary>
        /// Set true by DataComprobation when any byte at the offset differs from the unpatched
        /// sequence. Together with PatchedLevel it gives three cases: unpatched, already patched,
        /// or unknown data.
        /// </summary>
        public bool WrongLevelData = false;
        // Result/status text.
        public string OldResultText;
        // 0: Success, 1: Cancel.
        public int StatusID = 0;

        // End of variables and structures.

        private TextBox txtLevelPath;
        private MenuStrip msMainMenu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiFileLanguageEnglish;
        private ToolStripMenuItem tsmiFileLanguageSpanish;
        public Button btnOpen;
        public Label lblLevelPath;
        public Label lblResult;
        public Button btnPatch;
        public ToolStripMenuItem tsmiFile;
        public ToolStripMenuItem tsmiFileOpen;
        public ToolStripMenuItem tsmiFileExit;
        public ToolStripMenuItem tsmiHelp;
        public ToolStripMenuItem tsmiHelpAbout;
        public ToolStripMenuItem tsmiFileLanguages;
        private TextBox txtResult;
        public OpenFileDialog ofdOpenFile;
        public CheckBox cbDoBackup;
        public ToolStripMenuItem tsmiHelpReadme;
        private StatusStrip ssStatusBar;
        private ToolStripMenuItem tsmiFileLanguageFrench;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ToolStripStatusLabel tsslStatusText;
        private ToolStripMenuItem tsmiFileLanguageHungarian;
        private ToolStripMenuItem tsmiFileLanguageItalian;

        /// <summary>
        /// The designer builds the controls first, because ChangeLanguage and the title update both
        /// work on them.
        /// </summary>
        public FMain()
        {
            InitializeComponent();

            // Set initial language.
            int h = System.Threading.Thread.CurrentThread.CurrentCulture.Name.IndexOf("-");
            // A culture name such as "es-ES" yields "es". With no hyphen, ActualLanguage keeps the
            // value it already had.
            if (h >= 0)
                AppLanguage.ActualLanguage = System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, h);
            // Lowercased so it can match the lowercase codes held in the language menu items' Tag
            // values.
            AppLanguage.ActualLanguage = AppLanguage.ActualLanguage.ToLower();

            // Update language.
            AppLanguage.ChangeLanguage(this);

            // Update version.
            Text = Tag.ToString().Replace("%1", Application.ProductVersion);
        }

        /// <summary>
        /// Shared by every language menu item, and each item carries its language code in Tag.
        /// DoFirstDiagnostic then rebuilds the result text in the new language, which replaces any
        /// patch log already shown.
        /// </summary>
        private void tsmiFileLanguageChange_Click(object sender, EventArgs e)
        {
            // Change language from selection.
            AppLanguage.ActualLanguage = (string)((ToolStripMenuItem)sender).Tag;
            AppLanguage.ChangeLanguage(this);
            DoFirstDiagnostic();
        }

        private void tsmiHelpReadme_Click(object sender, EventArgs e)
        {
        // Just, start our readme.
            try
            {
                // The path is relative to the working directory, for example
                // "readme\readme_es.pdf". Any failure to start it, such as a missing file, shows
                // the localized error box.
                Process.Start("readme\\readme_" + AppLanguage.ActualLanguage + ".pdf");
            }
            catch
            {
                MessageBox.Show(AppLanguage.ErrorStrings[1], AppLanguage.ErrorStrings[0],
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsmiHelpAbout_Click(object sender, EventArgs e)
        {
        // Put some information about the program.
            int i;
            string AboutText = "";
            // Joins AboutStrings 1 to 3, each followed by a newline. The loop leaves i at 4, so
            // entry 4 is appended last with no newline, and entry 0 is used as the caption.
            for (i = 1; i < 4; i++)
                AboutText += AppLanguage.AboutStrings[i] + Environment.NewLine;
            AboutText += AppLanguage.AboutStrings[i];
            MessageBox.Show(AboutText, AppLanguage.AboutStrings[0], MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Wired to both the Open button and the File &gt; Open menu item. Cancelling the dialog
        /// leaves the current file and text unchanged.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
        // Show our dialog to select an TR1 level.
            if (ofdOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            // First clear StatusID, enable Patch Button, empty text controls and load filedata.
                StatusID = 0;
                // Re-enabled here because an earlier file may have disabled the button.
                // DoFirstDiagnostic disables it again if this file fails its checks.
                btnPatch.Enabled = true;
                txtLevelPath.Text = "";
                txtResult.Text = "";
                LevelFileInfo = new FileInfo(ofdOpenFile.FileName);
                txtLevelPath.Text = LevelFileInfo.FullName;
                // Update level info.
                DoFirstDiagnostic();
            }
        }

        /// <summary>
        /// Runs the pipeline step by step. KEEPGOING skips every later step after the first
        /// failure, and each step appends its localized progress line to txtResult.
        /// </summary>
        private void btnPatch_Click(object sender, EventArgs e)
        {
        // Set as OK.
            StatusID = 0;
        // Now start patching operation, reset our patch flag.
            bool KEEPGOING = true;
            // Does nothing until a file has been opened.
            if (LevelFileInfo != null)
            {
            // Clear last patch result.
                txtResult.Text = OldResultText;

            // Start to read data from our level file.
            // Write the operation text first.
                txtResult.Text += Environment.NewLine + AppLanguage.ResultStrings[8] + Environment.NewLine;
                // Reads the whole file from disk again on each press, so a second press sees the
                // bytes saved by the first and reports the level as already patched.
                if (ReadLevelFile() == 0)
                    txtResult.Text += AppLanguage.ResultStrings[9] + Environment.NewLine;
                else
                {
                // Error loading file, failure!
                    txtResult.Text += AppLanguage.ResultStrings[10];
                    StatusID = 1;
                    KEEPGOING = false;
                }

                if (KEEPGOING)
                {
                // Now try to do a first data comprobation.
                // Write the operation text first.
                    txtResult.Text += AppLanguage.ResultStrings[14] + Environment.NewLine;
                    // The two flags can't both be false because the sequences differ in one byte.
                    // Matching the original gives (false, false) and goes on to patch. Matching
                    // the patched bytes gives (true, true). Matching neither gives (true, false),
                    // which is a failure.
                    if (DataComprobation() == 0)
                    {
                    // Now, try to know if we haven't applied our patch.
                        if ((!WrongLevelData) && (!PatchedLevel))
                            txtResult.Text += AppLanguage.ResultStrings[15] + Environment.NewLine;
                        else
                            if ((WrongLevelData) && (PatchedLevel))
                        {
                        // Level is already patched, so we stop here.
                            txtResult.Text += AppLanguage.ResultStrings[20];
                            // An already patched level stops the run without an error, so StatusID
                            // stays 0.
                            KEEPGOING = false;
                        }
                        else
                        {
                        // Patch values is different, so we failed!
                            txtResult.Text += AppLanguage.ResultStrings[16];
                            StatusID = 1;
                            KEEPGOING = false;
                        }
                    }
                    else
                    {
                    // Error getting patch value, failure!
                        txtResult.Text += AppLanguage.ResultStrings[16];
                        StatusID = 1;
                        KEEPGOING = false;
                    }
                }

                // Create our backup, if selected, and we're allowed to do so.
                if ((KEEPGOING) && (cbDoBackup.Checked))
                {
                // Write the operation text first.
                    txtResult.Text += AppLanguage.ResultStrings[11] + Environment.NewLine;
                    // The backup is written from the bytes just read, before LevelPatching changes
                    // them, so it holds the unmodified level.
                    if (CreateBackup() == 0)
                        txtResult.Text += AppLanguage.ResultStrings[12] + Environment.NewLine;
                    else
                    {
                    // We failed to create the backup, so we don't touch the level.
                        txtResult.Text += AppLanguage.ResultStrings[13];
                        StatusID = 1;
                        KEEPGOING = false;
                    }
                }
        
                // Finally, really patch our level.
                if (KEEPGOING)
                {
                // Write the operation text first.
                    txtResult.Text += AppLanguage.ResultStrings[17] + Environment.NewLine;
                    // Changes only the in-memory copy. Nothing reaches disk until SaveLevelFile
                    // runs.
                    if (LevelPatching() == 0)
                        txtResult.Text += AppLanguage.ResultStrings[18] + Environment.NewLine;
                    else
                    {
                    // Error patching level data, failure!
                        txtResult.Text += AppLanguage.ResultStrings[19];
                        StatusID = 1;
                        KEEPGOING = false;
                    }
                }

                // Now, and only if we're sure that everything is ok, save patched level.
                if (KEEPGOING)
                {
                    txtResult.Text += AppLanguage.ResultStrings[21] + Environment.NewLine;
                    // Overwrites the original level file in place. It only runs after every
                    // earlier check passed and, if requested, after the backup succeeded.
                    if (SaveLevelFile() == 0)
                    {
                    // Level saved OK, success!
                        txtResult.Text += AppLanguage.ResultStrings[22];
                    }
                    else
                    {
                    // Error saving level file, failure!
                        txtResult.Text += AppLanguage.ResultStrings[23];
                        StatusID = 1;
                        KEEPGOING = false;
                    }
                }

                // Update IU language.
                AppLanguage.ChangeStatus(this);
            }
        }

        private void tsmiFileExit_Click(object sender, EventArgs e)
        {
        // Close program only.
            Close();
        }


        /// <summary>
        /// Moves the caret to the end so the newest line appended by the patch steps stays in view.
        /// </summary>
        private void txtResult_TextChanged(object sender, EventArgs e)
        {
        // Change selected position on the text and set the focus. 
            txtResult.Select(txtResult.Text.Length, 0);
            txtResult.Focus();
        }

        /// <summary>
        /// Classifies the level only by its lowercased extension and exact length. For example,
        /// "LEVEL10C.PHD" of 3532024 bytes gives type 1, while any unlisted length gives type 0 and
        /// disables Patch. It also rebuilds the result text and stores it in OldResultText.
        /// </summary>
        public void DoFirstDiagnostic()
        {
        // Reset some variables that may be used.
            StatusID = 0;
            // Cleared before classifying, since only the ".sat" branch sets it again.
            IsSegaSaturn = false;

        // Update form with level data.
            if (LevelFileInfo != null)
            {
            // Update size of level.
                txtResult.Text = AppLanguage.ResultStrings[0].Replace("%1",
                    LevelFileInfo.Length.ToString("0,0", System.Threading.Thread.CurrentThread.CurrentUICulture))
                    + Environment.NewLine;
            // Now, try to know about what type/region is our level.
                long fileLength;
                // Lowercasing makes ".PHD" and ".phd" take the same branch.
                if (LevelFileInfo.Extension.ToLower() == ".phd")
                {
                    fileLength = LevelFileInfo.Length;
                    if (fileLength == 3519052)
                    {
                        LevelIDType = 2;
                    }
                    else if (fileLength == 3532024)
                    {
                        LevelIDType = 1;
                    }
                    else if (fileLength == 3496692)
                    {
                        LevelIDType = 3;
                    }
                    else if (fileLength == 3531702)
                    {
                        LevelIDType = 6;
                    }
                    else if (fileLength == 3533814)
                    {
                        LevelIDType = 7;
                    }
                    else
                    {
                        LevelIDType = 0;
                        btnPatch.Enabled = false;
                    }
                }
                else if (LevelFileInfo.Extension.ToLower() == ".psx")
                {
                    fileLength = LevelFileInfo.Length;
                    if (fileLength == 1814278)
                        LevelIDType = 4;
                    else  if (fileLength == 1816438)
                        LevelIDType = 5;
                    else if (fileLength == 1245158)
                        LevelIDType = 8;
                    else
                    {
                        LevelIDType = 0;
                        btnPatch.Enabled = false;
                    }
                }
                else if (LevelFileInfo.Extension.ToLower() == ".sat")
                {
                    IsSegaSaturn = true;
                    fileLength = LevelFileInfo.Length;
                    if (fileLength == 418152)
                        LevelIDType = 9;
                    else if (fileLength == 418170)
                        LevelIDType = 10;
                    else
                    {
                        LevelIDType = 0;
                        btnPatch.Enabled = false;
                    }
                }
                else
                {
                    LevelIDType = 0;
                    btnPatch.Enabled = false;
                }
                // LevelIDType is 0 for every unrecognised file, so LevelTypesStrings entry 0 is
                // the text shown for them.
                txtResult.Text += AppLanguage.ResultStrings[1].Replace("%1",
                    AppLanguage.LevelTypesStrings[LevelIDType]) + Environment.NewLine;
                // A read-only file can't be saved, so patching is blocked here and StatusID marks
                // the failure.
                if (LevelFileInfo.IsReadOnly)
                {
                // Write the operation text first.
                    txtResult.Text += AppLanguage.ResultStrings[2].Replace("%1",
                        AppLanguage.ResultStrings[3]) + Environment.NewLine;
                    btnPatch.Enabled = false;
                    StatusID = 1;
                    LevelFileData = null;
                }
                else
                    txtResult.Text += AppLanguage.ResultStrings[2].Replace("%1",
                        AppLanguage.ResultStrings[4]) + Environment.NewLine;

                // Reflects every check above, including the re-enable done in btnOpen_Click, so
                // the text reports exactly what the button allows.
                if (btnPatch.Enabled)
                    txtResult.Text += AppLanguage.ResultStrings[5].Replace("%1",
                        AppLanguage.ResultStrings[6]);
                else
                {
                    txtResult.Text += AppLanguage.ResultStrings[5].Replace("%1",
                        AppLanguage.ResultStrings[7]);
                    StatusID = 1;
                }
                // Saved so btnPatch_Click can reset the log to this diagnostic text before
                // appending a new run.
                OldResultText = txtResult.Text;
            }
            else
                if (txtLevelPath.Text != "")
                    StatusID = 1;

            // Update status strip.
            AppLanguage.ChangeStatus(this);
        }

#region Functions from the backend.
        /// <summary>
        /// Any exception from reading counts as failure. Callers only compare the result with 0.
        /// </summary>
        private int ReadLevelFile()
        {
        // 0: Success, 1: Error.
            try
            {
                LevelFileData = File.ReadAllBytes(LevelFileInfo.FullName);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Writes the whole buffer back to the level's path, replacing its contents. Any exception
        /// gives 5.
        /// </summary>
        private int SaveLevelFile()
        {
        // 0: Success, 5: Error.
            try
            {
                File.WriteAllBytes(LevelFileInfo.FullName, LevelFileData);
            }
            catch
            {
                return 5;
            }
        // If no error, the we return with success.
            return 0;
        }

        /// <summary>
        /// Any exception while naming or writing the backup gives 2, which keeps btnPatch_Click
        /// from patching.
        /// </summary>
        private int CreateBackup()
        {
        // 0: Success, 2: Error.
            try
            {
                // The backup sits next to the level, with a lowercased name and a ".bak"
                // extension. An existing backup of that name is overwritten.
                BackupFileInfo = new FileInfo(Path.Combine(LevelFileInfo.DirectoryName,
                    Path.ChangeExtension(LevelFileInfo.Name.ToLower(), ".bak")));
                // Holds the data read in this run, which is still unpatched at this point.
                File.WriteAllBytes(BackupFileInfo.FullName, LevelFileData);
            }
            catch
            {
            // Error, backup failed.
                return 2;
            }
        // If no error, the we return with success.
            return 0;
        }

        /// <summary>
        /// Looks up the offset for LevelIDType, then compares the six bytes there with the
        /// unpatched and the patched sequences. For type 4 that means bytes 1191370 to 1191375. A
        /// file too short for the offset throws an index error, which the catch turns into 3.
        /// </summary>
        private int DataComprobation()
        {
            // Reset here because both flags keep their values from the previous run.
            WrongLevelData = false;
            PatchedLevel = true;
            try
            {
                // Calc start position.
                switch (LevelIDType)
                {
                    // Types 1, 2, 3, 6 and 7 all use the same offset. PS1 and SAT types each have
                    // their own offset.
                    case 1:
                    // PC Normal/Hard.
                        StartPatchPosition = 1014758;
                        break;
                    case 2:
                    // PC Easy/Hard (Unfinished Business).
                        StartPatchPosition = 1014758;
                        break;
                    case 3:
                    // PC Demo.
                        StartPatchPosition = 1014758;
                        break;
                    case 4:
                    // PS1.
                        StartPatchPosition = 1191370;
                        break;
                    case 5:
                    // PS1 Anniversary.
                        StartPatchPosition = 1193530;
                        break;
                    case 6:
                    // PC Normal/Hard (Unfinished Business).
                        StartPatchPosition = 1014758;
                        break;
                    case 7:
                    // PC Easy/Normal/Hard (Update).
                        StartPatchPosition = 1014758;
                        break;
                    case 8:
                    // PS1 NTSC.
                        StartPatchPosition = 621792;
                        break;
                    case 9:
                    // SAT.
                        StartPatchPosition = 392530;
                        break;
                    case 10:
                    // SAT JAP.
                        StartPatchPosition = 392548;
                    break;
                    // Type 0 falls back to offset 0, so the start of the file is compared.
                    default:
                    // Not known.
                        StartPatchPosition = 0;
                        break;
                }

            // Set some useful variables.
                int Index, Position, FinishPosition;
            // Get if level data is right.
                if (IsSegaSaturn)
                {
                // Sega Saturn.
                    Index = 0;
                    // Every byte is checked rather than stopping at the first mismatch. The result
                    // is the same either way: one differing byte sets the flag.
                    FinishPosition = StartPatchPosition + OriginalDataSAT.Length;
                    for (Position = StartPatchPosition; Position < FinishPosition; Position++)
                        if (LevelFileData[Position] != OriginalDataSAT[Index++])
                            WrongLevelData = true;
                    Index = 0;
                    FinishPosition = StartPatchPosition + PatchedDataSAT.Length;
                    for (Position = StartPatchPosition; Position < FinishPosition; Position++)
                        if (LevelFileData[Position] != PatchedDataSAT[Index++])
                            PatchedLevel = false;
                }
                else
                {
                // TR1.
                    Index = 0;
                    // Same check as the Saturn branch, using the PC/PS1 arrays.
                    FinishPosition = StartPatchPosition + OriginalData.Length;
                    for (Position = StartPatchPosition; Position < FinishPosition; Position++)
                        if (LevelFileData[Position] != OriginalData[Index++])
                            WrongLevelData = true;
                    Index = 0;
                    FinishPosition = StartPatchPosition + PatchedData.Length;
                    for (Position = StartPatchPosition; Position < FinishPosition; Position++)
                        if (LevelFileData[Position] != PatchedData[Index++])
                            PatchedLevel = false;
                }
            }
            catch
            {
            // Error getting level patch value.
                return 3;
            }

        // If no error, the we return with success.
            return 0;
        }

        /// <summary>
        /// Copies the six patched bytes over the offset checked just before. Those bytes already
        /// matched the unpatched sequence, so only one of them actually changes value. Any
        /// exception gives 4.
        /// </summary>
        private int LevelPatching()
        {
            try
            {
                // Set some useful variables.
                int Index = 0;
                // The bound uses PatchedData.Length for both branches. Both arrays hold six bytes,
                // so the Saturn loop covers the same range.
                int FinishPosition = StartPatchPosition + PatchedData.Length;
            // Get if level data is right.
                if (IsSegaSaturn)
                {
                // Sega Saturn.
                    for (int Position = StartPatchPosition; Position < FinishPosition; Position++)
                        LevelFileData[Position] = PatchedDataSAT[Index++];
                }
                else
                {
                // TR1.
                    for (int Position = StartPatchPosition; Position < FinishPosition; Position++)
                        LevelFileData[Position] = PatchedData[Index++];
                }
            }
            catch
            {
            // Error getting level patch value.
                return 4;
            }
        // If no error, the we return with success.
            return 0;
        }
#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container only on an explicit Dispose, not during
            // finalization.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout. The Tag values hold the English texts and templates: the form's Tag
        /// keeps "%1" for the version inserted by the constructor, and each language item's Tag is
        /// the code read by tsmiFileLanguageChange_Click. Both Open entries share one handler, and
        /// the backup box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.txtLevelPath = new System.Windows.Forms.TextBox();
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguageFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguageItalian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguageSpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileLanguageHungarian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpReadme = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblLevelPath = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnPatch = new System.Windows.Forms.Button();
            this.ofdOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.cbDoBackup = new System.Windows.Forms.CheckBox();
            this.ssStatusBar = new System.Windows.Forms.StatusStrip();
            this.tsslStatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.msMainMenu.SuspendLayout();
            this.ssStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLevelPath
            // 
            this.txtLevelPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtLevelPath.Location = new System.Drawing.Point(12, 40);
            this.txtLevelPath.Name = "txtLevelPath";
            this.txtLevelPath.ReadOnly = true;
            this.txtLevelPath.Size = new System.Drawing.Size(274, 20);
            this.txtLevelPath.TabIndex = 0;
            // 
            // msMainMenu
            // 
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiFileLanguages,
            this.tsmiHelp});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(404, 24);
            this.msMainMenu.TabIndex = 1;
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileOpen,
            this.toolStripSeparator1,
            this.tsmiFileExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Tag = "&File";
            this.tsmiFile.Text = "&File";
            // 
            // tsmiFileOpen
            // 
            this.tsmiFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileOpen.Image")));
            this.tsmiFileOpen.Name = "tsmiFileOpen";
            this.tsmiFileOpen.Size = new System.Drawing.Size(103, 22);
            this.tsmiFileOpen.Tag = "&Open";
            this.tsmiFileOpen.Text = "&Open";
            this.tsmiFileOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 6);
            // 
            // tsmiFileExit
            // 
            this.tsmiFileExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileExit.Image")));
            this.tsmiFileExit.Name = "tsmiFileExit";
            this.tsmiFileExit.Size = new System.Drawing.Size(103, 22);
            this.tsmiFileExit.Tag = "E&xit";
            this.tsmiFileExit.Text = "E&xit";
            this.tsmiFileExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
            // 
            // tsmiFileLanguages
            // 
            this.tsmiFileLanguages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileLanguageEnglish,
            this.tsmiFileLanguageFrench,
            this.tsmiFileLanguageItalian,
            this.tsmiFileLanguageSpanish,
            this.tsmiFileLanguageHungarian});
            this.tsmiFileLanguages.Name = "tsmiFileLanguages";
            this.tsmiFileLanguages.Size = new System.Drawing.Size(76, 20);
            this.tsmiFileLanguages.Tag = "&Languages";
            this.tsmiFileLanguages.Text = "&Languages";
            // 
            // tsmiFileLanguageEnglish
            // 
            this.tsmiFileLanguageEnglish.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileLanguageEnglish.Image")));
            this.tsmiFileLanguageEnglish.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiFileLanguageEnglish.Name = "tsmiFileLanguageEnglish";
            this.tsmiFileLanguageEnglish.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileLanguageEnglish.Tag = "en";
            this.tsmiFileLanguageEnglish.Text = "&English (EN)";
            this.tsmiFileLanguageEnglish.Click += new System.EventHandler(this.tsmiFileLanguageChange_Click);
            // 
            // tsmiFileLanguageFrench
            // 
            this.tsmiFileLanguageFrench.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileLanguageFrench.Image")));
            this.tsmiFileLanguageFrench.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiFileLanguageFrench.Name = "tsmiFileLanguageFrench";
            this.tsmiFileLanguageFrench.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileLanguageFrench.Tag = "fr";
            this.tsmiFileLanguageFrench.Text = "&Français (FR)";
            this.tsmiFileLanguageFrench.Click += new System.EventHandler(this.tsmiFileLanguageChange_Click);
            // 
            // tsmiFileLanguageItalian
            // 
            this.tsmiFileLanguageItalian.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileLanguageItalian.Image")));
            this.tsmiFileLanguageItalian.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiFileLanguageItalian.Name = "tsmiFileLanguageItalian";
            this.tsmiFileLanguageItalian.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileLanguageItalian.Tag = "it";
            this.tsmiFileLanguageItalian.Text = "Italiano (IT)";
            this.tsmiFileLanguageItalian.Click += new System.EventHandler(this.tsmiFileLanguageChange_Click);
            // 
            // tsmiFileLanguageSpanish
            // 
            this.tsmiFileLanguageSpanish.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileLanguageSpanish.Image")));
            this.tsmiFileLanguageSpanish.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiFileLanguageSpanish.Name = "tsmiFileLanguageSpanish";
            this.tsmiFileLanguageSpanish.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileLanguageSpanish.Tag = "es";
            this.tsmiFileLanguageSpanish.Text = "E&spañol (ES)";
            this.tsmiFileLanguageSpanish.Click += new System.EventHandler(this.tsmiFileLanguageChange_Click);
            // 
            // tsmiFileLanguageHungarian
            // 
            this.tsmiFileLanguageHungarian.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFileLanguageHungarian.Image")));
            this.tsmiFileLanguageHungarian.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiFileLanguageHungarian.Name = "tsmiFileLanguageHungarian";
            this.tsmiFileLanguageHungarian.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileLanguageHungarian.Tag = "hu";
            this.tsmiFileLanguageHungarian.Text = "&Magyar (HU)";
            this.tsmiFileLanguageHungarian.Click += new System.EventHandler(this.tsmiFileLanguageChange_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelpReadme,
            this.tsmiHelpAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Tag = "&Help";
            this.tsmiHelp.Text = "&Help";
            // 
            // tsmiHelpReadme
            // 
            this.tsmiHelpReadme.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHelpReadme.Image")));
            this.tsmiHelpReadme.Name = "tsmiHelpReadme";
            this.tsmiHelpReadme.Size = new System.Drawing.Size(152, 22);
            this.tsmiHelpReadme.Tag = "&Readme";
            this.tsmiHelpReadme.Text = "&Readme";
            this.tsmiHelpReadme.Click += new System.EventHandler(this.tsmiHelpReadme_Click);
            // 
            // tsmiHelpAbout
            // 
            this.tsmiHelpAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHelpAbout.Image")));
            this.tsmiHelpAbout.Name = "tsmiHelpAbout";
            this.tsmiHelpAbout.Size = new System.Drawing.Size(152, 22);
            this.tsmiHelpAbout.Tag = "&About";
            this.tsmiHelpAbout.Text = "&About";
            this.tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(292, 37);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 23);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Tag = "&Open";
            this.btnOpen.Text = "&Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblLevelPath
            // 
            this.lblLevelPath.AutoSize = true;
            this.lblLevelPath.Location = new System.Drawing.Point(12, 24);
            this.lblLevelPath.Name = "lblLevelPath";
            this.lblLevelPath.Size = new System.Drawing.Size(60, 13);
            this.lblLevelPath.TabIndex = 3;
            this.lblLevelPath.Tag = "Level path:";
            this.lblLevelPath.Text = "Level path:";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 63);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(40, 13);
            this.lblResult.TabIndex = 4;
            this.lblResult.Tag = "Result:";
            this.lblResult.Text = "Result:";
            // 
            // btnPatch
            // 
            this.btnPatch.Location = new System.Drawing.Point(292, 247);
            this.btnPatch.Name = "btnPatch";
            this.btnPatch.Size = new System.Drawing.Size(100, 23);
            this.btnPatch.TabIndex = 6;
            this.btnPatch.Tag = "&Patch";
            this.btnPatch.Text = "&Patch";
            this.btnPatch.UseVisualStyleBackColor = true;
            this.btnPatch.Click += new System.EventHandler(this.btnPatch_Click);
            // 
            // ofdOpenFile
            // 
            this.ofdOpenFile.DefaultExt = "phd";
            this.ofdOpenFile.FileName = "level10c.phd";
            this.ofdOpenFile.Filter = "TR1 Level (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
            this.ofdOpenFile.Tag = "TR1 Level (*.phd, *.psx, *.sat)|*.phd;*.psx;*.sat";
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtResult.Location = new System.Drawing.Point(12, 79);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(380, 162);
            this.txtResult.TabIndex = 5;
            this.txtResult.TextChanged += new System.EventHandler(this.txtResult_TextChanged);
            // 
            // cbDoBackup
            // 
            this.cbDoBackup.AutoSize = true;
            this.cbDoBackup.Checked = true;
            this.cbDoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDoBackup.Location = new System.Drawing.Point(12, 251);
            this.cbDoBackup.Name = "cbDoBackup";
            this.cbDoBackup.Size = new System.Drawing.Size(108, 17);
            this.cbDoBackup.TabIndex = 8;
            this.cbDoBackup.Tag = "Create a backup.";
            this.cbDoBackup.Text = "Create a backup.";
            this.cbDoBackup.UseVisualStyleBackColor = true;
            // 
            // ssStatusBar
            // 
            this.ssStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatusText});
            this.ssStatusBar.Location = new System.Drawing.Point(0, 275);
            this.ssStatusBar.Name = "ssStatusBar";
            this.ssStatusBar.Size = new System.Drawing.Size(404, 22);
            this.ssStatusBar.TabIndex = 9;
            // 
            // tsslStatusText
            // 
            this.tsslStatusText.Name = "tsslStatusText";
            this.tsslStatusText.Size = new System.Drawing.Size(64, 17);
            this.tsslStatusText.Tag = "Status: OK.";
            this.tsslStatusText.Text = "Status: OK.";
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 297);
            this.Controls.Add(this.ssStatusBar);
            this.Controls.Add(this.cbDoBackup);
            this.Controls.Add(this.btnPatch);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblLevelPath);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.txtLevelPath);
            this.Controls.Add(this.msMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMainMenu;
            this.MaximizeBox = false;
            this.Name = "FMain";
            this.Tag = "TR1 Last Secret Fixer - TelvoTor Raider (v%1)";
            this.Text = "TR1 Last Secret Fixer - TelvoTor Raider";
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.ssStatusBar.ResumeLayout(false);
            this.ssStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
