/*
 * These tests write to the shared Settings.Default. The fields keep the values from before each
 * test, and Dispose writes them back and saves them, so later tests and runs start from the same
 * stored options. The options test reloads the settings to prove they were stored and not just
 * held in memory. The bounds test opens a second window as the next start.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BChange.Properties;
using Xunit;

namespace BChange.Tests
{
  /// <summary>
  /// Extras → Optionen and Datei → Beenden, with the settings they store.
  /// </summary>
  public class SettingsTests : WindowTest
  {
    private readonly ToolStripItemDisplayStyle _toolSymbols = Settings.Default.ToolSymbols;
    private readonly bool _delOrigin = Settings.Default.BatDelOrigin;
    private readonly bool _saveFormRect = Settings.Default.SaveFormRect;

    public override void Dispose()
    {
      Settings.Default.ToolSymbols = _toolSymbols;
      Settings.Default.BatDelOrigin = _delOrigin;
      Settings.Default.SaveFormRect = _saveFormRect;
      Settings.Default.Save();
      base.Dispose();
    }

    [Fact]
    public void OptionsApplyTheToolbarAtOnceAndSurviveARestart()
    {
      bool disabledAtFirst = false, enabledAfterChange = false;
      OnDialog("Optionen", dialog =>
      {
        Button ok = (Button)dialog.AcceptButton;
        // The OK button stays disabled until an option changes.
        disabledAtFirst = !ok.Enabled;
        ((RadioButton)dialog.Controls.Find("rdbSmallSymbols", true).Single()).PerformClick();
        ((CheckBox)dialog.Controls.Find("ckbDelOrigin", true).Single()).Checked = !_delOrigin;
        enabledAfterChange = ok.Enabled;
        ok.PerformClick();
      });

      Press(_window.menOptions);

      Assert.True(disabledAtFirst);
      Assert.True(enabledAfterChange);
      Assert.Equal(ToolStripItemDisplayStyle.Image, _window.tsbNew.DisplayStyle);
      // Reload discards the values held in memory and reads the stored ones back.
      Settings.Default.Reload();
      Assert.Equal(ToolStripItemDisplayStyle.Image, Settings.Default.ToolSymbols);
      Assert.Equal(!_delOrigin, Settings.Default.BatDelOrigin);
    }

    [Fact]
    public void BeendenStoresTheWindowBoundsThatTheNextStartRestores()
    {
      Settings.Default.SaveFormRect = true;
      // The stored rectangle differs from the one set next, so a match can only come from what
      // Beenden stores.
      Settings.Default.FormRect = new Rectangle(10, 10, 650, 510);
      Settings.Default.Save();
      _window.Bounds = new Rectangle(40, 30, 700, 520);
      Application.DoEvents();
      // The bounds are read back after DoEvents, because the window system may adjust the
      // requested rectangle.
      Rectangle bounds = _window.Bounds;

      Press(_window.menExit);
      Settings.Default.Reload();

      using (BChangeWindow next = new BChangeWindow())
      {
        next.Show();
        Application.DoEvents();
        Assert.Equal(bounds, next.Bounds);
      }
    }
  }
}
