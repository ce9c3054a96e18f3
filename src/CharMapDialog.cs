using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System;
using Toolbox;

namespace BChange
{

  /// <summary>
  /// Dialog für die Auswahl aus der Zeichentabelle
  /// </summary>
  public class CharMapDialog : Form
  {
    /// <summary>
    /// Zusammenhängende Zeichenbereiche für die Dialogauswahl.
    /// </summary>
    Point[] _ranges = new Point[]
    {
      new Point(0x0020, 0x007E),
      new Point(0x00A1, 0x017F),
      new Point(0x0192, 0x0192),
      new Point(0x01FA, 0x01FF),
      new Point(0x02C6, 0x02C7),
      new Point(0x02C9, 0x02C9),
      new Point(0x02D8, 0x02DD),
      new Point(0x037E, 0x037E),
      new Point(0x0384, 0x038A),
      new Point(0x038C, 0x038C),
      new Point(0x038E, 0x03A1),
      new Point(0x03A3, 0x03CE),
      new Point(0x0401, 0x040C),
      new Point(0x040E, 0x044F),
      new Point(0x0451, 0x045C),
      new Point(0x045E, 0x045F),
      new Point(0x0490, 0x0491),
      new Point(0x1E80, 0x1E85),
      new Point(0x1EF2, 0x1EF3),
      new Point(0x2013, 0x2015),
      new Point(0x2017, 0x201E),
      new Point(0x2020, 0x2022),
      new Point(0x2026, 0x2026),
      new Point(0x2030, 0x2030),
      new Point(0x2032, 0x2033),
      new Point(0x2039, 0x203A),
      new Point(0x203C, 0x203C),
      new Point(0x203E, 0x203E),
      new Point(0x2044, 0x2044),
      new Point(0x207F, 0x207F),
      new Point(0x20A3, 0x20A4),
      new Point(0x20A7, 0x20A7),
      new Point(0x20AC, 0x20AC),
      new Point(0x2105, 0x2105),
      new Point(0x2113, 0x2113),
      new Point(0x2116, 0x2116),
      new Point(0x2122, 0x2122),
      new Point(0x2126, 0x2126),
      new Point(0x212E, 0x212E),
      new Point(0x215B, 0x215E),
      new Point(0x2190, 0x2195),
      new Point(0x21A8, 0x21A8),
      new Point(0x2202, 0x2202),
      new Point(0x2206, 0x2206),
      new Point(0x220F, 0x220F),
      new Point(0x2211, 0x2212),
      new Point(0x2215, 0x2215),
      new Point(0x2219, 0x221A),
      new Point(0x221E, 0x221F),
      new Point(0x2229, 0x2229),
      new Point(0x222B, 0x222B),
      new Point(0x2248, 0x2248),
      new Point(0x2260, 0x2261),
      new Point(0x2264, 0x2265),
      new Point(0x2302, 0x2302),
      new Point(0x2310, 0x2310),
      new Point(0x2320, 0x2321),
      new Point(0x2500, 0x2500),
      new Point(0x2502, 0x2502),
      new Point(0x250C, 0x250C),
      new Point(0x2510, 0x2510),
      new Point(0x2514, 0x2514),
      new Point(0x2518, 0x2518),
      new Point(0x251C, 0x251C),
      new Point(0x2524, 0x2524),
      new Point(0x252C, 0x252C),
      new Point(0x2534, 0x2534),
      new Point(0x253C, 0x253C),
      new Point(0x2550, 0x256C),
      new Point(0x2580, 0x2580),
      new Point(0x2584, 0x2584),
      new Point(0x2588, 0x2588),
      new Point(0x258C, 0x258C),
      new Point(0x2590, 0x2593),
      new Point(0x25A0, 0x25A0),
      new Point(0x25AA, 0x25AC),
      new Point(0x25B2, 0x25B2),
      new Point(0x25BA, 0x25BA),
      new Point(0x25BC, 0x25BC),
      new Point(0x25C4, 0x25C4),
      new Point(0x25CA, 0x25CB),
      new Point(0x25CF, 0x25CF),
      new Point(0x25D8, 0x25D9),
      new Point(0x25E6, 0x25E6),
      new Point(0x263A, 0x263C),
      new Point(0x2640, 0x2640),
      new Point(0x2642, 0x2642),
      new Point(0x2660, 0x2660),
      new Point(0x2663, 0x2663),
      new Point(0x2665, 0x2666),
      new Point(0x266A, 0x266B),
      new Point(0xF001, 0xF002),
      new Point(0xF004, 0xF005),
      new Point(0xFB01, 0xFB02)
    };

