// Stand-in for Microsoft's Small Basic library (SmallBasicLibrary.dll), written from the calls
// that timezone.cs makes, over System.Console. It holds only those members.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        private double Number => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(int number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        private static Primitive FromBoolean(bool value) => new Primitive(value ? "True" : "False");

        public static Primitive operator <(Primitive left, Primitive right) => FromBoolean(left.Number < right.Number);

        public static Primitive operator >(Primitive left, Primitive right) => FromBoolean(left.Number > right.Number);

        public static Primitive operator <=(Primitive left, Primitive right) => FromBoolean(left.Number <= right.Number);

        public static Primitive operator >=(Primitive left, Primitive right) => FromBoolean(left.Number >= right.Number);

        public static bool ConvertToBoolean(Primitive value) => string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);

        public override string ToString() => text ?? "";
    }

    public static class Clock
    {
        public static Primitive Time => DateTime.Now.ToLongTimeString();

        public static Primitive Hour => DateTime.Now.Hour;
    }

    public static class TextWindow
    {
        private static bool visible;

        // A terminal can't be moved by the program it runs, so the window stays where it is.
        public static Primitive Top { set { } }

        /// <summary>
        /// Ignored as well, where Small Basic's TextWindow.Left sets the horizontal position of the
        /// window.
        /// </summary>
        public static Primitive Left { set { } }

        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static Primitive Title { set => Console.Title = value.ToString(); }

        public static void Show()
        {
            visible = true;
            Clear();
        }

        public static void Write(Primitive data)
        {
            visible = true;
            Console.Write(data);
        }

        public static void WriteLine(Primitive data)
        {
            visible = true;
            Console.WriteLine(data);
        }

        public static void Pause()
        {
            Console.WriteLine();
            Console.Write("Press any key to continue...");
            // With piped input the stub waits for a whole line, so each pause takes one newline,
            // whereas Small Basic's Pause waits for a single key press.
            if (Console.IsInputRedirected)
                Console.ReadLine();
            else
                Console.ReadKey(true);
            Console.WriteLine();
        }

        public static void PauseIfVisible()
        {
            if (visible)
                Pause();
        }

        public static void Clear()
        {
            Console.Clear();
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
            Console.ResetColor();
        }
    }
}
