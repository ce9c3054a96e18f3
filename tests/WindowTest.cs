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
  /// The main window, shown under Xvfb as the program shows it, with a folder for the test's files.
  /// </summary>
  public abstract class WindowTest : IDisposable
  {
    protected readonly BChangeWindow _window = new BChangeWindow();
    // One folder for all window tests, emptied before each: Mono's file dialogs remember the folder
    // they used last, and one that no longer exists stops them at a message box.
    protected readonly string _dir = Path.Combine(Path.GetTempPath(), "BChange.Tests");
    private readonly string _standardFolder = Settings.Default.StandardFolder;

    protected WindowTest()
    {
      if (Directory.Exists(_dir))
        Directory.Delete(_dir, true);
      Directory.CreateDirectory(_dir);
      // The dialogs start there too, whatever folder Mono remembers from elsewhere.
      Settings.Default.StandardFolder = _dir;
      foreach (string dialog in new[] { "ofdOpen", "sfdSave", "ofdFile", "sfdFile", "sfdBatch" })
        Field<FileDialog>(dialog).InitialDirectory = _dir;
      _window.Show();
      Application.DoEvents();
    }

    public virtual void Dispose()
    {
      Settings.Default.StandardFolder = _standardFolder;
      // FN keeps the rule file's name and state in static fields; each test starts without them.
      FN.CurrentFileName = null;
      typeof(FN).GetField("_isModified", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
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
        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible && !(f is BChangeWindow));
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

    protected ToolStripMenuItem Menu(int index)
    {
      return (ToolStripMenuItem)_window.MainMenuStrip.Items[index];
    }

    protected T Field<T>(string name)
    {
      return (T)typeof(BChangeWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_window);
    }

    protected void AddRule(string find, string replace)
    {
      Press(_window.menNewSequence);
      _window.txtFind.Text = find;
      _window.txtReplace.Text = replace;
    }

    protected void Select(int index)
    {
      // A click focuses the row before it selects it.
      _window.lsvParam.FocusedItem = _window.lsvParam.Items[index];
      _window.lsvParam.Items[index].Selected = true;
    }

    /// <summary>
    /// Puts the focus into the box as a mouse click does under Mono: Enter is raised first, and the
    /// box gets the focus only when the window system's WM_SETFOCUS arrives.
    /// </summary>
    protected static void Click(Control box)
    {
      const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
      typeof(Control).GetMethod("OnEnter", flags).Invoke(box, new object[] { EventArgs.Empty });
      typeof(Control).GetMethod("WndProc", flags).Invoke(box, new object[] { Message.Create(box.Handle, 0x0007, IntPtr.Zero, IntPtr.Zero) });
      Application.DoEvents();
    }

    /// <summary>
    /// Clicks the item as a user can: only while it is enabled.
    /// </summary>
    protected static void Press(ToolStripItem item)
    {
      Assert.True(item.Enabled, item.Text + " is disabled");
      item.PerformClick();
    }

    protected string[] Column(int column)
    {
      return _window.lsvParam.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
    }

    protected string TempFile(string name, string text)
    {
      string path = Path.Combine(_dir, name);
      File.WriteAllText(path, text);
      return path;
    }
  }
}

