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
            // Int16.Parse throws on empty or non-numeric input or values outside -32768..32767,
            // and nothing catches it, so the program ends there.
            switch (Int16.Parse(Console.ReadLine()))
            {

                case 1:
                    Console.WriteLine("enter number 1");
                    str = Console.ReadLine();
                    // Convert.ToInt16 throws on text that is not a number in the short range. A
                    // null line gives 0.
                    v1 = Convert.ToInt16(str);
                    Console.WriteLine("enter number 2");
                    str = Console.ReadLine();
                    v2 = Convert.ToInt16(str);
                    // Both operands are widened to int before adding, so 32767 + 32767 gives 65534
                    // rather than wrapping around as a short would.
                    int result = v1 + v2;
                    Console.WriteLine("result = " + result);
                    Console.Write("click enter to close app");
                    Console.ReadKey();
                    break;

                case 2:
                    Console.WriteLine("enter number 1");
                    str = Console.ReadLine();
                    int valueOne = Convert.ToInt16(str);
                    Console.WriteLine("enter number 2");
                    str = Console.ReadLine();
                    int valueTwo = Convert.ToInt16(str);
                    int resultTwo = valueOne - valueTwo;
                    Console.WriteLine("result = " + resultTwo);
                    Console.Write("click enter to close app...");
                    Console.ReadKey();
                    Console.Title = ("calculator");
                    break;

                default:
                    Console.Write("error 10 no 1 or 2...");
                    Console.ReadKey();
                    break;
            }
        }
    }
}
