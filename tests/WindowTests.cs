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

      OnDialog(Resources.MsgDelete, dialog => dialog.DialogResult = DialogResult.OK);
      Press(_window.menDelete);
      Assert.Equal(new[] { "A" }, Column(1));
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

    [Fact]
    public void CharacterMapPicksCharactersIntoTheFocusedBox()
    {
      const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
      AddRule("", "");
      Click(_window.txtFind);
      Bitmap painted = null;
      OnDialog("Zeichentabelle", dialog =>
      {
        Control grid = dialog.Controls.OfType<BPanel>().Single();
        painted = new Bitmap(grid.Width, grid.Height);
        using (Graphics graphics = Graphics.FromImage(painted))
          typeof(Control).GetMethod("OnPaint", flags).Invoke(grid, new object[] { new PaintEventArgs(graphics, grid.ClientRectangle) });

        // A click on row 1, column 1 picks '5'; then Right, Up, Bild ab, Ende, Bild auf and Pos1.
        typeof(Control).GetMethod("OnMouseClick", flags).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 19 + 5, 25 + 5, 0) });
        foreach (Keys key in new[] { Keys.Return, Keys.Right, Keys.Return, Keys.Up, Keys.Return, Keys.PageDown, Keys.Return,
                                     Keys.End, Keys.Return, Keys.PageUp, Keys.Return, Keys.Home, Keys.Return })
          typeof(Control).GetMethod("OnKeyDown", flags).Invoke(grid, new object[] { new KeyEventArgs(key) });
        dialog.AcceptButton.PerformClick();
      });

      Press(_window.tsbCharacters);

      Assert.Equal("56\"\u00F8\uFB02\u0444 ", _window.txtFind.Text);
      // The grid has the 20 columns that the click and the keys count with, however wide the panel.
      Assert.NotEqual(SystemColors.WindowFrame.ToArgb(), painted.GetPixel(20 * 19 + 10, 0).ToArgb());
    }
  }
}
