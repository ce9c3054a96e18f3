/*
 * Static hub for the editor window: it holds the current rule file name, the dirty flag and the
 * list of search-and-replace rules that every run works from. Rules travel as lines of the form
 * "image|find|replace", loaded either into the window's list view or straight into the rule list,
 * and saved back from the list view. An interactive run first rebuilds the rules from the list
 * view. A run without the window needs Load(fileName) to fill the rules before Run(inputFile,
 * outputFile) is called. Menu and toolbar states are recomputed by SetMenu from the dirty flag,
 * the selection and the two path boxes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Toolbox;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using BChange.Properties;

namespace BChange
{
  static class FN
  {
    #region Static attributes
    #region Attribute, welche die globalen Klassen und Handles beinhalten
    private static BLog _log = null;
    private static BChangeWindow _mainForm = null;
    #endregion

    #region Die Attribute für dieses Programmm
    /// <summary>
    /// Kept as null rather than empty, so IsCurrentFileNameEmpty is the one test for an unnamed
    /// project.
    /// </summary>
    private static string _currentFileName = null;
    /// <summary>
    /// Filled either by the file-only Load overload or by GetParams. Every run applies these rules
    /// in order.
    /// </summary>
    private static List<ParamItem> _params = new List<ParamItem>();
    /// <summary>
    /// Cleared only after a successful load into the list view or a successful save.
    /// </summary>
    private static bool _isModified = false;




    internal static BLog Log { get { return _log; } }
    internal static BChangeWindow MainForm { get { return _mainForm; } set { _mainForm = value; } }
    #endregion
    #endregion

    #region Properties
    /// <summary>
    /// Liefert true wenn kein Filename angegeben ist.
    /// </summary>
    static internal bool IsCurrentFileNameEmpty { get {return string.IsNullOrEmpty(_currentFileName); } }

    /// <summary>
    /// Der (relative) Dateiname des aktullen Projekts.
    /// </summary>
    static internal string CurrentFileName 
    { 
      get 
      {
        // An unnamed project reports a placeholder made from the unknown text plus ".bch". This is
        // also what the save dialog proposes.
        if(IsCurrentFileNameEmpty)
          return string.Format("{0}.bch", Resources.TxtUnknown);
        return _currentFileName; 
      } 
      // An empty string is stored as null, so "" and null both count as no name.
      set { _currentFileName = string.IsNullOrEmpty(value)?null:value; } 
    }

    /// <summary>
    /// Der Datei ohne Pfadangabe und ohne Exntension.
    /// </summary>
    static internal string CurrentFileNameWithoutExtension 
    {
      get 
      {
        if (IsCurrentFileNameEmpty)
          return Resources.TxtUnknown;
        return Path.GetFileNameWithoutExtension(_currentFileName); 
      } 
    }

    /// <summary>
    /// Liefert die TextBox, in der der Focus liegt.
    /// </summary>
    static internal TextBox SelectedTextBox 
    { 
      get
      {
        // Returns null when neither the find box nor the replace box has focus, so callers must
        // test for null.
        if(MainForm.txtFind.Focused)
          return MainForm.txtFind;
        if(MainForm.txtReplace.Focused)
          return MainForm.txtReplace;
        return null;
      }
    }
    #endregion

    #region Constructor
    static FN()
    {
      // The log sits beside the executable under the same name with ".log", e.g. BChange.exe gives
      // BChange.log.
      _log = new BLog(Path.ChangeExtension(Application.ExecutablePath, ".log"));
    }
    #endregion

    static internal void SetModified()
    {
      if (!_isModified)
        _isModified = true;
      // The menus are refreshed even when the flag was already set, because the selection may have
      // changed since.
      SetMenu();
    }

    /// <summary>
    /// Laden einer Datei.
    /// </summary>
    /// <param name="fileName">Der Dateiname.</param>
    /// <returns>True wenn alles Ok ist.</returns>
    static internal bool Load(string fileName)
    {
      // With no list view the lines go only into the rule list, and the window title and dirty
      // flag stay as they are.
      return Load(null, fileName);
    }

    /// <summary>
    /// Laden einer Datei.
    /// </summary>
    /// <param name="fileName">Der Dateiname.</param>
    /// <returns>True wenn alles Ok ist.</returns>
    static internal bool Load(ListView items, string fileName)
    {
      try
      {
        string[] Records = File.ReadAllLines(fileName);
        // Cleared on both paths. Loading into the list view therefore leaves no rules until
        // GetParams runs.
        _params.Clear();

        if (items != null)
          items.Items.Clear();

        foreach (string Line in Records)
        {
          // Line parsing is left to ParamItem. A line without exactly two '|' yields a rule with
          // null texts.
          ParamItem item = new ParamItem(Line);

          if (items == null)
            _params.Add(item);
          else
          {
            // Texts are shown in escaped form through GetFind/GetReplace. Image 0 marks a
            // case-sensitive rule and 1 an insensitive one, which Save writes back as the first
            // field.
            items.Items.Add(new ListViewItem(
              new string[] { null, item.GetFind(), item.GetReplace() },
              item.CaseSensitive ? 0 : 1));
          }

        }

        if (items != null)
        {
          SetFileName(fileName);
          _isModified = false;
        }

        return true;
      }
      catch (Exception Err)
      {
        // A failed read is reported and yields false. The earlier contents may already have been
        // cleared by then.
        MessageBox.Show(_mainForm, Err.Message);
      }
      return false;
    }

    /// <summary>
    /// Speichern der AKtuellen Datei.
    /// </summary>
    /// <param name="fileName">Der neue Dateiname für die aktullen Daten.</param>
    /// <returns>True wenn alles Ok ist.</returns>
    static internal bool Save(string fileName)
    {

      // A null name means plain "Save": the current name is used, or for an unnamed project the
      // dialog asks for one, and Cancel returns false with nothing written.
      if (string.IsNullOrEmpty(fileName))
      {
        if (IsCurrentFileNameEmpty)
        {
          MainForm.sfdSave.FileName = CurrentFileName;
          if (MainForm.sfdSave.ShowDialog(MainForm) != DialogResult.OK)
            return false;
          fileName = MainForm.sfdSave.FileName;
        }
        else
          fileName = _currentFileName;
      }

      try
      {
        // An empty list writes an empty file.
        using (StreamWriter file = new StreamWriter(fileName))
          foreach (ListViewItem Item in MainForm.lsvParam.Items)
            file.WriteLine("{0}|{1}|{2}", Item.ImageIndex, Item.SubItems[1].Text, Item.SubItems[2].Text);

        // The name and dirty flag change only after the whole file was written. An exception skips
        // this step.
        SetFileName(fileName);
        _isModified = false;
        return true;
      }
      catch (Exception Err)
      {
        MessageBox.Show(_mainForm, Err.Message);
      }
      return false;
    }




    /// <summary>
    /// Prüft ob das Suchmuster Leer ist.
    /// </summary>
    static internal bool CheckLineEmpty()
    {
      for (int i = 0; i < MainForm.lsvParam.Items.Count; i++)
      {
        // Only the find column counts. An empty replacement is allowed.
        if (MainForm.lsvParam.Items[i].SubItems[1].Text == "")
        {
          // The message names the row as the list shows it, counted from 1. Answering No stops the
          // scan and returns true; answering Yes returns false at once.
          if (MessageBox.Show(
             MainForm,
             string.Format(Resources.MsgLineEmpty, i + 1),
             "BChange",
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Warning,
             MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            break;
          return false;
        }
      }
      return true;
    }

    static internal void SetMenu()
    {
      // Index comes from the focused item, which is assumed to be the selected row.
      Boolean IsSelected = MainForm.lsvParam.SelectedIndices.Count != 0;
      int Count = MainForm.lsvParam.Items.Count;
      int Index = IsSelected ? MainForm.lsvParam.FocusedItem.Index : -1;
      bool CanRun = MainForm.txtLoadFile.TextLength != 0
                 && MainForm.txtSaveFile.TextLength != 0;
      bool CanInsert = MainForm.txtFind.Focused
                    || MainForm.txtReplace.Focused;

      // New, Save and Save As are only offered while there are unsaved changes.
      MainForm.menNew.Enabled         = _isModified;
      MainForm.tsbNew.Enabled         = _isModified;
      MainForm.menSave.Enabled        = _isModified;
      MainForm.tsbSave.Enabled        = _isModified;
      MainForm.menSaveAs.Enabled      = _isModified;
      MainForm.menDelete.Enabled      = IsSelected;
      MainForm.tsbDelete.Enabled      = IsSelected;
      // Running needs both the input and output paths filled in and at least one rule row.
      MainForm.menRun.Enabled         = CanRun && Count != 0;
      MainForm.tsbRun.Enabled         = CanRun && Count != 0;
      MainForm.menCreateBatch.Enabled = CanRun && Count != 0;
      MainForm.tsbCarrigeReturn.Enabled = IsSelected ? CanInsert : false;
      MainForm.tsbLineFeed.Enabled      = IsSelected ? CanInsert : false;
      MainForm.tsbTabStop.Enabled       = IsSelected ? CanInsert : false;
      MainForm.tsbBackslash.Enabled     = IsSelected ? CanInsert : false;
      MainForm.tsbCharacters.Enabled    = IsSelected ? CanInsert : false;
      // Up and Down stop at the list ends. With 3 rows and row 2 focused, Up is on and Down is
      // off, since 2 < 3 - 1 fails.
      MainForm.tsbUp.Enabled            = IsSelected && Index > 0;
      MainForm.tsbDown.Enabled          = IsSelected && Index < Count - 1;
      MainForm.lblFind.Enabled          = IsSelected;
      MainForm.txtFind.Enabled          = IsSelected;
      MainForm.lblReplace.Enabled       = IsSelected;
      MainForm.txtReplace.Enabled       = IsSelected;
      MainForm.grbUpperLower.Enabled    = IsSelected;
    }

    /// <summary>
    /// Setzt Dateinamen
    /// </summary>
    /// <param name="fileName"></param>
    static internal void SetFileName(string fileName)
    {
      CurrentFileName = fileName;
      SetFileName();
    }
    /// <summary>
    /// Aktualisiert die Anzeige des Dateinmanes
    /// </summary>
    static internal void SetFileName()
    {
      // Guarded so the name can be set before the window exists.
      if (_mainForm != null)
        _mainForm.Text = string.Format("BChange - {0}", CurrentFileNameWithoutExtension);
    }

    static internal bool SaveFirst()
    {
      bool Result = true;

      if (_isModified)
      {
        // Yes saves first, No goes on without saving (Result stays true), and Cancel stops. A true
        // result means the caller may go ahead.
        switch (MessageBox.Show(_mainForm, 
                                    string.Format(Resources.MsgSaveFirst, CurrentFileNameWithoutExtension),
                                    "BChange", 
                                    MessageBoxButtons.YesNoCancel, 
                                    MessageBoxIcon.Warning))
        {
          case DialogResult.Yes:
            // Declining at the empty-row warning cancels as well, so nothing is saved.
            if (!CheckLineEmpty())
            {
              Result = false;
              break;
            }

            if (!Save(null))
              Result = false;
            break;

          case DialogResult.Cancel:
            Result = false;
            break;
        }
      }
      return Result;
    }

    /// <summary>
    /// Übernehme alle Parameter aus der Listbox.
    /// </summary>
    static internal bool GetParams()
    {
      // The rules are rebuilt from the list each time, so an empty list leaves no rules.
      _params.Clear();
      if (MainForm.lsvParam.Items.Count != 0)
      {
        foreach (ListViewItem Item in MainForm.lsvParam.Items)
          _params.Add(new ParamItem(Item));
        return true;
      }
      // False tells callers that the list held no rules.
      return false;
    }

    /// <summary>
    /// Auführung der Ersetzungsaktion.
    /// </summary>
    static internal void Run()
    {
      GetParams();
      MainForm.Cursor = Cursors.WaitCursor;
      MainForm.tslReady.Visible = false;
      MainForm.tspRun.Visible = true;
      // The bar fills the status strip except the size grip and 8 pixels. Its maximum is the rule
      // count.
      MainForm.tspRun.Width = MainForm.stsStatus.Width - MainForm.stsStatus.SizeGripBounds.Width - 8;
      MainForm.tspRun.Maximum = _params.Count;
      MainForm.tspRun.Value = 0;
      // Lets the window repaint the wait cursor and progress bar before the blocking replace loop
      // starts.
      Application.DoEvents();

      try
      {
        MainForm.rtbOutputFile.Text = Run(MainForm.rtbInputFile.Text);
      }
      catch (Exception Err)
      {
        MsgBox.Error(MainForm, Err.Message);
      }

      MainForm.tslReady.Visible = true;
      MainForm.tspRun.Visible = false;
      MainForm.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Ersetzt alle Suchparameter.
    /// </summary>
    /// <param name="inputFile">Dateiname der zu lesenden Datei.</param>
    /// <param name="outputFile">Dateiname der zu schreibenden Datei.</param>
    /// <returns>True bei ok und False bei einem Fehler.</returns>
    static internal bool Run(string inputFile, string outputFile)
    {
      try
      {
        // A missing input file returns false without a log entry. Read or write errors are logged
        // instead of shown, as no window is needed here.
        if (File.Exists(inputFile))
        {
          File.WriteAllText(outputFile, Run(File.ReadAllText(inputFile)));
          return true;
        }
      }
      catch (Exception Err)
      {
        _log.WriteLine("Run Error", Err.Message);
      }
      return false;
    }

    static private string Run(string input)
    {
      StringBuilder Str = new StringBuilder(input);

      // Rules run in list order, and each one works on the output of the ones before it.
      for (int i = 0; i < _params.Count; i++)
      {
        ParamItem Param = _params[i];

        // Rules with an empty or null find text are skipped but still advance the progress bar.
        if (!string.IsNullOrEmpty(Param.Find))
        {
          if (Param.CaseSensitive)
          {
            Str.Replace(Param.Find, Param.Replace);
          }
          else
          {
            int Index = 0;
            while (Index != -1)
            {
              // The whole text is rebuilt for each search, so the search restarts from Index in
              // the current text.
              Index = Str.ToString().IndexOf(Param.Find, Index, StringComparison.CurrentCultureIgnoreCase);
              if (Index != -1)
              {
                Str.Remove(Index, Param.Find.Length);
                Str.Insert(Index, Param.Replace);
                // Skipping past the inserted text keeps a replacement from being matched again.
                // For "aAa" with find "a" and replace "bb", the matches are at 0, 2 and 4, giving
                // "bbbbbb", and the search from 6 returns -1.
                Index += Param.Replace.Length;
              }
            }
          }
        }

        // ProgressBar aktualisieren.
        if (_mainForm != null)
        {
          // The bar shows the index of the finished rule, so it stays one step below its maximum.
          _mainForm.tspRun.Value = i;
          Application.DoEvents();
        }
      }


      return Str.ToString();
    }

    static internal void CreateBatch(string fileName)
    {
      try
      {
        using (StreamWriter file = new StreamWriter(fileName))
        {
          file.WriteLine("@ECHO OFF");
          file.WriteLine("REM Generated by:");
          file.WriteLine("REM BChange V-{0}", Assembly.GetExecutingAssembly().GetName().Version);
          file.WriteLine("REM");
          file.WriteLine("REM Copyright (c) 2004 - 2014 by");
          file.WriteLine("REM Example Author");
          file.WriteLine("REM Sample Street 1");
          file.WriteLine("REM D-00000 Sampletown");
          file.WriteLine("REM http://www.author.example");
          file.WriteLine("REM info@author.example");
          file.WriteLine("REM");
          // The call line passes the executable, the current rule file, the input path and the
          // output path, each quoted. An unnamed project passes the placeholder name.
          file.WriteLine("\"{0}\" \"{1}\" \"{2}\" \"{3}\"", 
                         Application.ExecutablePath, 
                         CurrentFileName, 
                         MainForm.txtLoadFile.Text,
                         MainForm.txtSaveFile.Text);
          // Optional lines delete the input file and then the batch file itself, as set in the
          // settings.
          if (Settings.Default.BatDelOrigin)
            file.WriteLine("DEL \"{0}\"", MainForm.txtLoadFile.Text);
          if (Settings.Default.BatDelBatch)
            file.WriteLine("DEL \"{0}\"", fileName);
        }
        MessageBox.Show(_mainForm, 
                        string.Format(Resources.MsgFileCreated, fileName),
                        "BChange",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
      }
      catch (Exception Err)
      {
        MsgBox.Error(MainForm, Err.Message);
      }
    }
  }
}
