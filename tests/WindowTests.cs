using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BChange.Properties;
using Xunit;

namespace BChange.Tests
{
  /// <summary>
  /// The main window: start, the "?" menu, the rule list and the special characters.
  /// </summary>
  public class WindowTests : WindowTest
  {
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
      Assert.Contains("/BChange.html", help);
    }

    [Fact]
    public void RulesAreAddedEditedFlaggedMovedUpAndDeleted()
    {
      AddRule("A", "a");
      AddRule("B", "b");
      _window.rbnIgnore.PerformClick();

      Press(_window.tsbUp);
      Assert.Equal(new[] { "B", "A" }, Column(1));
      Assert.Equal(new[] { "b", "a" }, Column(2));
      Assert.Equal(new[] { 1, 0 }, _window.lsvParam.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
      Assert.Equal("B", _window.txtFind.Text);

      // The question's last button declines it.
      OnDialog(Resources.MsgDelete, dialog => dialog.Controls.OfType<Button>().Last().PerformClick());
      Press(_window.menDelete);
      Assert.Equal(new[] { "B", "A" }, Column(1));

      OnDialog(Resources.MsgDelete, dialog => dialog.DialogResult = DialogResult.OK);
      Press(_window.menDelete);
      Assert.Equal(new[] { "A" }, Column(1));
    }

    [Fact]
    public void PreviewShowsTheInputUnchangedWhenTheLastRuleIsDeleted()
    {
      _window.rtbInputFile.Text = "Der Hund";
      AddRule("Hund", "Katze");
      Assert.Equal("Der Katze", _window.rtbOutputFile.Text);

      OnDialog(Resources.MsgDelete, dialog => dialog.DialogResult = DialogResult.OK);
      Press(_window.menDelete);
      Assert.Equal("Der Hund", _window.rtbOutputFile.Text);
    }

    [Fact]
    public void MoveDownSwapsTheSelectedRuleWithTheNextOne()
    {
      AddRule("A", "");
      AddRule("B", "");
      AddRule("C", "");
      Select(1);

      Press(_window.tsbDown);

      Assert.Equal(new[] { "A", "C", "B" }, Column(1));
      Assert.Equal(2, _window.lsvParam.SelectedIndices[0]);
      Assert.Equal("B", _window.txtFind.Text);
    }

    [Fact]
    public void SymbolButtonsInsertTheirTagAtTheCaretOfTheFocusedBox()
    {
      AddRule("ab", "");
      Click(_window.txtReplace);
      foreach (ToolStripButton button in new[] { _window.tsbCarrigeReturn, _window.tsbLineFeed, _window.tsbTabStop, _window.tsbBackslash })
        Press(button);
      Click(_window.txtFind);
      _window.txtFind.Select(1, 0);
      Press(_window.tsbTabStop);

      Assert.Equal(new[] { @"a\tb", @"\r\n\t\\" }, new[] { Column(1)[0], Column(2)[0] });
    }

    /// <summary>
    /// Opens the character map from the focused find box and hands its grid to the action.
    /// </summary>
    private void PickCharacters(Action<Control> action)
    {
      AddRule("", "");
      Click(_window.txtFind);
      OnDialog("Zeichentabelle", dialog =>
      {
        action(dialog.Controls.OfType<BPanel>().Single());
        dialog.AcceptButton.PerformClick();
      });
      Press(_window.tsbCharacters);
    }

    private static void Raise(Control grid, string method, EventArgs args)
    {
      typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
    }

    /// <summary>
    /// Clicks the character at the row and column, then presses the keys.
    /// </summary>
    private static void ClickAndPress(Control grid, int row, int column, params Keys[] keys)
    {
      Raise(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, column * 19 + 5, row * 25 + 5, 0));
      foreach (Keys key in keys)
        Raise(grid, "OnKeyDown", new KeyEventArgs(key));
    }

    [Fact]
    public void CharacterMapPicksCharactersIntoTheFocusedBox()
    {
      Bitmap painted = null;
      PickCharacters(grid =>
      {
        painted = new Bitmap(grid.Width, grid.Height);
        using (Graphics graphics = Graphics.FromImage(painted))
          Raise(grid, "OnPaint", new PaintEventArgs(graphics, grid.ClientRectangle));

        // A click on row 1, column 1 picks '5'; then Right, Up, Bild ab, Ende, Bild auf and Pos1.
        ClickAndPress(grid, 1, 1, Keys.Return, Keys.Right, Keys.Return, Keys.Up, Keys.Return, Keys.PageDown, Keys.Return,
                      Keys.End, Keys.Return, Keys.PageUp, Keys.Return, Keys.Home, Keys.Return);
      });

      Assert.Equal("56\"\u00F8\uFB02\u0444 ", _window.txtFind.Text);
      // The grid has the 20 columns that the click and the keys count with, however wide the panel.
      Assert.NotEqual(SystemColors.WindowFrame.ToArgb(), painted.GetPixel(20 * 19 + 10, 0).ToArgb());
    }

    [Fact]
    public void CharacterMapArrowKeysReachTheFirstAndTheLastCharacter()
    {
      // '4' opens row 1, so Up goes to the first character; Down goes from 20 before the end to the last.
      PickCharacters(grid => ClickAndPress(grid, 1, 0, Keys.Up, Keys.Return, Keys.End, Keys.Up, Keys.Down, Keys.Return));

      Assert.Equal(" \uFB02", _window.txtFind.Text);
    }
  }
}
