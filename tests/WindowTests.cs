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
  /// The main window, shown under Xvfb as the program shows it.
  /// </summary>
  public class WindowTests : IDisposable
  {
    protected readonly BChangeWindow _window = new BChangeWindow();

    public WindowTests()
    {
      _window.Show();
      Application.DoEvents();
    }

    public void Dispose()
    {
      FN.MainForm = null;
      _window.Dispose();
    }

    /// <summary>
    /// Hands the next modal form with the given title to the action, which must close it.
    /// </summary>
    protected static void OnDialog(string title, Action<Form> action)
    {
      Timer timer = new Timer();
      timer.Interval = 100;
      timer.Tick += delegate
      {
        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
        if (dialog != null)
        {
          timer.Dispose();
          action(dialog);
        }
      };
      timer.Start();
    }

    /// <summary>
    /// Picks the file in the next file dialog, typed into its file name box as a user would.
    /// </summary>
    protected static void PickFile(string title, string button, string path)
    {
      OnDialog(title, dialog =>
      {
        dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
        dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
      });
    }

    private ToolStripMenuItem Menu(int index)
    {
      return (ToolStripMenuItem)_window.MainMenuStrip.Items[index];
    }

    private T Field<T>(string name)
    {
      return (T)typeof(BChangeWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_window);
    }

    private void AddRule(string find, string replace)
    {
      _window.menNewSequence.PerformClick();
      _window.txtFind.Text = find;
      _window.txtReplace.Text = replace;
    }

    private void Select(int index)
    {
      ListViewItem item = _window.lsvParam.Items[index];
      item.Selected = true;
      item.Focused = true;
      _window.lsvParam.FocusedItem = item;
    }

    private string[] Column(int column)
    {
      return _window.lsvParam.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
    }

    [Fact]
    public void StartShowsTheMainWindowWithItsMenus()
    {
      Assert.Equal("BChange", _window.Text);
      Assert.Same(_window, FN.MainForm);
      Assert.Equal(new[] { "&Datei", "&Bearbeiten", "&Extras", "&?" },
                   _window.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
    }

    [Fact]
    public void InfoItemShowsNameVersionAndCopyright()
    {
      ToolStripItem info = Menu(3).DropDownItems[Menu(3).DropDownItems.Count - 1];
      string text = null;
      OnDialog("Info über BChange", dialog => { text = dialog.Controls[0].Text; dialog.Close(); });

      info.PerformClick();

      Assert.Equal("&Info über BChange...", info.Text);
      Assert.Equal(string.Format("BChange{0}Version {1}{0}Copyright (c) 2004 - 2014 by Example Author",
                                 Environment.NewLine, typeof(FN).Assembly.GetName().Version), text);
    }

    [Fact]
    public void HelpFileLiesBesideTheProgramAsCompiledHelp()
    {
      // menHelpindex_Click opens Path.ChangeExtension(Application.ExecutablePath, ".chm"); the
      // executable here is the test host, so the path is taken from BChange.exe itself.
      string help = File.ReadAllText(Path.ChangeExtension(new Uri(typeof(FN).Assembly.CodeBase).LocalPath, ".chm"), System.Text.Encoding.GetEncoding(28591));

      Assert.StartsWith("ITSF", help);
      Assert.Contains("/BChange.htm", help);
    }

    [Fact]
    public void MoveDownSwapsTheSelectedRuleWithTheNextOne()
    {
      AddRule("A", "");
      AddRule("B", "");
      AddRule("C", "");
      Select(1);

      _window.tsbDown.PerformClick();

      Assert.Equal(new[] { "A", "C", "B" }, Column(1));
      Assert.Equal(2, _window.lsvParam.SelectedIndices[0]);
    }

    [Fact]
    public void EscapesStayAsTypedThroughOpenPreviewAndSave()
    {
      string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(dir);
      string[] tags = { @"\r", @"\n", @"\t", @"\\", @"\a", @"\b", @"\f", @"\v" };
      string[] lines = tags.Select(t => string.Format("0|{0}|<{0}>", t)).ToArray();
      string rules = Path.Combine(dir, "rules.bch");
      File.WriteAllLines(rules, lines);

      PickFile("Open", "Open", rules);
      _window.menOpen.PerformClick();
      Assert.Equal(tags, Column(1));

      _window.rtbInputFile.Text = "a\tb";
      FN.Run();
      Assert.Equal("a<\t>b", _window.rtbOutputFile.Text);

      FN.SetModified();
      _window.menSave.PerformClick();
      Assert.Equal(lines, File.ReadAllLines(rules));
      Directory.Delete(dir, true);
    }

    [Fact]
    public void FileDialogsStartInTheDefaultFolderWhileBothBoxesAreEmpty()
    {
      bool lastFolder = Settings.Default.LastFolder;
      string standardFolder = Settings.Default.StandardFolder;
      try
      {
        Settings.Default.StandardFolder = Path.GetTempPath();
        Settings.Default.LastFolder = true;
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
        Settings.Default.StandardFolder = standardFolder;
      }
    }
  }
}
