/*
 * Each test drives the shown main window through its menu items and buttons, and first queues a
 * handler with OnDialog or PickFile for any modal dialog the click opens. The handler has to be
 * queued first because ShowDialog blocks until the dialog closes, and the handler's timer fires
 * inside that modal loop. Settings that a test changes are saved beforehand and put back in
 * finally blocks, because Settings.Default is shared by every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BChange.Properties;
using Xunit;

namespace BChange.Tests
{
  /// <summary>
  /// The files: the file to convert, its preview, Starten, rule files and the batch file.
  /// </summary>
  public class FileTests : WindowTest
  {
    [Fact]
    public void FileDialogsStartInTheDefaultFolderWhileBothBoxesAreEmpty()
    {
      // Only LastFolder is restored here, because WindowTest.Dispose already restores
      // StandardFolder.
      bool lastFolder = Settings.Default.LastFolder;
      try
      {
        Settings.Default.StandardFolder = Path.GetTempPath();
        Settings.Default.LastFolder = true;
        // Closing the dialog picks no file, so both boxes stay empty and the dialogs keep the
        // default folder.
        OnDialog("Open", dialog => dialog.Close());
        Field<Button>("btnLoadFile").PerformClick();
        OnDialog("Save As", dialog => dialog.Close());
        Field<Button>("btnSaveFile").PerformClick();
        Assert.Equal(Path.GetTempPath(), Field<FileDialog>("ofdFile").InitialDirectory);
        Assert.Equal(Path.GetTempPath(), Field<FileDialog>("sfdFile").InitialDirectory);
      }
      finally
      {
        Settings.Default.LastFolder = lastFolder;
      }
    }

    [Fact]
    public void EscapesStayAsTypedThroughOpenPreviewAndSave()
    {
      // Each rule replaces a tag with the same tag in angle brackets. The first rule is then
      // "0|\r|<\r>".
      string[] tags = { @"\r", @"\n", @"\t", @"\\", @"\a", @"\b", @"\f", @"\v" };
      string[] lines = tags.Select(t => string.Format("0|{0}|<{0}>", t)).ToArray();
      string rules = Path.Combine(_dir, "rules.bch");
      File.WriteAllLines(rules, lines);

      PickFile("Open", "Open", rules);
      Press(_window.menOpen);
      // Column 1 must show the tags exactly as written, not as the characters they stand for.
      Assert.Equal(tags, Column(1));

      _window.rtbInputFile.Text = "a\tb";
      // On "a\tb" only the tab rule matches. The preview therefore holds a real tab inside the
      // brackets.
      FN.Run();
      Assert.Equal("a<\t>b", _window.rtbOutputFile.Text);

      // The rules are marked as modified before saving. The saved lines must then match the
      // written ones exactly, with no escape decoded or doubled.
      FN.SetModified();
      Press(_window.menSave);
      Assert.Equal(lines, File.ReadAllLines(rules));
    }

    [Fact]
    public void OpenedFileIsPreviewedAfterEachRuleEditAndTheOutputFileIsPicked()
    {
      string input = TempFile("in.txt", "Hund und Katze");
      string output = Path.Combine(_dir, "out.txt");
      AddRule("Hund", "Maus");

      PickFile("Open", "Open", input);
      // Loading the file fills the path box and the input box, and it runs the rules into the
      // preview.
      Field<Button>("btnLoadFile").PerformClick();
      Assert.Equal(new[] { input, "Hund und Katze", "Maus und Katze" },
                   new[] { _window.txtLoadFile.Text, _window.rtbInputFile.Text, _window.rtbOutputFile.Text });

      // Editing the replace box alone updates the preview, with no button pressed.
      _window.txtReplace.Text = "Wolf";
      Assert.Equal("Wolf und Katze", _window.rtbOutputFile.Text);

      PickFile("Save As", "Save", output);
      Field<Button>("btnSaveFile").PerformClick();
      Assert.Equal(output, _window.txtSaveFile.Text);
    }

    [Fact]
    public void StartenWritesTheOutputFileAndReportsIt()
    {
      AddRule("Hund", "Maus");
      // The boxes are filled directly, so FN.SetMenu updates the menu before Press checks that
      // menRun is enabled.
      _window.txtLoadFile.Text = TempFile("in.txt", "Hund und Katze");
      _window.txtSaveFile.Text = Path.Combine(_dir, "out.txt");
      FN.SetMenu();
      bool reported = false;
      // The report after Starten is a message titled "BChange", and the handler records that it
      // appeared.
      OnDialog("BChange", dialog => { reported = true; dialog.Close(); });

      Press(_window.menRun);

      Assert.True(reported);
      Assert.Equal("Maus und Katze", File.ReadAllText(_window.txtSaveFile.Text));
    }

    [Fact]
    public void RuleFilesAreSavedUnderTheirNameAndOpenedAgain()
    {
      string rules = Path.Combine(_dir, "Regeln.bch");
      AddRule("a", "b");
      // rbnIgnore flags the rule, so it is saved with a leading 1 instead of 0.
      _window.rbnIgnore.PerformClick();

      PickFile("Save As", "Save", rules);
      Press(_window.menSaveAs);
      Assert.Equal(new[] { "1|a|b" }, File.ReadAllLines(rules));
      // The title takes the rule file's name without its extension.
      Assert.Equal("BChange - Regeln", _window.Text);

      AddRule("c", "d");
      // Answering No to the save question drops the unsaved rule c→d before the file is opened
      // again.
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.No);
      PickFile("Open", "Open", rules);
      Press(_window.menOpen);
      Assert.Equal(new[] { "a" }, Column(1));
      // Image index 1 marks the flagged rule again after loading.
      Assert.Equal(1, _window.lsvParam.Items[0].ImageIndex);
    }

    [Fact]
    public void NeuOeffnenAndBeendenOfferToSaveChangesFirst()
    {
      AddRule("a", "b");

      // Cancel on the save question stops Neu, Öffnen and Beenden alike. The window stays open and
      // the rule stays.
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.Cancel);
      Press(_window.menNew);
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.Cancel);
      Press(_window.menOpen);
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.Cancel);
      Press(_window.menExit);
      Assert.True(_window.Visible);
      Assert.Equal(new[] { "a" }, Column(1));

      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.No);
      Press(_window.menNew);
      Assert.Empty(_window.lsvParam.Items);
    }

    [Fact]
    public void NeuLeavesTheRulesUnnamedSoSpeichernAsksForAName()
    {
      string rules = TempFile("alt.bch", "0|a|b");
      FN.Load(_window.lsvParam, rules);
      AddRule("c", "d");

      // After Neu the loaded file's name is gone, so Speichern opens Save As. Closing that dialog
      // leaves the old file untouched.
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.No);
      Press(_window.menNew);
      Assert.Equal("BChange - " + Resources.TxtUnknown, _window.Text);

      AddRule("x", "y");
      bool asked = false;
      OnDialog("Save As", dialog => { asked = true; dialog.Close(); });
      Press(_window.menSave);
      Assert.True(asked);
      Assert.Equal(new[] { "0|a|b" }, File.ReadAllLines(rules));
    }

    [Fact]
    public void SpeichernAsksFirstWhenARuleHasNoFindText()
    {
      string rules = Path.Combine(_dir, "Regeln.bch");
      AddRule("", "x");

      // Yes to the empty-find question stops the save, so the title gets no file name.
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.Yes);
      Press(_window.menSave);
      Assert.Equal("BChange", _window.Text);

      // No goes on with the save, and the empty find text is written as "0||x".
      OnDialog("BChange", dialog => dialog.DialogResult = DialogResult.No);
      PickFile("Save As", "Save", rules);
      Press(_window.menSave);
      Assert.Equal(new[] { "0||x" }, File.ReadAllLines(rules));
    }

    [Fact]
    public void EmptyFindQuestionNamesTheRowAsTheListCountsIt()
    {
      AddRule("Ende", "Schluss");
      AddRule("", "x");
      string text = null;
      // Mono's message box keeps its text in this field.
      OnDialog("BChange", dialog =>
      {
        text = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        dialog.DialogResult = DialogResult.Yes;
      });

      Press(_window.menSave);

      // The empty rule is the second row, so the message counts from 1.
      Assert.Equal(string.Format(Resources.MsgLineEmpty, 2), text);
    }

    [Fact]
    public void BatchFileCallsTheProgramAndDeletesWhatTheOptionsAsk()
    {
      bool delOrigin = Settings.Default.BatDelOrigin, delBatch = Settings.Default.BatDelBatch;
      try
      {
        // With BatDelOrigin on and BatDelBatch off, the batch ends with the program call and then
        // a DEL of the input file only.
        Settings.Default.BatDelOrigin = true;
        Settings.Default.BatDelBatch = false;
        string rules = TempFile("Regeln.bch", "0|a|b");
        string batch = Path.Combine(_dir, "Regeln.bat");
        FN.Load(_window.lsvParam, rules);
        _window.txtLoadFile.Text = TempFile("in.txt", "a");
        _window.txtSaveFile.Text = Path.Combine(_dir, "out.txt");
        FN.SetMenu();

        PickFile("Save As", "Save", batch);
        OnDialog("BChange", dialog => dialog.Close());
        Press(_window.menCreateBatch);

        string[] lines = File.ReadAllLines(batch);
        // The call passes the program, the rules, the input and the output, each quoted.
        Assert.Equal(string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"", Application.ExecutablePath, rules, _window.txtLoadFile.Text, _window.txtSaveFile.Text),
                     lines[lines.Length - 2]);
        Assert.Equal(string.Format("DEL \"{0}\"", _window.txtLoadFile.Text), lines[lines.Length - 1]);
      }
      finally
      {
        Settings.Default.BatDelOrigin = delOrigin;
        Settings.Default.BatDelBatch = delBatch;
      }
    }
  }
}
