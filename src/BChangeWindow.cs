using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Toolbox;

namespace BChange {
  public partial class BChangeWindow : Form {
    //*****************************************************************
    //**  Initialisieren
    //*****************************************************************
    #region Initialisieren

    public BChangeWindow() {
      InitializeComponent();
    } // BChangeWindow()
    #endregion // Initialisieren

    //*****************************************************************
    //**  Ereignisse
    //*****************************************************************
    #region Ereignisse

    private void frmBChange_Load(object sender, EventArgs e) {
      // Hauptfenster
      FN.MainForm = this;

      BInfo.Info.AddUBSItems(menMain);

      // Anzeige morifizieren
      if(Properties.Settings.Default.SaveFormRect) { this.Bounds = Properties.Settings.Default.FormRect; }

      // Menü einstellen
      FN.SetMenu();
    } // frmBChange_Load(object, EventArgs) - 
    #endregion // Ereignisse

    private void frmBChange_FormClosing(object sender, FormClosingEventArgs e) {
      // Closing goes ahead only when SaveFirst agrees; otherwise the close is cancelled and the
      // window bounds and settings are not stored.
      if(FN.SaveFirst()) {
        if(Properties.Settings.Default.SaveFormRect) { Properties.Settings.Default.FormRect = this.Bounds; }
        Properties.Settings.Default.Save();
      } else if(e != null) { e.Cancel = true; }

    } // frmBChange_FormClosing(object, FormClosingEventArgs) - 

    #region Menüereignisse
    private void lsvParam_Resize(object sender, EventArgs e) {
      // The two text columns share whatever width is left after the fixed first column, split
      // evenly. Example: client width 456 and first column 61 give (456 - 61) / 2 = 197 for each.
      clhReplace.Width = clhFind.Width = (lsvParam.ClientSize.Width - clhParameter.Width) / 2;
    } // lsvParam_Resize(object, EventArgs) - 

    private void menNew_Click(object sender, EventArgs e) {
      if(FN.SaveFirst()) {
        txtFind.Text = "";
        txtReplace.Text = "";
        lsvParam.Items.Clear();
        FN.SetFileName(null);
        FN.SetMenu();
        FN.Run();
      } // if(FN.SaveFirst()) 
    } // menNew_Click(object, EventArgs) 

    private void menOpen_Click(object sender, EventArgs e) {
      // Each step runs only if the one before succeeded: SaveFirst agrees, a file is chosen, then
      // the list loads without failure.
      if(FN.SaveFirst() && ofdOpen.ShowDialog(this) == DialogResult.OK && FN.Load(lsvParam, ofdOpen.FileName)) {
        FN.SetMenu();
        FN.Run();
      } // if(FN.SaveFirst()) 
    } // menOpen_Click(object, EventArgs) 

    private void menSave_Click(object sender, EventArgs e) {
      if(FN.CheckLineEmpty() && FN.Save(null))
        FN.SetMenu();
    } // menSave_Click(object, EventArgs) -

    private void menSaveAs_Click(object sender, EventArgs e) {
      if(FN.CheckLineEmpty()) {
        sfdSave.FileName = FN.CurrentFileName;
        if(sfdSave.ShowDialog(this) == DialogResult.OK && FN.Save(sfdSave.FileName))
          FN.SetMenu();
      } // if(FN.CheckLineEmpty())
    } // menSaveAs_Click(object, EventArgs) - 

    private void menExit_Click(object sender, EventArgs e) {
      Close();
    } // menExit_Click(object, EventArgs) - 

    private void menNewSequence_Click(object sender, EventArgs e) {
      // Neuen Eintrag in Folge einsetzen
      ListViewItem lviItem = lsvParam.Items.Add(new ListViewItem(new string[]{ "", "", "" }, 0));
      lviItem.Selected = true;
      lviItem.Focused = true;
      lsvParam.FocusedItem = lviItem;
      // Called by hand so the edit boxes and radio buttons load the new empty row, as they would
      // after a user selection.
      lsvParam_SelectedIndexChanged(sender, e);
      FN.SetModified();
    } // menNewSequence_Click(object, EventArgs) - 

