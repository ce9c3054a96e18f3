using System.Drawing;
using System.Windows.Forms;

namespace Toolbox
{
  /// <summary>
  /// Schaltfläche, die ihr Bild links vor dem Text darstellt.
  /// </summary>
  public class BButton : Button
  {
    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public BButton()
    {
      // Die Designer setzen nur Image und Text; das Bild steht immer links vor dem Text.
      ImageAlign = ContentAlignment.MiddleLeft;
      TextImageRelation = TextImageRelation.ImageBeforeText;
    }
  }
}
