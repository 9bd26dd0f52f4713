/*
 * Opens a 1080 by 800 graphics window with two buttons and sends each click to onbuttonclick. The
 * handler shows the clicked button's name, then a second message when it equals Button1 or
 * Button2.
 */
using System;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
 
internal sealed class _SmallBasicProgram
{
  static Primitive startbutton;
  static Primitive endbutton;
  static Primitive buttonname;
  static Primitive write;
  
  [STAThread]
  internal static void Main()
  {
    SmallBasicApplication.BeginProgram();
    GraphicsWindow.Height = 800;
    GraphicsWindow.Width = 1080;
    startbutton = Controls.AddButton("Shoot Alex!", 500, 500);
    endbutton = Controls.AddButton("Don't shoot Alex!", 600, 500);
    Controls.ButtonClicked += onbuttonclick;
    write = 5;
    // Only write values 2 and 1 draw the 70-by-70 rectangle at (20, 50), and 1 sets the pen to red
    // first, so 5 draws nothing.
    if (Primitive.ConvertToBoolean(write == 2)) {
      GraphicsWindow.DrawRectangle(20, 50, 70, 70);
    }
    else if (Primitive.ConvertToBoolean(write == 1)) {
      GraphicsWindow.PenColor = "red";
      GraphicsWindow.DrawRectangle(20, 50, 70, 70);
    }
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
  
  internal static void onbuttonclick()
  {
    // The name is kept in a static field, and each later click replaces it.
    buttonname = Controls.LastClickedButton;
    GraphicsWindow.ShowMessage(buttonname, "Mouse Event");
    if (Primitive.ConvertToBoolean(buttonname == "Button1")) {
      GraphicsWindow.ShowMessage("Button 1 was clicked", "Mouse Event");
    }
    else if (Primitive.ConvertToBoolean(buttonname == "Button2")) {
      GraphicsWindow.ShowMessage("Button 2 was clicked", "Mouse Event");
    }
  }
}
