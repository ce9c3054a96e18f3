namespace BChange
{
	partial class OptionsDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
			this.ckbSaveFormRect = new System.Windows.Forms.CheckBox();
			this.grbToolSymbols = new System.Windows.Forms.GroupBox();
			this.rdbWithText = new System.Windows.Forms.RadioButton();
			this.rdbSmallSymbols = new System.Windows.Forms.RadioButton();
			this.ckbLastFolder = new System.Windows.Forms.CheckBox();
			this.grbStandardFolder = new System.Windows.Forms.GroupBox();
			this.btnFolderSearch = new Toolbox.BButton();
			this.txtStandardFolder = new System.Windows.Forms.TextBox();
			this.ckbDelBatch = new System.Windows.Forms.CheckBox();
			this.ckbDelOrigin = new System.Windows.Forms.CheckBox();
			this.btnOK = new Toolbox.BButton();
			this.btnCancel = new Toolbox.BButton();
			this.fbdStandardFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.hlpOptions = new System.Windows.Forms.HelpProvider();
			this.panMain = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panGeneralMain = new System.Windows.Forms.Panel();
			this.lblGeneral = new System.Windows.Forms.Label();
			this.pictGeneral = new System.Windows.Forms.PictureBox();
			this.panLeftSpace = new System.Windows.Forms.Panel();
			this.lblStart = new System.Windows.Forms.Label();
			this.grbToolSymbols.SuspendLayout();
			this.grbStandardFolder.SuspendLayout();
			this.panMain.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panGeneralMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictGeneral)).BeginInit();
			this.SuspendLayout();
			// 
			// ckbSaveFormRect
			// 
			this.ckbSaveFormRect.AutoSize = true;
			this.hlpOptions.SetHelpString(this.ckbSaveFormRect, resources.GetString("ckbSaveFormRect.HelpString"));
			this.ckbSaveFormRect.Location = new System.Drawing.Point(41, 94);
			this.ckbSaveFormRect.Name = "ckbSaveFormRect";
			this.hlpOptions.SetShowHelp(this.ckbSaveFormRect, true);
			this.ckbSaveFormRect.Size = new System.Drawing.Size(314, 17);
			this.ckbSaveFormRect.TabIndex = 1;
			this.ckbSaveFormRect.Text = "&Sichere Position und Größe des Hauptfensters beim beenden";
			this.ckbSaveFormRect.UseVisualStyleBackColor = true;
			this.ckbSaveFormRect.CheckedChanged += new System.EventHandler(this.Items_Changed);
			// 
			// grbToolSymbols
			// 
			this.grbToolSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grbToolSymbols.Controls.Add(this.rdbWithText);
			this.grbToolSymbols.Controls.Add(this.rdbSmallSymbols);
			this.grbToolSymbols.Location = new System.Drawing.Point(28, 117);
			this.grbToolSymbols.Name = "grbToolSymbols";
			this.grbToolSymbols.Padding = new System.Windows.Forms.Padding(9);
			this.grbToolSymbols.Size = new System.Drawing.Size(387, 78);
			this.grbToolSymbols.TabIndex = 0;
			this.grbToolSymbols.TabStop = false;
			this.grbToolSymbols.Text = "Werkzeugleiste";
			// 
			// rdbWithText
			// 
			this.rdbWithText.AutoSize = true;
			this.hlpOptions.SetHelpString(this.rdbWithText, "Wählen Sie diesen Schalter um die Werkzeugleiste mit Symbolen und darunter angezeigtem Text darzustellen.");
			this.rdbWithText.Location = new System.Drawing.Point(13, 49);
			this.rdbWithText.Name = "rdbWithText";
			this.hlpOptions.SetShowHelp(this.rdbWithText, true);
			this.rdbWithText.Size = new System.Drawing.Size(101, 17);
			this.rdbWithText.TabIndex = 1;
			this.rdbWithText.TabStop = true;
			this.rdbWithText.Text = "&Text einblenden";
			this.rdbWithText.UseVisualStyleBackColor = true;
			this.rdbWithText.CheckedChanged += new System.EventHandler(this.Items_Changed);
			// 
			// rdbSmallSymbols
			// 
			this.rdbSmallSymbols.AutoSize = true;
			this.hlpOptions.SetHelpString(this.rdbSmallSymbols, "Wählen Sie diesen Schalter um die Werkzeugleiste mit kleine Symbole ohne Text darzustellen.");
			this.rdbSmallSymbols.Location = new System.Drawing.Point(13, 25);
			this.rdbSmallSymbols.Name = "rdbSmallSymbols";
			this.hlpOptions.SetShowHelp(this.rdbSmallSymbols, true);
			this.rdbSmallSymbols.Size = new System.Drawing.Size(97, 17);
			this.rdbSmallSymbols.TabIndex = 0;
			this.rdbSmallSymbols.TabStop = true;
			this.rdbSmallSymbols.Text = "&Kleine Symbole";
			this.rdbSmallSymbols.UseVisualStyleBackColor = true;
			this.rdbSmallSymbols.CheckedChanged += new System.EventHandler(this.Items_Changed);
			// 
			// ckbLastFolder
			// 
			this.ckbLastFolder.AutoSize = true;
			this.ckbLastFolder.Checked = true;
			this.ckbLastFolder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.hlpOptions.SetHelpString(this.ckbLastFolder, "Wählen Sie diesen Schalter um mit dem Verzeichnis zu arbeiten, in dem Sie die letzte Datei geöffnet oder gespeichert haben.");
			this.ckbLastFolder.Location = new System.Drawing.Point(41, 201);
			this.ckbLastFolder.Name = "ckbLastFolder";
			this.hlpOptions.SetShowHelp(this.ckbLastFolder, true);
			this.ckbLastFolder.Size = new System.Drawing.Size(282, 17);
			this.ckbLastFolder.TabIndex = 2;
			this.ckbLastFolder.Text = "Immer in dem &zuletzt geöffneten Verzeichnis ausführen";
			this.ckbLastFolder.UseVisualStyleBackColor = true;
			this.ckbLastFolder.CheckedChanged += new System.EventHandler(this.ckbLastFolder_CheckedChanged);
			// 
			// grbStandardFolder
			// 
			this.grbStandardFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grbStandardFolder.Controls.Add(this.btnFolderSearch);
			this.grbStandardFolder.Controls.Add(this.txtStandardFolder);
			this.grbStandardFolder.Location = new System.Drawing.Point(29, 224);
			this.grbStandardFolder.Name = "grbStandardFolder";
			this.grbStandardFolder.Padding = new System.Windows.Forms.Padding(9);
			this.grbStandardFolder.Size = new System.Drawing.Size(386, 80);
			this.grbStandardFolder.TabIndex = 1;
			this.grbStandardFolder.TabStop = false;
			this.grbStandardFolder.Text = "Standardverzeichnis festlegen";
			// 
			// btnFolderSearch
			// 
			this.btnFolderSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.hlpOptions.SetHelpString(this.btnFolderSearch, "Suchen Sie nach dem Verzeichnis das als Standard für die zu trennenden Dateien verwendet werden soll.");
			this.btnFolderSearch.Image = global::BChange.Properties.Resources.Find;
			this.btnFolderSearch.Location = new System.Drawing.Point(279, 19);
			this.btnFolderSearch.Name = "btnFolderSearch";
			this.hlpOptions.SetShowHelp(this.btnFolderSearch, true);
			this.btnFolderSearch.Size = new System.Drawing.Size(95, 23);
			this.btnFolderSearch.TabIndex = 1;
			this.btnFolderSearch.Text = "Suchen";
			this.btnFolderSearch.UseVisualStyleBackColor = true;
			this.btnFolderSearch.Click += new System.EventHandler(this.btnFolderSearch_Click);
			// 
			// txtStandardFolder
			// 
			this.txtStandardFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.hlpOptions.SetHelpString(this.txtStandardFolder, resources.GetString("txtStandardFolder.HelpString"));
			this.txtStandardFolder.Location = new System.Drawing.Point(12, 48);
			this.txtStandardFolder.Name = "txtStandardFolder";
			this.hlpOptions.SetShowHelp(this.txtStandardFolder, true);
			this.txtStandardFolder.Size = new System.Drawing.Size(362, 20);
			this.txtStandardFolder.TabIndex = 0;
			this.txtStandardFolder.TextChanged += new System.EventHandler(this.Items_Changed);
			// 
			// ckbDelBatch
			// 
			this.ckbDelBatch.AutoSize = true;
			this.hlpOptions.SetHelpString(this.ckbDelBatch, "Wählen Sie diesen Schalter um beim erzeugen der Batchdatei ein Löschfunktion mit aufzunehmen, mit dem die Batchdatei selbst nach erfolgter Konvertierung gelöscht wird.");
			this.ckbDelBatch.Location = new System.Drawing.Point(41, 413);
			this.ckbDelBatch.Name = "ckbDelBatch";
			this.hlpOptions.SetShowHelp(this.ckbDelBatch, true);
			this.ckbDelBatch.Size = new System.Drawing.Size(115, 17);
			this.ckbDelBatch.TabIndex = 1;
			this.ckbDelBatch.Text = "Lösche &Batchdatei";
			this.ckbDelBatch.UseVisualStyleBackColor = true;
			this.ckbDelBatch.CheckedChanged += new System.EventHandler(this.Items_Changed);
			// 
			// ckbDelOrigin
			// 
			this.ckbDelOrigin.AutoSize = true;
			this.hlpOptions.SetHelpString(this.ckbDelOrigin, "Wählen Sie diesen Schalter um beim erzeugen der Batchdatei ein Löschfunktion mit aufzunehmen, mit dem die Ursprungsdatei nach erfolgter Konvertierung gelöscht wird.");
			this.ckbDelOrigin.Location = new System.Drawing.Point(41, 386);
			this.ckbDelOrigin.Name = "ckbDelOrigin";
			this.hlpOptions.SetShowHelp(this.ckbDelOrigin, true);
			this.ckbDelOrigin.Size = new System.Drawing.Size(135, 17);
			this.ckbDelOrigin.TabIndex = 0;
			this.ckbDelOrigin.Text = "Lösche &Ursprungsdatei";
			this.ckbDelOrigin.UseVisualStyleBackColor = true;
			this.ckbDelOrigin.CheckedChanged += new System.EventHandler(this.Items_Changed);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.hlpOptions.SetHelpString(this.btnOK, "Schließt das Dialogfeld und speichert alle vorgenommenen Änderungen.");
			this.btnOK.Image = global::BChange.Properties.Resources.OK;
			this.btnOK.Location = new System.Drawing.Point(268, 462);
			this.btnOK.Name = "btnOK";
			this.hlpOptions.SetShowHelp(this.btnOK, true);
			this.btnOK.Size = new System.Drawing.Size(95, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.hlpOptions.SetHelpString(this.btnCancel, "Schließt das Dialogfeld, ohne die vorgenommenen Änderungen zu speichern.");
			this.btnCancel.Image = global::BChange.Properties.Resources.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(369, 462);
			this.btnCancel.Name = "btnCancel";
			this.hlpOptions.SetShowHelp(this.btnCancel, true);
			this.btnCancel.Size = new System.Drawing.Size(95, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Beenden";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// fbdStandardFolder
			// 
			this.fbdStandardFolder.Description = "Wählen Sie ein Standardverzeichnis aus:";
			// 
			// panMain
			// 
			this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panMain.BackColor = System.Drawing.SystemColors.Window;
			this.panMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panMain.Controls.Add(this.ckbDelBatch);
			this.panMain.Controls.Add(this.ckbLastFolder);
			this.panMain.Controls.Add(this.ckbDelOrigin);
			this.panMain.Controls.Add(this.grbStandardFolder);
			this.panMain.Controls.Add(this.ckbSaveFormRect);
			this.panMain.Controls.Add(this.panel1);
			this.panMain.Controls.Add(this.grbToolSymbols);
			this.panMain.Controls.Add(this.label2);
			this.panMain.Controls.Add(this.panGeneralMain);
			this.panMain.Controls.Add(this.lblStart);
			this.panMain.Location = new System.Drawing.Point(12, 12);
			this.panMain.Name = "panMain";
			this.hlpOptions.SetShowHelp(this.panMain, true);
			this.panMain.Size = new System.Drawing.Size(452, 444);
			this.panMain.TabIndex = 28;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(18, 310);
			this.panel1.Name = "panel1";
			this.hlpOptions.SetShowHelp(this.panel1, true);
			this.panel1.Size = new System.Drawing.Size(413, 32);
			this.panel1.TabIndex = 28;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(42, 0);
			this.label1.Name = "label1";
			this.hlpOptions.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(371, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Stapelverarbeitungseinstellungen";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(10, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.hlpOptions.SetShowHelp(this.pictureBox1, true);
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.hlpOptions.SetShowHelp(this.panel2, true);
			this.panel2.Size = new System.Drawing.Size(10, 32);
			this.panel2.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(18, 354);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.label2.Name = "label2";
			this.hlpOptions.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(413, 20);
			this.label2.TabIndex = 29;
			this.label2.Text = "Stapelverarbeitung einstellen";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panGeneralMain
			// 
			this.panGeneralMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panGeneralMain.Controls.Add(this.lblGeneral);
			this.panGeneralMain.Controls.Add(this.pictGeneral);
			this.panGeneralMain.Controls.Add(this.panLeftSpace);
			this.panGeneralMain.Location = new System.Drawing.Point(18, 18);
			this.panGeneralMain.Name = "panGeneralMain";
			this.hlpOptions.SetShowHelp(this.panGeneralMain, true);
			this.panGeneralMain.Size = new System.Drawing.Size(413, 32);
			this.panGeneralMain.TabIndex = 3;
			// 
			// lblGeneral
			// 
			this.lblGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblGeneral.Location = new System.Drawing.Point(42, 0);
			this.lblGeneral.Name = "lblGeneral";
			this.hlpOptions.SetShowHelp(this.lblGeneral, true);
			this.lblGeneral.Size = new System.Drawing.Size(371, 32);
			this.lblGeneral.TabIndex = 1;
			this.lblGeneral.Text = "Allgemenine Einstellungen";
			this.lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictGeneral
			// 
			this.pictGeneral.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictGeneral.ErrorImage = null;
			this.pictGeneral.Image = ((System.Drawing.Image)(resources.GetObject("pictGeneral.Image")));
			this.pictGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictGeneral.InitialImage = null;
			this.pictGeneral.Location = new System.Drawing.Point(10, 0);
			this.pictGeneral.Name = "pictGeneral";
			this.hlpOptions.SetShowHelp(this.pictGeneral, true);
			this.pictGeneral.Size = new System.Drawing.Size(32, 32);
			this.pictGeneral.TabIndex = 1;
			this.pictGeneral.TabStop = false;
			// 
			// panLeftSpace
			// 
			this.panLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
			this.panLeftSpace.Location = new System.Drawing.Point(0, 0);
			this.panLeftSpace.Name = "panLeftSpace";
			this.hlpOptions.SetShowHelp(this.panLeftSpace, true);
			this.panLeftSpace.Size = new System.Drawing.Size(10, 32);
			this.panLeftSpace.TabIndex = 0;
			// 
			// lblStart
			// 
			this.lblStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblStart.BackColor = System.Drawing.SystemColors.Control;
			this.lblStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStart.Location = new System.Drawing.Point(18, 62);
			this.lblStart.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.lblStart.Name = "lblStart";
			this.hlpOptions.SetShowHelp(this.lblStart, true);
			this.lblStart.Size = new System.Drawing.Size(413, 20);
			this.lblStart.TabIndex = 4;
			this.lblStart.Text = "Start Einstellungen";
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(476, 497);
			this.Controls.Add(this.panMain);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Optionen";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.grbToolSymbols.ResumeLayout(false);
			this.grbToolSymbols.PerformLayout();
			this.grbStandardFolder.ResumeLayout(false);
			this.grbStandardFolder.PerformLayout();
			this.panMain.ResumeLayout(false);
			this.panMain.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panGeneralMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictGeneral)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Toolbox.BButton btnOK;
		private Toolbox.BButton btnCancel;
		private System.Windows.Forms.CheckBox ckbSaveFormRect;
		private System.Windows.Forms.GroupBox grbToolSymbols;
		private System.Windows.Forms.RadioButton rdbWithText;
		private System.Windows.Forms.RadioButton rdbSmallSymbols;
		private System.Windows.Forms.CheckBox ckbLastFolder;
		private System.Windows.Forms.GroupBox grbStandardFolder;
		private Toolbox.BButton btnFolderSearch;
		private System.Windows.Forms.TextBox txtStandardFolder;
		private System.Windows.Forms.CheckBox ckbDelBatch;
		private System.Windows.Forms.CheckBox ckbDelOrigin;
		private System.Windows.Forms.FolderBrowserDialog fbdStandardFolder;
		private System.Windows.Forms.HelpProvider hlpOptions;
		private System.Windows.Forms.Panel panMain;
		private System.Windows.Forms.Panel panGeneralMain;
		private System.Windows.Forms.Label lblGeneral;
		private System.Windows.Forms.PictureBox pictGeneral;
		private System.Windows.Forms.Panel panLeftSpace;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
	}
}
