/*
 * Builds two Movie objects and prints them, printing the first one a second time.
 */
using System;

namespace MovieManagerV05
{
    class Program
    {
        static void Main(string[] args)
        {
            Movie movie1 = new Movie("Terminator 2", "Action/Sci-fi", 1991, true, 8.5);
            Movie movie2 = new Movie("Terminator 3", "Action/Sci-fi", 2003, false, 6.3);
            movie1.PrintMovie();
            movie2.PrintMovie();
            movie1.PrintMovie();


            Console.WriteLine();
            Console.WriteLine("Press any key to close the program...");
            // Blocks until a key is pressed, so the console window stays open.
            Console.ReadKey();
        }

    }
}
