namespace BChange {
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using BInfo;
  using Toolbox;
  using WForms = global::System.Windows.Forms;

  public partial class BChangeWindow : Form {
    private System.ComponentModel.IContainer components;
    private MenuStrip menMain;
    private ToolStrip tlsTools;
    private Panel panParameter;
    private Label lblLoadFile;
    private Label lblSaveFile;
    private Panel panParamLeft;
    private ToolStrip tlsParam;
    private ToolStripSeparator tssSeparator1;
    private ToolStripSeparator tssSeparator2;
    private ColumnHeader clhParameter;
    private ColumnHeader clhFind;
    private ColumnHeader clhReplace;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem menFile;
    private ToolStripMenuItem menEdit;
    private ToolStripMenuItem menExtra;
    private ToolStripMenuItem menHelp;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem menHelpindex;
    private OpenFileDialog ofdOpen;
    internal SaveFileDialog sfdSave;
    internal ListView lsvParam;
    private OpenFileDialog ofdFile;
    private SaveFileDialog sfdFile;
    private SaveFileDialog sfdBatch;
    private SplitContainer spcFiles;
    internal RichTextBox rtbInputFile;
    internal RichTextBox rtbOutputFile;
    internal WForms.TextBox txtLoadFile;
    internal WForms.TextBox txtSaveFile;
    internal ToolStripMenuItem menNew;
    internal ToolStripMenuItem menOpen;
    internal ToolStripMenuItem menSave;
    internal ToolStripMenuItem menSaveAs;
    internal ToolStripMenuItem menExit;
    internal ToolStripMenuItem menNewSequence;
    internal ToolStripMenuItem menDelete;
    internal Label lblFind;
    internal WForms.TextBox txtFind;
    internal Label lblReplace;
    internal WForms.TextBox txtReplace;
    internal ToolStripButton tsbCarrigeReturn;
    internal ToolStripButton tsbLineFeed;
    internal ToolStripButton tsbTabStop;
    internal ToolStripButton tsbBackslash;
    internal ToolStripButton tsbCharacters;
    internal ToolStripButton tsbUp;
    internal ToolStripButton tsbDown;
    internal GroupBox grbUpperLower;
    internal RadioButton rbnIgnore;
    internal RadioButton rbnNotice;
    internal ToolStripButton tsbNew;
    internal ToolStripButton tsbOpen;
    internal ToolStripButton tsbSave;
    internal ToolStripButton tsbNewSequence;
    internal ToolStripButton tsbDelete;
    internal ToolStripButton tsbRun;
    internal ToolStripMenuItem menRun;
    internal ToolStripMenuItem menCreateBatch;
    internal ToolStripMenuItem menOptions;
    internal Panel panFiles;
    private BButton btnSaveFile;
    private BButton btnLoadFile;
    private ImageList imlParam;
    internal WForms.ToolStripProgressBar tspRun;
    internal WForms.ToolStripStatusLabel tslReady;
    internal WForms.StatusStrip stsStatus;
    private ToolStripSeparator toolStripSeparator8;
    private BInfo.BInfoMenuStrip bimInfoMenuStrip;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BChangeWindow));
      this.menMain = new WForms.MenuStrip();
      this.menFile = new WForms.ToolStripMenuItem();
      this.menNew = new WForms.ToolStripMenuItem();
      this.toolStripSeparator4 = new WForms.ToolStripSeparator();
      this.menOpen = new WForms.ToolStripMenuItem();
      this.menSave = new WForms.ToolStripMenuItem();
      this.menSaveAs = new WForms.ToolStripMenuItem();
      this.toolStripSeparator5 = new WForms.ToolStripSeparator();
      this.menExit = new WForms.ToolStripMenuItem();
      this.menEdit = new WForms.ToolStripMenuItem();
      this.menNewSequence = new WForms.ToolStripMenuItem();
      this.toolStripSeparator6 = new WForms.ToolStripSeparator();
      this.menDelete = new WForms.ToolStripMenuItem();
      this.menExtra = new WForms.ToolStripMenuItem();
      this.menRun = new WForms.ToolStripMenuItem();
      this.menCreateBatch = new WForms.ToolStripMenuItem();
      this.toolStripSeparator7 = new WForms.ToolStripSeparator();
      this.menOptions = new WForms.ToolStripMenuItem();
      this.menHelp = new WForms.ToolStripMenuItem();
      this.menHelpindex = new WForms.ToolStripMenuItem();
      this.tlsTools = new WForms.ToolStrip();
      this.tsbNew = new WForms.ToolStripButton();
      this.toolStripSeparator1 = new WForms.ToolStripSeparator();
      this.tsbOpen = new WForms.ToolStripButton();
      this.tsbSave = new WForms.ToolStripButton();
      this.toolStripSeparator2 = new WForms.ToolStripSeparator();
      this.tsbNewSequence = new WForms.ToolStripButton();
      this.tsbDelete = new WForms.ToolStripButton();
      this.toolStripSeparator3 = new WForms.ToolStripSeparator();
      this.tsbRun = new WForms.ToolStripButton();
      this.stsStatus = new WForms.StatusStrip();
      this.tslReady = new WForms.ToolStripStatusLabel();
      this.tspRun = new WForms.ToolStripProgressBar();
      this.bimInfoMenuStrip = new BInfo.BInfoMenuStrip(this.components);
      this.panFiles = new WForms.Panel();
      this.btnSaveFile = new Toolbox.BButton();
      this.txtSaveFile = new WForms.TextBox();
      this.lblSaveFile = new WForms.Label();
      this.btnLoadFile = new Toolbox.BButton();
      this.txtLoadFile = new WForms.TextBox();
      this.lblLoadFile = new WForms.Label();
      this.panParameter = new WForms.Panel();
      this.lblFind = new WForms.Label();
      this.lblReplace = new WForms.Label();
      this.txtReplace = new WForms.TextBox();
      this.lsvParam = new WForms.ListView();
      this.clhParameter = new WForms.ColumnHeader();
      this.clhFind = new WForms.ColumnHeader();
      this.clhReplace = new WForms.ColumnHeader();
      this.imlParam = new WForms.ImageList(this.components);
      this.panParamLeft = new WForms.Panel();
      this.grbUpperLower = new WForms.GroupBox();
      this.rbnIgnore = new WForms.RadioButton();
      this.rbnNotice = new WForms.RadioButton();
      this.tlsParam = new WForms.ToolStrip();
      this.tsbCarrigeReturn = new WForms.ToolStripButton();
      this.tsbLineFeed = new WForms.ToolStripButton();
      this.tsbTabStop = new WForms.ToolStripButton();
      this.tsbBackslash = new WForms.ToolStripButton();
      this.tssSeparator1 = new WForms.ToolStripSeparator();
      this.tsbCharacters = new WForms.ToolStripButton();
      this.tssSeparator2 = new WForms.ToolStripSeparator();
      this.tsbUp = new WForms.ToolStripButton();
      this.tsbDown = new WForms.ToolStripButton();
      this.txtFind = new WForms.TextBox();
      this.ofdOpen = new WForms.OpenFileDialog();
      this.sfdSave = new WForms.SaveFileDialog();
      this.ofdFile = new WForms.OpenFileDialog();
      this.sfdFile = new WForms.SaveFileDialog();
      this.sfdBatch = new WForms.SaveFileDialog();
      this.spcFiles = new WForms.SplitContainer();
      this.rtbInputFile = new WForms.RichTextBox();
      this.rtbOutputFile = new WForms.RichTextBox();
      this.toolStripSeparator8 = new WForms.ToolStripSeparator();
      this.menMain.SuspendLayout();
      this.tlsTools.SuspendLayout();
      this.stsStatus.SuspendLayout();
      this.panFiles.SuspendLayout();
      this.panParameter.SuspendLayout();
      this.panParamLeft.SuspendLayout();
      this.grbUpperLower.SuspendLayout();
      this.tlsParam.SuspendLayout();
      this.spcFiles.Panel1.SuspendLayout();
      this.spcFiles.Panel2.SuspendLayout();
      this.spcFiles.SuspendLayout();
      this.SuspendLayout();
      // 
      // menMain
      // 
      this.menMain.Items.AddRange(new WForms.ToolStripItem[] {
            this.menFile,
            this.menEdit,
            this.menExtra,
            this.menHelp});
      this.menMain.Location = new Point(0, 0);
      this.menMain.Name = "menMain";
      this.menMain.Size = new Size(633, 24);
      this.menMain.TabIndex = 0;
      this.menMain.Text = "menMainMenu";
      // 
      // menFile
      // 
      this.menFile.DropDownItems.AddRange(new WForms.ToolStripItem[] {
            this.menNew,
            this.toolStripSeparator4,
            this.menOpen,
            this.menSave,
            this.menSaveAs,
            this.toolStripSeparator5,
            this.menExit});
      this.menFile.Name = "menFile";
      this.menFile.Size = new Size(46, 20);
      this.menFile.Text = "&Datei";
      // 
      // menNew
      // 
      this.menNew.Image = global::BChange.Properties.Resources.DocumentHS;
      this.menNew.Name = "menNew";
      this.menNew.ShortcutKeys = Keys.Control | Keys.N;
      this.menNew.Size = new Size(185, 22);
      this.menNew.Text = "&Neu";
      this.menNew.Click += new EventHandler(this.menNew_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new Size(182, 6);
      // 
      // menOpen
      // 
      this.menOpen.Image = global::BChange.Properties.Resources.OpenHS;
      this.menOpen.Name = "menOpen";
      this.menOpen.ShortcutKeys = Keys.Control | Keys.O;
      this.menOpen.Size = new Size(185, 22);
      this.menOpen.Text = "Ö&ffnen...";
      this.menOpen.Click += new EventHandler(this.menOpen_Click);
      // 
      // menSave
      // 
      this.menSave.Image = global::BChange.Properties.Resources.SaveHS;
      this.menSave.Name = "menSave";
      this.menSave.ShortcutKeys = Keys.Control | Keys.S;
      this.menSave.Size = new Size(185, 22);
      this.menSave.Text = "&Speichern";
      this.menSave.Click += new EventHandler(this.menSave_Click);
      // 
      // menSaveAs
      // 
      this.menSaveAs.Image = global::BChange.Properties.Resources.SaveAllAs;
      this.menSaveAs.Name = "menSaveAs";
      this.menSaveAs.ShortcutKeys = Keys.F2;
      this.menSaveAs.Size = new Size(185, 22);
      this.menSaveAs.Text = "Speichern &unter...";
      this.menSaveAs.Click += new EventHandler(this.menSaveAs_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new Size(182, 6);
      // 
      // menExit
      // 
      this.menExit.Image = global::BChange.Properties.Resources.Exit;
      this.menExit.Name = "menExit";
      this.menExit.ShortcutKeys = Keys.Alt | Keys.F4;
      this.menExit.Size = new Size(185, 22);
      this.menExit.Text = "Be&enden";
      this.menExit.Click += new EventHandler(this.menExit_Click);
      // 
      // menEdit
      // 
      this.menEdit.DropDownItems.AddRange(new WForms.ToolStripItem[] {
            this.menNewSequence,
            this.toolStripSeparator6,
            this.menDelete});
      this.menEdit.Name = "menEdit";
      this.menEdit.Size = new Size(75, 20);
      this.menEdit.Text = "&Bearbeiten";
      // 
      // menNewSequence
      // 
      this.menNewSequence.Image = global::BChange.Properties.Resources.NewParam;
      this.menNewSequence.Name = "menNewSequence";
      this.menNewSequence.ShortcutKeys = Keys.Insert;
      this.menNewSequence.Size = new Size(175, 22);
      this.menNewSequence.Text = "&Neue Folge";
      this.menNewSequence.Click += new EventHandler(this.menNewSequence_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new Size(172, 6);
      // 
      // menDelete
      // 
      this.menDelete.Image = global::BChange.Properties.Resources.DeleteParam;
      this.menDelete.Name = "menDelete";
      this.menDelete.ShortcutKeys = Keys.Delete;
      this.menDelete.Size = new Size(175, 22);
      this.menDelete.Text = "Folge &löschen";
      this.menDelete.Click += new EventHandler(this.menDelete_Click);
      // 
      // menExtra
      // 
      this.menExtra.DropDownItems.AddRange(new WForms.ToolStripItem[] {
            this.menRun,
            this.menCreateBatch,
            this.toolStripSeparator7,
            this.menOptions});
      this.menExtra.Name = "menExtra";
      this.menExtra.Size = new Size(49, 20);
      this.menExtra.Text = "&Extras";
      // 
      // menRun
      // 
      this.menRun.Image = global::BChange.Properties.Resources.RunHS;
      this.menRun.Name = "menRun";
      this.menRun.ShortcutKeys = Keys.F8;
      this.menRun.Size = new Size(155, 22);
      this.menRun.Text = "&Starten";
      this.menRun.Click += new EventHandler(this.menRun_Click);
      // 
      // menCreateBatch
      // 
      this.menCreateBatch.Image = global::BChange.Properties.Resources.Batch;
      this.menCreateBatch.Name = "menCreateBatch";
      this.menCreateBatch.Size = new Size(155, 22);
      this.menCreateBatch.Text = "Batch er&zeugen";
      this.menCreateBatch.Click += new EventHandler(this.menCreateBatch_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new Size(152, 6);
      // 
      // menOptions
      // 
      this.menOptions.Image = global::BChange.Properties.Resources.Options;
      this.menOptions.Name = "menOptions";
      this.menOptions.Size = new Size(155, 22);
      this.menOptions.Text = "Optionen...";
      this.menOptions.Click += new EventHandler(this.menOptions_Click);
      // 
      // menHelp
      // 
      this.menHelp.DropDownItems.AddRange(new WForms.ToolStripItem[] {
            this.menHelpindex,
            this.toolStripSeparator8});
      this.menHelp.Name = "menHelp";
      this.menHelp.Size = new Size(24, 20);
      this.menHelp.Text = "&?";
      // 
      // menHelpindex
      // 
      this.menHelpindex.Image = global::BChange.Properties.Resources.Help;
      this.menHelpindex.Name = "menHelpindex";
      this.menHelpindex.Size = new Size(152, 22);
      this.menHelpindex.Text = "Hilfe&index";
      this.menHelpindex.Click += new EventHandler(this.menHelpindex_Click);
      // 
      // tlsTools
      // 
      this.tlsTools.GripStyle = ToolStripGripStyle.Hidden;
      this.tlsTools.Items.AddRange(new WForms.ToolStripItem[] {
            this.tsbNew,
            this.toolStripSeparator1,
            this.tsbOpen,
            this.tsbSave,
            this.toolStripSeparator2,
            this.tsbNewSequence,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbRun});
      this.tlsTools.Location = new Point(0, 24);
      this.tlsTools.Name = "tlsTools";
      this.tlsTools.Size = new Size(633, 38);
      this.tlsTools.TabIndex = 1;
      this.tsbNew.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbNew.Image = global::BChange.Properties.Resources.DocumentHS;
      this.tsbNew.ImageTransparentColor = Color.Magenta;
      this.tsbNew.Name = "tsbNew";
      this.tsbNew.Size = new Size(33, 35);
      this.tsbNew.Text = "Neu";
      this.tsbNew.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbNew.Click += new EventHandler(this.menNew_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 38);
      // 
      // tsbOpen
      // 
      this.tsbOpen.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbOpen.Image = global::BChange.Properties.Resources.OpenHS;
      this.tsbOpen.ImageTransparentColor = Color.Magenta;
      this.tsbOpen.Name = "tsbOpen";
      this.tsbOpen.Size = new Size(48, 35);
      this.tsbOpen.Text = "Öffnen";
      this.tsbOpen.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbOpen.Click += new EventHandler(this.menOpen_Click);
      // 
      // tsbSave
      // 
      this.tsbSave.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbSave.Image = global::BChange.Properties.Resources.SaveHS;
      this.tsbSave.ImageTransparentColor = Color.Magenta;
      this.tsbSave.Name = "tsbSave";
      this.tsbSave.Size = new Size(63, 35);
      this.tsbSave.Text = "Speichern";
      this.tsbSave.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbSave.Click += new EventHandler(this.menSave_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(6, 38);
      // 
      // tsbNewSequence
      // 
      this.tsbNewSequence.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbNewSequence.Image = global::BChange.Properties.Resources.NewParam;
      this.tsbNewSequence.ImageTransparentColor = Color.Magenta;
      this.tsbNewSequence.Name = "tsbNewSequence";
      this.tsbNewSequence.Size = new Size(71, 35);
      this.tsbNewSequence.Text = "Neue Folge";
      this.tsbNewSequence.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbNewSequence.Click += new EventHandler(this.menNewSequence_Click);
      // 
      // tsbDelete
      // 
      this.tsbDelete.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbDelete.Image = global::BChange.Properties.Resources.DeleteParam;
      this.tsbDelete.ImageTransparentColor = Color.Magenta;
      this.tsbDelete.Name = "tsbDelete";
      this.tsbDelete.Size = new Size(55, 35);
      this.tsbDelete.Text = "Löschen";
      this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbDelete.Click += new EventHandler(this.menDelete_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new Size(6, 38);
      // 
      // tsbRun
      // 
      this.tsbRun.DisplayStyle = global::BChange.Properties.Settings.Default.ToolSymbols;
      this.tsbRun.Image = global::BChange.Properties.Resources.RunHS;
      this.tsbRun.ImageTransparentColor = Color.Magenta;
      this.tsbRun.Name = "tsbRun";
      this.tsbRun.Size = new Size(48, 35);
      this.tsbRun.Text = "Starten";
      this.tsbRun.TextImageRelation = TextImageRelation.ImageAboveText;
      this.tsbRun.Click += new EventHandler(this.menRun_Click);
      // 
      // stsStatus
      // 
      this.stsStatus.Items.AddRange(new WForms.ToolStripItem[] {
            this.tslReady,
            this.tspRun});
      this.stsStatus.Location = new Point(0, 451);
      this.stsStatus.Name = "stsStatus";
      this.stsStatus.Size = new Size(633, 22);
      this.stsStatus.TabIndex = 2;
      // 
      // tslReady
      // 
      this.tslReady.Name = "tslReady";
      this.tslReady.Size = new Size(37, 17);
      this.tslReady.Text = "Bereit";
      // 
      // tspRun
      // 
      this.tspRun.AutoSize = false;
      this.tspRun.Name = "tspRun";
      this.tspRun.Size = new Size(100, 16);
      this.tspRun.Visible = false;
      this.bimInfoMenuStrip.Name = "bimInfoMenuStrip";
      this.bimInfoMenuStrip.Size = new Size(307, 120);
      // 
      // panFiles
      // 
      this.panFiles.Controls.Add(this.btnSaveFile);
      this.panFiles.Controls.Add(this.txtSaveFile);
      this.panFiles.Controls.Add(this.lblSaveFile);
      this.panFiles.Controls.Add(this.btnLoadFile);
      this.panFiles.Controls.Add(this.txtLoadFile);
      this.panFiles.Controls.Add(this.lblLoadFile);
      this.panFiles.Dock = System.Windows.Forms.DockStyle.Top;
      this.panFiles.Location = new System.Drawing.Point(0, 62);
      this.panFiles.Name = "panFiles";
      this.panFiles.Size = new System.Drawing.Size(633, 66);
      this.panFiles.TabIndex = 3;
      // 
      // btnSaveFile
      // 
      this.btnSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveFile.Image = global::BChange.Properties.Resources.SaveFile;
      this.btnSaveFile.Location = new System.Drawing.Point(526, 36);
      this.btnSaveFile.Name = "btnSaveFile";
      this.btnSaveFile.Size = new System.Drawing.Size(95, 23);
      this.btnSaveFile.TabIndex = 5;
      this.btnSaveFile.Text = "Speichern";
      this.btnSaveFile.UseVisualStyleBackColor = true;
      this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
      // 
      // txtSaveFile
      // 
      this.txtSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSaveFile.Location = new System.Drawing.Point(92, 38);
      this.txtSaveFile.Name = "txtSaveFile";
      this.txtSaveFile.Size = new System.Drawing.Size(428, 20);
      this.txtSaveFile.TabIndex = 4;
      // 
      // lblSaveFile
      // 
      this.lblSaveFile.AutoSize = true;
      this.lblSaveFile.Location = new System.Drawing.Point(9, 41);
      this.lblSaveFile.Name = "lblSaveFile";
      this.lblSaveFile.Size = new System.Drawing.Size(77, 13);
      this.lblSaveFile.TabIndex = 3;
      this.lblSaveFile.Text = "Speicher Datei";
      // 
      // btnLoadFile
      // 
      this.btnLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnLoadFile.Image = global::BChange.Properties.Resources.OpenFile;
      this.btnLoadFile.Location = new System.Drawing.Point(526, 7);
      this.btnLoadFile.Name = "btnLoadFile";
      this.btnLoadFile.Size = new System.Drawing.Size(95, 23);
      this.btnLoadFile.TabIndex = 2;
      this.btnLoadFile.Text = "Öffnen";
      this.btnLoadFile.UseVisualStyleBackColor = true;
      this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
      // 
      // txtLoadFile
      // 
      this.txtLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtLoadFile.Location = new System.Drawing.Point(92, 9);
      this.txtLoadFile.Name = "txtLoadFile";
      this.txtLoadFile.Size = new System.Drawing.Size(428, 20);
      this.txtLoadFile.TabIndex = 1;
      // 
      // lblLoadFile
      // 
      this.lblLoadFile.AutoSize = true;
      this.lblLoadFile.Location = new System.Drawing.Point(9, 12);
      this.lblLoadFile.Name = "lblLoadFile";
      this.lblLoadFile.Size = new System.Drawing.Size(59, 13);
      this.lblLoadFile.TabIndex = 0;
      this.lblLoadFile.Text = "Lade Datei";
      // 
      // panParameter
      // 
      this.panParameter.Controls.Add(this.lblFind);
      this.panParameter.Controls.Add(this.lblReplace);
      this.panParameter.Controls.Add(this.txtReplace);
      this.panParameter.Controls.Add(this.lsvParam);
      this.panParameter.Controls.Add(this.panParamLeft);
      this.panParameter.Dock = System.Windows.Forms.DockStyle.Top;
      this.panParameter.Location = new System.Drawing.Point(0, 128);
      this.panParameter.Name = "panParameter";
      this.panParameter.Size = new System.Drawing.Size(633, 193);
      this.panParameter.TabIndex = 4;
      // 
      // lblFind
      // 
      this.lblFind.AutoSize = true;
      this.lblFind.Location = new System.Drawing.Point(9, 32);
      this.lblFind.Name = "lblFind";
      this.lblFind.Size = new System.Drawing.Size(65, 13);
      this.lblFind.TabIndex = 5;
      this.lblFind.Text = "Suche nach";
      // 
      // lblReplace
      // 
      this.lblReplace.AutoSize = true;
      this.lblReplace.Location = new System.Drawing.Point(9, 71);
      this.lblReplace.Name = "lblReplace";
      this.lblReplace.Size = new System.Drawing.Size(72, 13);
      this.lblReplace.TabIndex = 7;
      this.lblReplace.Text = "Ersetze durch";
      // 
      // txtReplace
      // 
      this.txtReplace.Location = new System.Drawing.Point(12, 87);
      this.txtReplace.Name = "txtReplace";
      this.txtReplace.Size = new System.Drawing.Size(159, 20);
      this.txtReplace.TabIndex = 8;
      this.txtReplace.TextChanged += new System.EventHandler(this.txtReplace_TextChanged);
      this.txtReplace.Enter += new System.EventHandler(this.Param_Enter);
      // 
      // lsvParam
      // 
      this.lsvParam.Columns.AddRange(new WForms.ColumnHeader[] {
            this.clhParameter,
            this.clhFind,
            this.clhReplace});
      this.lsvParam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lsvParam.FullRowSelect = true;
      this.lsvParam.HideSelection = false;
      this.lsvParam.Location = new System.Drawing.Point(177, 0);
      this.lsvParam.MultiSelect = false;
      this.lsvParam.Name = "lsvParam";
      this.lsvParam.Size = new System.Drawing.Size(456, 193);
      this.lsvParam.SmallImageList = this.imlParam;
      this.lsvParam.TabIndex = 1;
      this.lsvParam.UseCompatibleStateImageBehavior = false;
      this.lsvParam.View = System.Windows.Forms.View.Details;
      this.lsvParam.Resize += new System.EventHandler(this.lsvParam_Resize);
      this.lsvParam.SelectedIndexChanged += new System.EventHandler(this.lsvParam_SelectedIndexChanged);
      // 
      // clhParameter
      // 
      this.clhParameter.Text = "Parameter";
      this.clhParameter.Width = 61;
      // 
      // clhFind
      // 
      this.clhFind.Text = "Suche nach";
      this.clhFind.Width = 192;
      // 
      // clhReplace
      // 
      this.clhReplace.Text = "Ersetzen durch";
      this.clhReplace.Width = 197;
      // 
      // imlParam
      // 
      this.imlParam.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlParam.ImageStream")));
      this.imlParam.TransparentColor = System.Drawing.Color.Transparent;
      this.imlParam.Images.SetKeyName(0, "KeySensitiv.png");
      this.imlParam.Images.SetKeyName(1, "IgnoreCase.png");
      // 
      // panParamLeft
      // 
      this.panParamLeft.Controls.Add(this.grbUpperLower);
      this.panParamLeft.Controls.Add(this.tlsParam);
      this.panParamLeft.Controls.Add(this.txtFind);
      this.panParamLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.panParamLeft.Location = new System.Drawing.Point(0, 0);
      this.panParamLeft.Name = "panParamLeft";
      this.panParamLeft.Size = new System.Drawing.Size(177, 193);
      this.panParamLeft.TabIndex = 0;
      // 
      // grbUpperLower
      // 
      this.grbUpperLower.Controls.Add(this.rbnIgnore);
      this.grbUpperLower.Controls.Add(this.rbnNotice);
      this.grbUpperLower.Location = new System.Drawing.Point(12, 113);
      this.grbUpperLower.Name = "grbUpperLower";
      this.grbUpperLower.Size = new System.Drawing.Size(159, 67);
      this.grbUpperLower.TabIndex = 7;
      this.grbUpperLower.TabStop = false;
      this.grbUpperLower.Text = "Groß-/Kleinschreibung";
      // 
      // rbnIgnore
      // 
      this.rbnIgnore.AutoSize = true;
      this.rbnIgnore.Location = new System.Drawing.Point(6, 44);
      this.rbnIgnore.Name = "rbnIgnore";
      this.rbnIgnore.Size = new System.Drawing.Size(72, 17);
      this.rbnIgnore.TabIndex = 1;
      this.rbnIgnore.TabStop = true;
      this.rbnIgnore.Text = "Ignorieren";
      this.rbnIgnore.UseVisualStyleBackColor = true;
      this.rbnIgnore.CheckedChanged += new System.EventHandler(this.Radio_Changed);
      // 
      // rbnNotice
      // 
      this.rbnNotice.AutoSize = true;
      this.rbnNotice.Checked = true;
      this.rbnNotice.Location = new System.Drawing.Point(6, 21);
      this.rbnNotice.Name = "rbnNotice";
      this.rbnNotice.Size = new System.Drawing.Size(71, 17);
      this.rbnNotice.TabIndex = 0;
      this.rbnNotice.TabStop = true;
      this.rbnNotice.Text = "Beachten";
      this.rbnNotice.UseVisualStyleBackColor = true;
      this.rbnNotice.CheckedChanged += new System.EventHandler(this.Radio_Changed);
      // 
      // tlsParam
      // 
      this.tlsParam.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tlsParam.Items.AddRange(new WForms.ToolStripItem[] {
            this.tsbCarrigeReturn,
            this.tsbLineFeed,
            this.tsbTabStop,
            this.tsbBackslash,
            this.tssSeparator1,
            this.tsbCharacters,
            this.tssSeparator2,
            this.tsbUp,
            this.tsbDown});
      this.tlsParam.Location = new Point(0, 0);
      this.tlsParam.Name = "tlsParam";
      this.tlsParam.Size = new Size(177, 25);
      this.tlsParam.TabIndex = 0;
      // 
      // tsbCarrigeReturn
      // 
      this.tsbCarrigeReturn.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbCarrigeReturn.Image = global::BChange.Properties.Resources.Return;
      this.tsbCarrigeReturn.ImageTransparentColor = Color.Magenta;
      this.tsbCarrigeReturn.Name = "tsbCarrigeReturn";
      this.tsbCarrigeReturn.Size = new Size(23, 22);
      this.tsbCarrigeReturn.Tag = "\\r";
      this.tsbCarrigeReturn.Text = "Wagenrücklauf";
      this.tsbCarrigeReturn.Click += new EventHandler(this.SpecialSymbol_Click);
      // 
      // tsbLineFeed
      // 
      this.tsbLineFeed.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbLineFeed.Image = global::BChange.Properties.Resources.LineFeed;
      this.tsbLineFeed.ImageTransparentColor = Color.Magenta;
      this.tsbLineFeed.Name = "tsbLineFeed";
      this.tsbLineFeed.Size = new Size(23, 22);
      this.tsbLineFeed.Tag = "\\n";
      this.tsbLineFeed.Text = "Zeilenvorschub";
      this.tsbLineFeed.Click += new EventHandler(this.SpecialSymbol_Click);
      // 
      // tsbTabStop
      // 
      this.tsbTabStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbTabStop.Image = global::BChange.Properties.Resources.Tabulator;
      this.tsbTabStop.ImageTransparentColor = Color.Magenta;
      this.tsbTabStop.Name = "tsbTabStop";
      this.tsbTabStop.Size = new Size(23, 22);
      this.tsbTabStop.Tag = "\\t";
      this.tsbTabStop.Text = "Tabulator";
      this.tsbTabStop.Click += new EventHandler(this.SpecialSymbol_Click);
      // 
      // tsbBackslash
      // 
      this.tsbBackslash.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbBackslash.Image = global::BChange.Properties.Resources.Backslash;
      this.tsbBackslash.ImageTransparentColor = Color.Magenta;
      this.tsbBackslash.Name = "tsbBackslash";
      this.tsbBackslash.Size = new Size(23, 22);
      this.tsbBackslash.Tag = "\\\\";
      this.tsbBackslash.Text = "Umgekehrter Schrägstrich";
      this.tsbBackslash.Click += new EventHandler(this.SpecialSymbol_Click);
      // 
      // tssSeparator1
      // 
      this.tssSeparator1.Name = "tssSeparator1";
      this.tssSeparator1.Size = new Size(6, 25);
      // 
      // tsbCharacters
      // 
      this.tsbCharacters.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbCharacters.Image = global::BChange.Properties.Resources.Symbols;
      this.tsbCharacters.ImageTransparentColor = Color.Magenta;
      this.tsbCharacters.Name = "tsbCharacters";
      this.tsbCharacters.Size = new Size(23, 22);
      this.tsbCharacters.Text = "Sonderzeichen";
      this.tsbCharacters.Click += new EventHandler(this.tsbCharacters_Click);
      // 
      // tssSeparator2
      // 
      this.tssSeparator2.Name = "tssSeparator2";
      this.tssSeparator2.Size = new Size(6, 25);
      // 
      // tsbUp
      // 
      this.tsbUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbUp.Image = global::BChange.Properties.Resources.Up;
      this.tsbUp.ImageTransparentColor = Color.Magenta;
      this.tsbUp.Name = "tsbUp";
      this.tsbUp.Size = new Size(23, 22);
      this.tsbUp.Text = "Nach oben";
      this.tsbUp.Click += new EventHandler(this.tsbUp_Click);
      // 
      // tsbDown
      // 
      this.tsbDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbDown.Image = global::BChange.Properties.Resources.Down;
      this.tsbDown.ImageTransparentColor = Color.Magenta;
      this.tsbDown.Name = "tsbDown";
      this.tsbDown.Size = new Size(23, 22);
      this.tsbDown.Text = "nach unten";
      this.tsbDown.Click += new EventHandler(this.tsbDown_Click);
      // 
      // txtFind
      // 
      this.txtFind.Location = new System.Drawing.Point(12, 48);
      this.txtFind.Name = "txtFind";
      this.txtFind.Size = new System.Drawing.Size(159, 20);
      this.txtFind.TabIndex = 6;
      this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
      this.txtFind.Enter += new System.EventHandler(this.Param_Enter);
      // 
      // ofdOpen
      // 
      this.ofdOpen.DefaultExt = "bch";
      this.ofdOpen.Filter = "BChange Dateien (*.bch)|*.bch|Alle Dateien (*.*)|*.*";
      // 
      // sfdSave
      // 
      this.sfdSave.DefaultExt = "bch";
      this.sfdSave.Filter = "BChange Dateien (*.bch)|*.bch|Alle Dateien (*.*)|*.*";
      // 
      // ofdFile
      // 
      this.ofdFile.Filter = ((string)(resources.GetObject("ofdFile.Filter")));
      // 
      // sfdFile
      // 
      this.sfdFile.Filter = ((string)(resources.GetObject("sfdFile.Filter")));
      // 
      // sfdBatch
      // 
      this.sfdBatch.DefaultExt = "bat";
      this.sfdBatch.Filter = "Stapelverarbeitungsdatein (*.bat)|*.bat|Alle Dateien (*.*)|*.*";
      // 
      // spcFiles
      // 
      this.spcFiles.Dock = System.Windows.Forms.DockStyle.Fill;
      this.spcFiles.Location = new System.Drawing.Point(0, 321);
      this.spcFiles.Name = "spcFiles";
      // 
      // spcFiles.Panel1
      // 
      this.spcFiles.Panel1.BackColor = System.Drawing.SystemColors.Window;
      this.spcFiles.Panel1.Controls.Add(this.rtbInputFile);
      this.spcFiles.Panel1.ForeColor = System.Drawing.SystemColors.WindowText;
      // 
      // spcFiles.Panel2
      // 
      this.spcFiles.Panel2.BackColor = System.Drawing.SystemColors.Window;
      this.spcFiles.Panel2.Controls.Add(this.rtbOutputFile);
      this.spcFiles.Panel2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.spcFiles.Size = new System.Drawing.Size(633, 130);
      this.spcFiles.SplitterDistance = 311;
      this.spcFiles.TabIndex = 5;
      // 
      // rtbInputFile
      // 
      this.rtbInputFile.BackColor = System.Drawing.SystemColors.Window;
      this.rtbInputFile.DetectUrls = false;
      this.rtbInputFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtbInputFile.Location = new System.Drawing.Point(0, 0);
      this.rtbInputFile.Name = "rtbInputFile";
      this.rtbInputFile.ReadOnly = true;
      this.rtbInputFile.Size = new System.Drawing.Size(311, 130);
      this.rtbInputFile.TabIndex = 0;
      this.rtbInputFile.Text = "";
      // 
      // rtbOutputFile
      // 
      this.rtbOutputFile.BackColor = System.Drawing.SystemColors.Window;
      this.rtbOutputFile.DetectUrls = false;
      this.rtbOutputFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtbOutputFile.Location = new System.Drawing.Point(0, 0);
      this.rtbOutputFile.Name = "rtbOutputFile";
      this.rtbOutputFile.ReadOnly = true;
      this.rtbOutputFile.Size = new System.Drawing.Size(318, 130);
      this.rtbOutputFile.TabIndex = 1;
      this.rtbOutputFile.Text = "";
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(149, 6);
      // 
      // BChangeWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(633, 473);
      this.Controls.Add(this.spcFiles);
      this.Controls.Add(this.panParameter);
      this.Controls.Add(this.panFiles);
      this.Controls.Add(this.stsStatus);
      this.Controls.Add(this.tlsTools);
      this.Controls.Add(this.menMain);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menMain;
      this.MinimumSize = new System.Drawing.Size(600, 500);
      this.Name = "frmBChange";
      this.StartPosition = FormStartPosition.WindowsDefaultBounds;
      this.Text = "BChange";
      this.Load += new EventHandler(this.frmBChange_Load);
      this.FormClosing += new FormClosingEventHandler(this.frmBChange_FormClosing);
      this.menMain.ResumeLayout(false);
      this.menMain.PerformLayout();
      this.tlsTools.ResumeLayout(false);
      this.tlsTools.PerformLayout();
      this.stsStatus.ResumeLayout(false);
      this.stsStatus.PerformLayout();
      this.panFiles.ResumeLayout(false);
      this.panFiles.PerformLayout();
      this.panParameter.ResumeLayout(false);
      this.panParameter.PerformLayout();
      this.panParamLeft.ResumeLayout(false);
      this.panParamLeft.PerformLayout();
      this.grbUpperLower.ResumeLayout(false);
      this.grbUpperLower.PerformLayout();
      this.tlsParam.ResumeLayout(false);
      this.tlsParam.PerformLayout();
      this.spcFiles.Panel1.ResumeLayout(false);
      this.spcFiles.Panel2.ResumeLayout(false);
      this.spcFiles.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
