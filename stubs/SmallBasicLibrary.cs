// Plain stand-in for Small Basic's library on Windows Forms.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    string text;
    public static implicit operator Primitive(string text) => new Primitive { text = text };
    public static implicit operator Primitive(int number) => number.ToString();
    public static implicit operator string(Primitive primitive) => primitive.text;
    public static Primitive operator ==(Primitive left, Primitive right) => (left.text == right.text).ToString();
    public static Primitive operator !=(Primitive left, Primitive right) => (left.text != right.text).ToString();
    public static bool ConvertToBoolean(Primitive primitive) => primitive.text == "True";
  }

  public static class GraphicsWindow
  {
    internal static Form Form = new Form();
    public static int Width { set => Form.Width = value; }
    public static int Height { set => Form.Height = value; }
    public static string PenColor { get; set; }
    /// <summary>
    /// Draws nothing in this stub, unlike Small Basic, which outlines the rectangle with the pen.
    /// </summary>
    public static void DrawRectangle(int left, int top, int width, int height) { }
    public static void ShowMessage(string text, string title) => MessageBox.Show(text, title);
  }

  public static class Controls
  {
    public static event System.Action ButtonClicked;
    public static string LastClickedButton { get; set; }
    public static string AddButton(string caption, int left, int top)
    {
      var button = new Button { Text = caption, Left = left, Top = top, AutoSize = true, Name = "Button" + (GraphicsWindow.Form.Controls.Count + 1) };
      button.Click += delegate { LastClickedButton = button.Name; ButtonClicked(); };
      GraphicsWindow.Form.Controls.Add(button);
      return button.Name;
    }
  }

  public static class TextWindow
  {
    /// <summary>
    /// Never waits here, unlike Small Basic, which waits for a key while the text window shows.
    /// </summary>
    public static void PauseIfVisible() { }
  }

  namespace Internal
  {
    public static class SmallBasicApplication
    {
      public static void BeginProgram() { }
      public static void EndProgram() => Application.Run(GraphicsWindow.Form);
    }
  }
}
