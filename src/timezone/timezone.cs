internal sealed class _SmallBasicProgram
{
    internal static void _Main()
    {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.TextWindow.Top = 0; //Align to top
    Microsoft.SmallBasic.Library.TextWindow.Left = 0; //Align to left
    Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = "white";
    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "black";
    Microsoft.SmallBasic.Library.TextWindow.Title = "Times"; //Title
    Microsoft.SmallBasic.Library.TextWindow.Show();

//This bit is just to say what the program will do
    Microsoft.SmallBasic.Library.TextWindow.WriteLine("Welcome to Watches International. "); //Writes the welcome message
    Microsoft.SmallBasic.Library.TextWindow.WriteLine("At our main headquarters, located in Portland, OR, the time is currently: ");


    //This "function" will print the time in Portland and will tell if the Portland branch is open or closed based on the 
    //       time listed above. 
 
   printtime();

    //Now I will be developing the calculations for if each branch is closed or open


    Microsoft.SmallBasic.Library.TextWindow.Write("Our London branch, is") ; //Writes the first part of the time printout 


    //This is in regards to calculating the time for if the London Branch is open based on the times listed
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(17 < Microsoft.SmallBasic.Library.Clock.Hour) || Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour < 7)) //This sets the range for the London Branch being open
{ 
 // No space follows "is" in the text before it, so the word printed here carries its own leading
 // space.
 Microsoft.SmallBasic.Library.TextWindow.Write(" open. "); //prints if the branch is open
}

    // Hours are Portland's. London is open from 18 through 6 and closed from 7 through 17. This
    // test is the exact opposite of the one above, so one word is printed. At 20, for example, the
    // line reads open.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(17 >= Microsoft.SmallBasic.Library.Clock.Hour) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour >= 7)) //This sets the range for the London Branch being closed
     {
 Microsoft.SmallBasic.Library.TextWindow.Write(" closed. "); //prints if the branch is closed
 }
// Pausing before clearing keeps the London line on screen until a key is pressed. The prompt also
// marks the end of this screen.
Microsoft.SmallBasic.Library.TextWindow.Pause();
 Microsoft.SmallBasic.Library.TextWindow.Clear(); //Clears the screen

    //This is in regards to calculating the time for if the New York Branch is open based on the times listed
//This section will be copying the previous code for the Lonodn Branch but with changes to account for the time differance. The listed time is based of the Portland time.

    Microsoft.SmallBasic.Library.TextWindow.Write("Our New York branch, is") ; //Writes the first part of the time printout 

    // Clock.Hour runs from 0 to 23, so New York is open from 13 through 23 and closed from 0
    // through 12. At 15 it reads open and at 9 closed.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(12 < Microsoft.SmallBasic.Library.Clock.Hour) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour < 24)) //This sets the range for the New York Branch being open
    { 
     Microsoft.SmallBasic.Library.TextWindow.Write(" open. "); //prints if the branch is open
    }

    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(12 >= Microsoft.SmallBasic.Library.Clock.Hour) || Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour >= 24)) //This sets the range for the New York Branch being closed
    {
        Microsoft.SmallBasic.Library.TextWindow.Write(" closed. "); //prints if the branch is closed
    }

    // This is the third and last pause. It waits because the window was shown at the start and
    // written to since.
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();//program hold and closing sequence
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

 //Defining the function for printtime
     internal static void printtime()

    {
    // The time is written with no newline, so the Portland status follows on the same line.
    Microsoft.SmallBasic.Library.TextWindow.Write(Microsoft.SmallBasic.Library.Clock.Time); //Writes the time

     //This is in regards to telling if the Portland Branch is open based on the times printed
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(9 < Microsoft.SmallBasic.Library.Clock.Hour) && Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour < 21)) //This sets the range for the Portland Branch being open
    { 
     Microsoft.SmallBasic.Library.TextWindow.Write(" Portland branch is open. "); //prints if the branch is open
    }

    // The bounds above are strict, so Portland is open only from 10 through 20. At 9 and at 21 it
    // is closed.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(9 >= Microsoft.SmallBasic.Library.Clock.Hour) || Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Clock.Hour >= 21)) //This sets the range for the Portland Branch being closed
    {
        Microsoft.SmallBasic.Library.TextWindow.Write(" Portland branch is closed. "); //prints if the branch is closed
    }
    
    // This pause ends the first screen, so the London line starts on a cleared window.
    Microsoft.SmallBasic.Library.TextWindow.Pause();
     Microsoft.SmallBasic.Library.TextWindow.Clear(); //Clears the screen

    }
}