    private void menDelete_Click(object sender, EventArgs e) {
      // Abbruch wenn keine Parameterzeilen
      if(lsvParam.Items.Count == 0 || lsvParam.SelectedIndices.Count == 0) return;

      // Cancel, or closing the question, skips the delete.
      if(MessageBox.Show(this, Properties.Resources.MsgLineDelete, Properties.Resources.MsgDelete, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
        // The focused item is removed, not the selected one; with MultiSelect off these are
        // expected to be the same row.
        lsvParam.FocusedItem.Remove();
        FN.SetModified();
        FN.Run();
      } // if(MessageBox.Show(this, Properties.Resources.MsgLineDelete, Properties.Resources.MsgDelete, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) 
    } // menDelete_Click(object, EventArgs) - 

    private void menRun_Click(object sender, EventArgs e) {
      // Operation
      if(FN.Run(txtLoadFile.Text, txtSaveFile.Text))
        MessageBox.Show(this, String.Format(Properties.Resources.MsgFileCreated, txtSaveFile.Text), "BChange", MessageBoxButtons.OK, MessageBoxIcon.Information);
    } // menRun_Click(object, EventArgs) - 

    private void menCreateBatch_Click(object sender, EventArgs e) {
      // Abbruch, wenn keine Dateien angegeben wurden
      if(txtLoadFile.TextLength == 0 || txtSaveFile.TextLength == 0 || FN.IsCurrentFileNameEmpty) return;
      if(sfdBatch.ShowDialog(this) != DialogResult.OK) return;

      FN.CreateBatch(sfdBatch.FileName);
    } // menCreateBatch_Click(object, EventArgs) - 

    private void menOptions_Click(object sender, EventArgs e) {
      // Optionszustand
      ToolStripItemDisplayStyle sym = Properties.Settings.Default.ToolSymbols;

      OptionsDialog dlg = new OptionsDialog();
      if(dlg.ShowDialog(this) == DialogResult.OK) {
        // Symbole in der Toolbox
        if(sym != Properties.Settings.Default.ToolSymbols) {
          // Only buttons on the main toolbar get the new display style; the parameter toolbar
          // keeps its image-only buttons.
          foreach(ToolStripItem itm in tlsTools.Items) {
            if(itm is ToolStripButton) {
              itm.DisplayStyle = Properties.Settings.Default.ToolSymbols;
            } // if(itm is ToolButton)
          } // foreach(ToolStripItem itm in tlsTools.Items)
        } // if(sym != Properties.Settings.Default.ToolSymbols)
      } // if(dlg.ShowDialog(this) == DialogResult.OK)
    } // menOptions_Click(object, EventArgs) - 

    private void menHelpindex_Click(object sender, EventArgs e) {
      // The help file is expected next to the program with the same name and a .chm extension.
      Help.ShowHelp(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
    } // menHelpindex_Click(object, EventArgs) - 
    
    #endregion // Menüereignisse

    #region Toolboxereignisse
    private void SpecialSymbol_Click(object sender, EventArgs e) {
      System.Windows.Forms.TextBox txt = FN.SelectedTextBox;
      if(txt != null) {
        // The button's Tag holds the escape text that is typed in, so the backslash button inserts
        // two backslash characters.
        txt.SelectedText = Convert.ToString(((ToolStripButton)sender).Tag);
        FN.SetModified();
      } // if(txt != null)
    } // SpecialSymbol_Click(object, EventArgs) - 

    private void tsbCharacters_Click(object sender, EventArgs e) {
      // Das Feld wird vor dem Dialog bestimmt; unter Mono kehrt der Fokus erst nach ShowDialog zurück.
      System.Windows.Forms.TextBox txt = FN.SelectedTextBox;
      CharMapDialog dlg = new CharMapDialog();
      if(dlg.ShowDialog(this) != DialogResult.OK) return;
 
      if(txt != null) {
        txt.SelectedText = dlg.txtSelection.Text;
        FN.SetModified();
      } // if(txt != null)
    } // tsbCharacters_Click(object, EventArgs) - 

    private void tsbUp_Click(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count == 0) return;

      ListViewItem oldItem = lsvParam.FocusedItem;

      // Abbruch, wenn kein Element ist selectiert, oder das erste Element in der Liste ausgewählt ist
      if(oldItem == null || oldItem.Index == 0) return;

      // Ein Element weiter oben wieder darstellen
      ListViewItem newItem = new ListViewItem(new string[]{ "", oldItem.SubItems[1].Text, oldItem.SubItems[2].Text }, oldItem.ImageIndex);
      // The copy is inserted before the old item, one slot higher; removing the old item
      // afterwards leaves the new one there. The first subitem is written as empty, and only text
      // and image index are carried over, so anything else on the item is lost.
      lsvParam.Items.Insert(oldItem.Index - 1, newItem);

      // Altes Element entfernen
      oldItem.Remove();

      // Erst fokussieren, dann markieren: lsvParam_SelectedIndexChanged lädt das fokussierte Element.
      newItem.Focused = true;
      lsvParam.FocusedItem = newItem;
      newItem.Selected = true;
      FN.SetModified();
    } // tsbUp_Click(object, EventArgs) - 

    private void tsbDown_Click(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count == 0) return;

      ListViewItem oldItem = lsvParam.FocusedItem;

      // Abbruch, wenn kein Element ist markiert, oder das letzte Element in der Liste markiert ist
      if(oldItem == null || oldItem.Index == oldItem.ListView.Items.Count - 1) return;

      // Ein Element weiter unten wieder hineinsetzen
      ListViewItem newItem = new ListViewItem(new string[]{ "", oldItem.SubItems[1].Text, oldItem.SubItems[2].Text }, oldItem.ImageIndex);
      // The copy is inserted after the lower neighbour, two slots down; once the old item is
      // removed, the copy stands where the neighbour was and the neighbour one slot higher.
      lsvParam.Items.Insert(oldItem.Index + 2, newItem);

      // Altes Element entfernen
      oldItem.Remove();

      // Erst fokussieren, dann markieren: lsvParam_SelectedIndexChanged lädt das fokussierte Element.
      newItem.Focused = true;
      lsvParam.FocusedItem = newItem;
      newItem.Selected = true;
      FN.SetModified();
    } // tsbDown_Click(object, EventArgs) - 