    /// <summary>
    /// Filled once in the Load handler from _ranges; its order is the order of the grid cells, so a
    /// list index is also a cell number (row = index / 20, column = index % 20).
    /// </summary>
    private List<CharItem> _charItems = new List<CharItem>(1500);

    /// <summary>
    /// Private Hilfsklasse für die Anzeige der Zeichen einschließlich ihrer
    /// Unicode-Notation.
    /// </summary>
    private class CharItem
    {
      public char Char;
      public string Info = "";
      public string Text = "";
      /// <summary>
      /// value comes from a range bound in _ranges; all bounds fit in one UTF-16 char, so the cast
      /// never splits a surrogate pair.
      /// </summary>
      public CharItem(int value)
      {
        Char = (char)value;
        Text = Char.ToString();
        // Status-bar text, e.g. 0x20AC gives "U+20AC €"; X4 pads shorter code points to four
        // digits.
        Info = string.Format("U+{0:X4} {1}", value, Char.ToString());
      }
    }

    // Aktuell ausgewähltes Zeichen.
    private CharItem _currentCharItem;


    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public CharMapDialog()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Wählt entspechend eines Zeichens aus der gefüllten Liste aus.
    /// </summary>
    /// <param name="index">Index des zu wählenden Zeichens.</param>
    private void SetNewChar(int index)
    {
      // Out-of-range indexes (a click past the last char, or a key step off the list) are ignored,
      // so the current selection stays as it was.
      if (index >= 0 && index < _charItems.Count)
      {
        // Converts a list index to a cell in the visible window: 20 chars per row, and the scroll
        // value counts rows. Example: index 47 at scroll value 1 gives tmpPos 27, column 7, row 1,
        // so the label goes to (137, 29).
        int tmpPos = index - (vsbMain.Value * 20);
        int tmpLeft = tmpPos % 20;
        int tmpTop = tmpPos / 20;
        _currentCharItem = _charItems[index];
        // The 19 x 25 cell size must match panMain_Paint and the hit tests in the mouse and scroll
        // handlers. The +4 offset is undone in vsbMain_ValueChanged.
        lblChar.Location = new Point(tmpLeft * 19 + 4, tmpTop * 25 + 4);
        lblChar.Text = _currentCharItem.Text;
        if (!lblChar.Visible)
        {
          lblChar.Visible = true;
        }
        // The grid is repainted so the cells under the moved label are redrawn.
        panMain.Invalidate();
        vsbMain.Refresh();
        tslInfo.Text = _currentCharItem.Info;
      }
    }

    /// <summary>
    /// Stellt die Zeichentafel als Oberfläche zur Auswahl bereit.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die standardisierten .Net-Parameter.</param>
    private void frmCharMap_Load(object sender, EventArgs e)
    {
      for (int i = 0; i < _ranges.Length; i++)
      {
        // Both range ends are inclusive, so a Point(x, x) adds exactly one char.
        for (int j = _ranges[i].X; j <= _ranges[i].Y; j++)
        {
          _charItems.Add(new CharItem(j));
        }
      }
      // The scroll value is a row number. Integer division leaves out a last partial row, so its
      // chars are reached by keyboard only.
      vsbMain.Maximum = _charItems.Count / 20 - 1;
    }

