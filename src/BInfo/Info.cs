using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BInfo
{
  /// <summary>
  /// Stellt die Programminformationen im Hilfemenü bereit.
  /// </summary>
  public static class Info
  {
    /// <summary>
    /// Hängt den Eintrag "Info über ..." an das letzte Menü der Menüleiste (das Hilfemenü) an.
    /// </summary>
    /// <param name="menu">Die Menüleiste des Hauptfensters.</param>
    public static void AddUBSItems(MenuStrip menu)
    {
      ToolStripMenuItem help = (ToolStripMenuItem)menu.Items[menu.Items.Count - 1];
      help.DropDownItems.Add(string.Format("&Info über {0}...", Product), null, delegate { ShowInfo(menu.FindForm()); });
    }

    /// <summary>
    /// Der Produktname aus den Assembly-Attributen.
    /// </summary>
    private static string Product
    {
      get { return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(Info).Assembly, typeof(AssemblyProductAttribute))).Product; }
    }

    /// <summary>
    /// Zeigt Produkt, Version und Copyright in einem Dialog an.
    /// </summary>
    /// <param name="owner">Das übergeordnete Fenster.</param>
    private static void ShowInfo(IWin32Window owner)
    {
      Assembly asm = typeof(Info).Assembly;
      AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute));

      using (Form dlg = new Form())
      {
        Label lblInfo = new Label();
        lblInfo.Dock = DockStyle.Fill;
        lblInfo.TextAlign = ContentAlignment.MiddleCenter;
        lblInfo.Text = string.Format("{0}{3}Version {1}{3}{2}", Product, asm.GetName().Version, copyright.Copyright, Environment.NewLine);

        Button btnOK = new Button();
        btnOK.Text = "OK";
        btnOK.DialogResult = DialogResult.OK;
        btnOK.Dock = DockStyle.Bottom;

        dlg.Text = string.Format("Info über {0}", Product);
        dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
        dlg.MaximizeBox = false;
        dlg.MinimizeBox = false;
        dlg.ShowInTaskbar = false;
        dlg.StartPosition = FormStartPosition.CenterParent;
        dlg.ClientSize = new Size(300, 120);
        dlg.Controls.Add(lblInfo);
        dlg.Controls.Add(btnOK);
        dlg.AcceptButton = btnOK;
        dlg.CancelButton = btnOK;
        dlg.ShowDialog(owner);
      }
    }
  }
}