    private void txtFind_TextChanged(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count != 0) {
        ListViewItem lvi = lsvParam.FocusedItem;
        if(lvi != null && lvi.SubItems[1].Text != txtFind.Text) {
          lvi.SubItems[1].Text = txtFind.Text;
          FN.SetModified();
          FN.Run();
        }
      } // if(lsvParam.SelectedIndices.Count != 0) 
    } // txtFind_TextChanged(object, EventArgs) - 

    private void txtReplace_TextChanged(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count != 0) {
        ListViewItem lvi = lsvParam.FocusedItem;
        if(lvi != null && lvi.SubItems[2].Text != txtReplace.Text) {
          lvi.SubItems[2].Text = txtReplace.Text;
          FN.SetModified();
          FN.Run();
        }
      } // if(lsvParam.SelectedIndices.Count != 0) 
    } // txtReplace_TextChanged(object, EventArgs)

    private void Param_Enter(object sender, System.EventArgs e) {
      // Mono löst Enter aus, bevor das Feld den Fokus hat; das Menü wird erst danach eingestellt.
      BeginInvoke(new MethodInvoker(FN.SetMenu));
    } // Param_Enter(object, EventArgs) - 

    private void Radio_Changed(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count != 0) {
        ListViewItem lvi = lsvParam.FocusedItem;
        if(lvi != null && lvi.ImageIndex != (rbnNotice.Checked ? 0 : 1)) {
          // Image index 0 marks a case-sensitive row and 1 a case-insensitive one; the list view's
          // image list keys these two pictures in that order.
          lvi.ImageIndex = rbnNotice.Checked ? 0 : 1;
          FN.SetModified();
          FN.Run();
        }
      } // if(lsvParam.SelectedIndices.Count != 0) 
    } // Radio_Changed(object, EventArgs)
    #endregion // Toolboxereignisse

    #region LSV-Ereignisse
    private void lsvParam_SelectedIndexChanged(object sender, EventArgs e) {
      if(lsvParam.SelectedIndices.Count != 0) {
        ListViewItem lvi = lsvParam.FocusedItem;
        if(lvi != null) {
          // Both radio buttons are set from the image index; each change raises Radio_Changed,
          // which finds the row unchanged and leaves the list unmodified.
          rbnNotice.Checked = lvi.ImageIndex == 0;
          rbnIgnore.Checked = lvi.ImageIndex == 1;
          // Setting these texts raises the TextChanged handlers, which find the row's own texts and
          // change nothing.
          txtFind.Text = lvi.SubItems[1].Text;
          txtReplace.Text = lvi.SubItems[2].Text;
          FN.SetMenu();
        }
      } // if(lsvParam.SelectedIndices.Count != 0)
    } // lsvParam_SelectedIndexChanged(object, EventArgs) - 
    #endregion // LSV-Ereignisse

    #region DateiErgignisse

    private void btnLoadFile_Click(object sender, EventArgs e) {
      // Ordner ermitteln
      string path = txtLoadFile.Text.Trim(); if(path != "") { ofdFile.InitialDirectory = Path.GetDirectoryName(path); }
      else {
        path = txtSaveFile.Text.Trim(); if(path != "") { ofdFile.InitialDirectory = Path.GetDirectoryName(path); }
        else if(Properties.Settings.Default.LastFolder) { ofdFile.InitialDirectory = Properties.Settings.Default.StandardFolder; }
      } // if(path != "")
      if(ofdFile.ShowDialog(this) != DialogResult.OK) return;

      // The path is shown even if reading fails below, so the box can name a file that was never
      // loaded.
      txtLoadFile.Text = ofdFile.FileName;
      try {
        rtbInputFile.Text = File.ReadAllText(ofdFile.FileName);

        FN.SetMenu();
        FN.Run();
      } catch(Exception exp) {
        MsgBox.Error(this, exp.Message);
      }
    } // btnLoadFile_Click(object, EventArgs) - 

    private void btnSaveFile_Click(object sender, EventArgs e) {
      // Ordner ermitteln
      string path = txtSaveFile.Text.Trim();
      // The folder of the output file is preferred, with the input file's folder as fallback.
      if(path != "") { sfdFile.InitialDirectory = Path.GetDirectoryName(path); }
      else {
        path = txtLoadFile.Text.Trim();
        if(path != "") { sfdFile.InitialDirectory = Path.GetDirectoryName(path); }
        else if(Properties.Settings.Default.LastFolder) { sfdFile.InitialDirectory = Properties.Settings.Default.StandardFolder; }
      }

      if(sfdFile.ShowDialog(this) != DialogResult.OK) return;

      txtSaveFile.Text = sfdFile.FileName;
      FN.SetMenu();
    } // btnSaveFile_Click(object, EventArgs) - 
    
    #endregion

  } // public class BChangeWindow : Form
} // namespace BChange
