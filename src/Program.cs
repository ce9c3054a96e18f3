using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace BChange
{
  /// <summary>
  /// Einstiegsklasse für das BChange-Programm.
  /// </summary>
  static class Program
  {
    /// <summary>
    /// Für Console-Subroutinen gibt es einen Einstieg.
    /// </summary>
    /// <param name="args">Übergabe wie bei Console, wird von .Net ausgewertet.</param>
    [STAThread]
    static void Main(string[] args)
    {
      // The handler only catches exceptions on the UI thread of the windowed mode. In batch mode
      // no message loop is running, so failures there are not caught by it.
      Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

      // bei 3 Argumenten wird das erste als Batchdatei geladen und mit den beiden anderen ausgeführt
      if (args.Length == 3)
      {
        // Batch mode: args[0] is the saved batch and args[1] the file; both must exist. Otherwise
        // the program ends silently without opening a window.
        if (File.Exists(args[0]) == true && File.Exists(args[1]) == true)
        {
          if (FN.Load(args[0]) == true)
          {
            // The batch is run only when loading it succeeds.
            FN.Run(args[1], args[2]);
          }
        }
      }
      else
      {
        // Must run before any window is created. Otherwise visual styles and the text rendering
        // default would not apply.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new BChangeWindow());
      }
    }

    /// <summary>
    /// Standard allgemeiner Exceptionhandler.
    /// </summary>
    /// <param name="sender">Das Objekt aus dem die Exception geworfen wird.</param>
    /// <param name="e">Die Exception selbst.</param>
    public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
      // Only the exception message is shown, then the application continues.
      MessageBox.Show(e.Exception.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }
  }

}
