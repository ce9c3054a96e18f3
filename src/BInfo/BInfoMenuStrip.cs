using System.ComponentModel;
using System.Windows.Forms;

namespace BInfo
{
  /// <summary>
  /// Kontextmenü-Komponente des Info-Bereichs.
  /// </summary>
  public class BInfoMenuStrip : ContextMenuStrip
  {
    /// <summary>
    /// Legt das Menü im Container des Formulars an.
    /// </summary>
    /// <param name="container">Der Container, der das Menü freigibt.</param>
    public BInfoMenuStrip(IContainer container) : base(container)
    {
    }
  }
}
