using System;
using System.Linq;
using System.Windows.Forms;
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

    private ToolStripMenuItem Menu(int index)
    {
      return (ToolStripMenuItem)_window.MainMenuStrip.Items[index];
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
  }
}
