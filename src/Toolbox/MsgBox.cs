using System.Windows.Forms;

namespace Toolbox
{
  /// <summary>
  /// Meldungsfenster mit einheitlicher Gestaltung.
  /// </summary>
  public static class MsgBox
  {
    /// <summary>
    /// Zeigt eine Fehlermeldung mit dem Fehlersymbol an.
    /// </summary>
    /// <param name="owner">Das übergeordnete Fenster.</param>
    /// <param name="text">Der Text der Meldung.</param>
    public static void Error(IWin32Window owner, string text)
    {
      MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
