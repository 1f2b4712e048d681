/*
 * Reads a menu choice from the console, then two numbers in the 16-bit range, and prints their sum
 * for choice 1 or their difference for choice 2. Each branch then waits for a key before the
 * program ends. Any other choice prints an error.
 */
using System;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("1 this + 2 this -");
            string str;
            short v1;
            short v2;
            // Empty or non-numeric input or values outside -32768..32767 give 0, which goes to the
            // error below.
            switch (Int16.TryParse(Console.ReadLine(), out short choice) ? choice : 0)
            {

                case 1:
                    // Text that is not a number in the short range is asked for again. A
                    // null line gives 0.
                    do
                    {
                        Console.WriteLine("enter number 1");
                        str = Console.ReadLine();
                    }
                    while (str != null && !Int16.TryParse(str, out _));
                    // A null line converts to 0. Any other text has already passed the loop's
                    // parse check, so this conversion does not throw.
                    v1 = Convert.ToInt16(str);
                    do
                    {
                        Console.WriteLine("enter number 2");
                        str = Console.ReadLine();
                    }
                    while (str != null && !Int16.TryParse(str, out _));
                    v2 = Convert.ToInt16(str);
                    // Both shorts are promoted to int before adding, so 32767 + 32767 gives 65534
                    // instead of wrapping.
                    int result = v1 + v2;
                    Console.WriteLine("result = " + result);
                    Console.Write("click enter to close app");
                    Console.ReadKey();
                    break;

                case 2:
                    do
                    {
                        Console.WriteLine("enter number 1");
                        str = Console.ReadLine();
                    }
                    while (str != null && !Int16.TryParse(str, out _));
                    // The value is widened to int here, so -32768 - 32767 gives -65535 without
                    // overflow.
                    int valueOne = Convert.ToInt16(str);
                    do
                    {
                        Console.WriteLine("enter number 2");
                        str = Console.ReadLine();
                    }
                    while (str != null && !Int16.TryParse(str, out _));
                    int valueTwo = Convert.ToInt16(str);
                    int resultTwo = valueOne - valueTwo;
                    Console.WriteLine("result = " + resultTwo);
                    Console.Write("click enter to close app...");
                    Console.ReadKey();
                    // The title is set only after the key press, just before exit.
                    Console.Title = ("calculator");
                    break;

                default:
                    // Reached for 0, for any number other than 1 or 2, and for unparsable input.
                    Console.Write("error 10 no 1 or 2...");
                    Console.ReadKey();
                    break;
            }
        }
    }
}
