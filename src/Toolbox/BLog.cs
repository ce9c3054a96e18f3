using System;
using System.IO;

namespace Toolbox
{
  /// <summary>
  /// Einfache Protokolldatei, an die jeder Eintrag als eigene Zeile angehängt wird.
  /// </summary>
  public class BLog
  {
    private string _fileName = null;

    /// <summary>
    /// Legt die Protokolldatei fest; sie wird erst beim ersten Eintrag angelegt.
    /// </summary>
    /// <param name="fileName">Der Dateiname der Protokolldatei.</param>
    public BLog(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// Hängt eine Zeile mit Zeitpunkt, Titel und Text an die Protokolldatei an.
    /// </summary>
    /// <param name="title">Der Titel des Eintrags.</param>
    /// <param name="text">Der Text des Eintrags.</param>
    public void WriteLine(string title, string text)
    {
      File.AppendAllText(_fileName, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, title, text, Environment.NewLine));
    }
  }
}