    /// <summary>
    /// Zeichnet die Darstellung der Zeichentafel auf der von .Net vorgegebenen
    /// Oberfläche.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die für die Zeichnung benötigten .Net-Parameter.</param>
    private void panMain_Paint(object sender, PaintEventArgs e)
    {
      // First char shown is the first char of the top visible row.
      int tmpPos = vsbMain.Value * 20;
      // The grid has 10 rows of 25 and 20 columns of 19 pixels, as the mouse and key handlers
      // count, and keeps clear of the docked scrollbar. A panel that the form's font scaling made
      // larger keeps the grid at this size.
      for (int tmpTop = 0; tmpTop < 10 * 25; tmpTop += 25)
      {
        for (int tmpLeft = 0; tmpLeft < 20 * 19; tmpLeft += 19)
        {
          Rectangle tmpRect = new Rectangle(tmpLeft, tmpTop, 19, 25);
          // Cells past the end of the list are still framed but left empty.
          if (tmpPos < _charItems.Count)
          {
            TextRenderer.DrawText(e.Graphics, _charItems[tmpPos].Text,
            panMain.Font, tmpRect, panMain.ForeColor, TextFormatFlags.Default | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
          }
          e.Graphics.DrawRectangle(SystemPens.WindowFrame, tmpRect);
          tmpPos++;
        }
      }
    }

    /// <summary>
    /// Wird beim klicken eines Zeichens der Zeichenliste ausgelöst.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die zusätzlich für die Aufbereitung der Methode benötigten Parameter.</param>
    private void panMain_MouseClick(object sender, MouseEventArgs e)
    {
      // Pixel to index: row = Y / 25 and column = X / 19, plus the scrolled rows.
      SetNewChar(vsbMain.Value * 20 + (e.Y / 25) * 20 + (e.X / 19));
    }

    /// <summary>
    /// Eingabe von der Tastatur wird als auswahl interpretiert.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die für die Auswertung benötigten .Net-Parameter.</param>
    private void panMain_KeyDown(object sender, KeyEventArgs e)
    {
      // Keys only work once a char is selected. Without a selection _currentCharItem is null and
      // IndexOf returns -1.
      if (lblChar.Visible && panMain.IsPosKey(e.KeyCode))
      {
        // IndexOf finds the right position because every CharItem is a distinct instance.
        int tmpIndex = _charItems.IndexOf(_currentCharItem);
        int tmpMaxIndex = _charItems.Count - 1;
        
        switch (e.KeyCode)
        {
          case (Keys.Left):
            if (tmpIndex > 0)
            {
              // Moving above the top visible row scrolls up one row first. The scroll handler then
              // reselects using the old label position, and the SetNewChar call below corrects
              // that.
              if (vsbMain.Value * 20 > tmpIndex - 1)
              {
                vsbMain.Value--;
              }
              SetNewChar(tmpIndex - 1);
            }
            break;
          case Keys.Right:
            if (tmpIndex < tmpMaxIndex)
            {
              // The window shows 10 rows of 20 = 200 chars. Stepping past its last cell scrolls
              // down one row.
              if (vsbMain.Value * 20 + 200 <= tmpIndex + 1)
              {
                vsbMain.Value++;
              }
              SetNewChar(tmpIndex + 1);
            }
            break;
          case Keys.Up:
            if (tmpIndex >= 20)
            {
              if (vsbMain.Value * 20 > tmpIndex - 20)
              {
                vsbMain.Value--;
              }
              SetNewChar(tmpIndex - 20);
            }
            break;
          case Keys.Down:
            if (tmpIndex <= tmpMaxIndex - 20)
            {
              if (vsbMain.Value * 20 + 200 <= tmpIndex + 20)
              {
                vsbMain.Value++;
              }
              SetNewChar(tmpIndex + 20);
            }
            break;
          case Keys.PageUp:
            // Paging only scrolls. ValueChanged keeps the label at the same screen cell and
            // selects the char now under it.
            vsbMain.Value = Math.Max(vsbMain.Value - vsbMain.LargeChange, 0);
            break;
          case Keys.PageDown:
            // The upper bound is Maximum - LargeChange + 1, the highest value a user can reach by
            // dragging a VScrollBar.
            vsbMain.Value = Math.Min(
              vsbMain.Value + vsbMain.LargeChange, vsbMain.Maximum - vsbMain.LargeChange + 1);
            break;
          case Keys.Home:
            vsbMain.Value = 0;
            SetNewChar(0);
            break;
          case Keys.End:
            // The scroll value is set before SetNewChar, because SetNewChar works out the label
            // position from the current scroll value.
            vsbMain.Value = vsbMain.Maximum - vsbMain.LargeChange + 1;
            SetNewChar(_charItems.Count - 1);
            break;
          case Keys.Return:
            // Replaces any selected text in the box, otherwise inserts at the caret.
            this.txtSelection.SelectedText = _currentCharItem.Text;
            break;
        }

      }
    }

    /// <summary>
    /// Die Liste soll an Hand der Vertikalscrollbar bewegt werden.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die für die Auswertung benötigten .Net-Parameter.</param>
    private void vsbMain_ValueChanged(object sender, EventArgs e)
    {
      if (lblChar.Visible)
      {
        // Keeps the highlight at the same screen cell and selects whatever char has scrolled under
        // it. The position is recovered from the label location using the +4 offset and the 19 x
        // 25 cell size.
        SetNewChar(vsbMain.Value * 20 + ((lblChar.Top - 4) / 25) * 20 + ((lblChar.Left - 4) / 19));
      }
      else
      {
        // Without a selection there is no label to move, so only the grid is repainted.
        panMain.Invalidate();
      }
    }

    /// <summary>
    /// Wird das Zeichen für die Übertragung in den Editor ausgewählt.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die für die Auswertung benötigten .Net-Parameter.</param>
    private void lblChar_Click(object sender, EventArgs e)
    {
      txtSelection.SelectedText = _currentCharItem.Text;
    }

    /// <summary>
    /// Sobald Zeichen im Textfeld vorhanden sind, kann der für die Verarbeitung vorgesehene
    /// <c>OK</c>-Button gefahrlos gedrückt werden.
    /// </summary>
    /// <param name="sender">Das aufrufende .Net-Element.</param>
    /// <param name="e">Die für die Auswertung benötigten .Net-Parameter.</param>
    private void txtSelection_TextChanged(object sender, EventArgs e)
    {
      // OK stays disabled while the collected text is empty, so the dialog cannot be confirmed
      // with nothing chosen.
      btnOK.Enabled = (txtSelection.TextLength != 0);
    }

    #region Vom Designer generierter Code

    private System.ComponentModel.IContainer components = null;
    private BPanel panMain;
    private Label lblSection;
    private BButton btnOK;
    private BButton btnCancel;
    private Label lblChar;
    private StatusStrip stsInfo;
    private ToolStripStatusLabel tslInfo;
    private VScrollBar vsbMain;
    private HelpProvider hlpCharMap;
    internal TextBox txtSelection;

    /// <summary>
    /// Gibt die verwendeten Ressourcen frei.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CharMapDialog));
      this.lblSection = new Label();
      this.txtSelection = new TextBox();
      this.btnOK = new BButton();
      this.btnCancel = new BButton();
      this.lblChar = new Label();
      this.stsInfo = new StatusStrip();
      this.tslInfo = new ToolStripStatusLabel();
      this.panMain = new BPanel();
      this.vsbMain = new VScrollBar();
      this.hlpCharMap = new HelpProvider();
      this.stsInfo.SuspendLayout();
      this.panMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblSection
      // 
      this.lblSection.AutoSize = true;
      this.lblSection.Location = new Point(9, 274);
      this.lblSection.Name = "lblSection";
      this.lblSection.Size = new Size(47, 13);
      this.lblSection.TabIndex = 0;
      this.lblSection.Text = "Auswahl";
      // 
      // txtSelection
      // 
      this.hlpCharMap.SetHelpString(this.txtSelection, "Dieses Feld enthält die von Ihnen gewählten Zeichen.");
      this.txtSelection.Location = new Point(62, 271);
      this.txtSelection.Name = "txtSelection";
      this.hlpCharMap.SetShowHelp(this.txtSelection, true);
      this.txtSelection.Size = new Size(145, 20);
      this.txtSelection.TabIndex = 1;
      this.txtSelection.TextChanged += new EventHandler(this.txtSelection_TextChanged);
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Enabled = false;
      this.hlpCharMap.SetHelpString(this.btnOK, "Klicken Sie auf diesen Schalter um die gewählten Zeichen zu übernehmen.");
      this.btnOK.Image = global::BChange.Properties.Resources.OK;
      this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnOK.Location = new Point(213, 269);
      this.btnOK.Name = "btnOK";
      this.hlpCharMap.SetShowHelp(this.btnOK, true);
      this.btnOK.Size = new Size(95, 23);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "OK";
      this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.hlpCharMap.SetHelpString(this.btnCancel, "Klicken Sie auf diesen Schalter um den Dialog ohne Änderung zu beenden.");
      this.btnCancel.Image = global::BChange.Properties.Resources.Cancel;
      this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnCancel.Location = new Point(314, 269);
      this.btnCancel.Name = "btnCancel";
      this.hlpCharMap.SetShowHelp(this.btnCancel, true);
      this.btnCancel.Size = new Size(95, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // lblChar
      // 
      this.lblChar.BackColor = SystemColors.Window;
      this.lblChar.BorderStyle = BorderStyle.FixedSingle;
      this.lblChar.Font = new Font("Courier New", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblChar.Location = new Point(158, 2);
      this.lblChar.Name = "lblChar";
      this.lblChar.Size = new Size(38, 42);
      this.lblChar.TabIndex = 5;
      this.lblChar.Text = "X";
      this.lblChar.TextAlign = ContentAlignment.MiddleCenter;
      this.lblChar.Visible = false;
      this.lblChar.Click += new EventHandler(this.lblChar_Click);
      // 
      // stsInfo
      // 
      this.hlpCharMap.SetHelpString(this.stsInfo, "Diese Feld zeigt Ihnen zusätzliche Informationen über das hervorgehobene Zeichen an.");
      this.stsInfo.Items.AddRange(new ToolStripItem[] { this.tslInfo });
      this.stsInfo.Location = new Point(0, 301);
      this.stsInfo.Name = "stsInfo";
      this.hlpCharMap.SetShowHelp(this.stsInfo, true);
      this.stsInfo.Size = new Size(421, 22);
      this.stsInfo.SizingGrip = false;
      this.stsInfo.TabIndex = 4;
      this.stsInfo.Text = "stsMain";
      // 
      // tslInfo
      // 
      this.tslInfo.AutoSize = false;
      this.tslInfo.BorderSides = ToolStripStatusLabelBorderSides.All;
      this.tslInfo.BorderStyle = Border3DStyle.SunkenOuter;
      this.tslInfo.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.tslInfo.Name = "tslInfo";
      this.tslInfo.Size = new Size(418, 17);
      this.tslInfo.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // panMain
      // 
      this.panMain.BackColor = SystemColors.Window;
      this.panMain.Controls.Add(this.vsbMain);
      this.panMain.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.panMain.ForeColor = SystemColors.WindowText;
      this.hlpCharMap.SetHelpString(this.panMain, resources.GetString("panMain.HelpString"));
      this.panMain.Location = new Point(12, 12);
      this.panMain.Name = "panMain";
      this.hlpCharMap.SetShowHelp(this.panMain, true);
      this.panMain.Size = new Size(397, 251);
      this.panMain.TabIndex = 0;
      this.panMain.Paint += new PaintEventHandler(this.panMain_Paint);
      this.panMain.MouseClick += new MouseEventHandler(this.panMain_MouseClick);
      this.panMain.KeyDown += new KeyEventHandler(this.panMain_KeyDown);
      // 
      // vsbMain
      // 
      this.vsbMain.Dock = DockStyle.Right;
      this.vsbMain.LargeChange = 9;
      this.vsbMain.Location = new Point(381, 0);
      this.vsbMain.Maximum = 75;
      this.vsbMain.Name = "vsbMain";
      this.vsbMain.Size = new Size(16, 251);
      this.vsbMain.TabIndex = 0;
      this.vsbMain.ValueChanged += new EventHandler(this.vsbMain_ValueChanged);
      // 
      // CharMapDialog
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(421, 323);
      this.Controls.Add(this.stsInfo);
      this.Controls.Add(this.lblChar);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.txtSelection);
      this.Controls.Add(this.lblSection);
      this.Controls.Add(this.panMain);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCharMap";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Zeichentabelle";
      this.Load += new EventHandler(this.frmCharMap_Load);
      this.stsInfo.ResumeLayout(false);
      this.stsInfo.PerformLayout();
      this.panMain.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

  }

  /// <summary>
  /// Diese Panel-Klasse besitzt in ihrem geschützten Bereich verbesserte Zeichenfunktionen
  /// hat aber den Zugriffsmodifikator Public (public).
  /// </summary>
  public class BPanel : Control
  {
    /// <summary>
    /// SetStyle wird <c>true</c> übergeben.
    /// </summary>
    public BPanel() : base()
    {
      // Double buffering avoids flicker, because the whole grid is redrawn on every invalidate.
      // Selectable lets the panel take focus and receive KeyDown.
      this.DoubleBuffered = true;
      SetStyle(ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint |
        ControlStyles.OptimizedDoubleBuffer, true);
    }
    
    /// <summary>
    /// Shadows Control.Paint so that handlers registered through this event get the whole client
    /// rectangle instead of the invalidated clip area.
    /// </summary>
    PaintEventHandler _Paint;

    /// <summary>
    /// Neuer implementierter <c>Paint</c>-Eventhandler, der mit dem gesamten
    /// Clientbereich aufgerufen wird.
    /// </summary>
    public new event PaintEventHandler Paint
    {
      [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { _Paint += value; }
      [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { _Paint -= value; }
    }

    /// <summary>
    /// Basisfunktion die den neuen <c>OnPaint</c>-Ereignishandler aufruft.
    /// </summary>
    /// <param name="e">Standardisierte .Net-Parameter.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (_Paint != null)
      {
        // Handlers get the full client area, not only the damaged part.
        _Paint(this,
          new PaintEventArgs(e.Graphics, base.ClientRectangle));
      }
    }

    /// <summary>
    /// Without these entries, arrows, Home/End and paging would move focus between controls instead
    /// of reaching KeyDown.
    /// </summary>
    private Keys[] _inputKeys = new Keys[]
    {
      Keys.Return,
      Keys.Return,
      Keys.Left,
      Keys.Right,
      Keys.Up,
      Keys.Down,
      Keys.PageUp,
      Keys.PageDown,
      Keys.Home,
      Keys.End
    };

    /// <summary>
    /// Legt fest, ob eine Taste vom Control selbst verarbeitet wird.
    /// Handelt es sich um Bewegungstasten, dann wird true zurückgegeben.
    /// </summary>
    /// <param name="key">Die auszuwertende(n) Taste(n).</param>
    /// <returns>Bei Bewegungstasten Ja, ansonsten das Ergebnis der Basisklasse.</returns>
    protected override bool IsInputKey(Keys key)
    {
      // Claims the navigation keys as input keys so that the dialog's KeyDown handler sees them.
      if (IsPosKey(key))
      {
        return true;
      }
      return base.IsInputKey(key);
    }

    /// <summary>
    /// Prüft ob eine Taste im Bereich der im Array hinterlegten Bewegungstasten ist.
    /// </summary>
    /// <param name="key">Die zu prüfende Taste.</param>
    /// <returns>Wenn Bewegungstaste Ja, ansonsten Nein.</returns>
    public bool IsPosKey(System.Windows.Forms.Keys key)
    {
      return Array.Exists(_inputKeys, delegate(Keys tmpKey) { return tmpKey == key; });
    }

  }

}
