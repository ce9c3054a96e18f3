using System;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;

namespace BChange
{
  /// <summary>
  /// Verwaltet einzelne Parameterzeilen.
  /// </summary>
  internal class ParamItem
  {
    //----------------------------------------------------------------------
    //##### BEGIN Attributes #####
    private bool _caseSensitive = false;
    private string _find = null;
    private string _replace = null;
    //##### END Attributes #####
    //----------------------------------------------------------------------

    #region Properties
    //----------------------------------------------------------------------
    /// <summary>
    /// Hat den Parameter "CaseSensitive", der angibt ob Groß-Kleinschreibung bei der Suche beachtet werden muß.
    /// </summary>
    public bool CaseSensitive
    {
      get { return _caseSensitive; }
      set { _caseSensitive = value; }
    }

    /// <summary>
    /// Stellt den zu suchenden String dar.
    /// </summary>
    public string Find
    {
      get { return _find; }
      // The value is stored with its escape tags already turned into the real characters. For
      // example, the typed text "a\tb" is stored as 'a', TAB, 'b'.
      set { _find = SetParam(value); }
    }

    /// <summary>
    /// Stellt den zu ersetzenden String dar.
    /// </summary>
    public string Replace
    {
      get { return _replace; }
      // This is decoded the same way as Find, so Run inserts real control characters.
      set { _replace = SetParam(value); }
    }
    //......................................................................
    #endregion

    #region Konstructors
    //----------------------------------------------------------------------
    /// <summary>
    /// Standart-Konstructor.
    /// </summary>
    /// <param name="line">Ist ein einzeiliger string als unformatierte Eingabe, in maximal drei Argumente aufgeteilt werden.</param>
    public ParamItem(string line)
    {
      // Each line has three fields separated by '|': a case flag, the find text and the replace
      // text. Only a line with exactly three parts sets the properties. Any other line, including
      // an empty one, leaves Find and Replace null and CaseSensitive false.
      string[] Parts = line.Split(new Char[] { '|' });
      if (Parts != null)
      {
        if (Parts.Length == 3)
        {
          // The flag "0" means case-sensitive. This matches FN.Save, which writes ImageIndex 0 for
          // a case-sensitive row.
          CaseSensitive = (Parts[0] == "0");
          Find    = Parts[1];
          Replace = Parts[2];
        }
      }

    }

    /// <summary>
    /// Nimmt ein LsitViewItem aus dem Window auf.
    /// </summary>
    public ParamItem(ListViewItem item)
    {
      // Image index 0 marks a case-sensitive row. Load sets the same indexes.
      CaseSensitive = item.ImageIndex == 0;
      Find    = item.SubItems[1].Text;
      Replace = item.SubItems[2].Text;
    }
    //......................................................................
    #endregion

    #region Functions
    //----------------------------------------------------------------------

    /// <summary>
    /// Liefert den zu suchenden Suchparameter unformatiert.
    /// </summary>
    public string GetFind() { return GetParam(_find); }

    /// <summary>
    /// Liefert den Ersetzungsparameter unformatiert.
    /// </summary>
    public string GetReplace() { return GetParam(_replace); }
    //......................................................................
    #endregion

    #region Statics
    //----------------------------------------------------------------------
    #region Attribute aller Tags
    /// <summary>
    /// Tabelle des Parameters to und from.
    /// </summary>
    static private string[][] _tags = 
    { 
      new string[] { "\r",     "\\r" },   // Carriage Return, Zeilenanfang
      new string[] { "\n",     "\\n" },   // Neue Zeile, Zeilenende
      new string[] { "\t",     "\\t" },   // Tabulator
      new string[] { @"\",     @"\\" },   // Backslash
      new string[] { "\u0007", "\\a" },   // Alert (bell)
      new string[] { "\u0008", "\\b" },   // Backspace
      new string[] { "\u000C", "\\f" },   // Seitenendmarkierung
      new string[] { "\u000B", "\\v" },   // vertikaler Tabulator
    };
    #endregion

    #region Funktionen
    /// <summary>
    /// Übersetzt einen string mit den Tags in einen String mit codierten Sonderzeichen.
    /// </summary>
    /// <param name="Item">Formatierter string.</param>
    /// <returns>Unformatierter String.</returns>
    static private string GetParam(string Item)
    {
      // This turns each real control character back into its escape tag for display in the list.
      // The backslash is escaped first, so the backslashes of the tags written after it stay single.
      StringBuilder NewItem = new StringBuilder(Item).Replace(@"\", @"\\");

      foreach (string[] Pair in _tags)
        if (Pair[0] != @"\")
          NewItem.Replace(Pair[0], Pair[1]);

      return NewItem.ToString();
    }

    /// <summary>
    /// Übersetzt einen string mit Sonderzeichen in einen string mit codierten Sonderzeichen.
    /// </summary>
    static private string SetParam(string Item)
    {
      // The reverse of GetParam: escape tags become real characters. The text is read once from
      // left to right, so the second backslash of "\\" never starts another tag.
      return Regex.Replace(Item, @"\\[rnt\\abfv]",
                           Tag => Array.Find(_tags, Pair => Pair[1] == Tag.Value)[0]);
    }
    #endregion
    //......................................................................
    #endregion
  }
}
