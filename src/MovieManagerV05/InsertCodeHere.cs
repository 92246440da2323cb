/*
 * Prints three movie records to the console by reusing one set of local variables. MyCode assigns
 * values and passes them to PrintMovie, then overwrites title, year, Oscar flag and rating before
 * each later call.
 */
using System;

namespace MovieManagerV05
{
    public class InsertCodeHere
    {
        /// <summary>
        /// Writes five labelled lines with no trailing blank line, so the caller adds the separator
        /// between records.
        /// </summary>
        public void PrintMovie(string title, string genre, int year, bool oscar,double rating )
        {
            Console.WriteLine("Titel: " + title);
            Console.WriteLine("Genre: " + genre);
            Console.WriteLine($"År: {year}");
            Console.WriteLine($"Oscar: {oscar}");
            Console.WriteLine($"Rating: {rating}");

        }

        public void MyCode()
        {
            string title = "Terminator 2";
            string genre = "Action/Sci-Fi";
            int year = 1991;
            bool hasWonOscar = true;
            double imbRating = 8.5;


            PrintMovie(title, genre, year, hasWonOscar, imbRating);

            // Genre is never reassigned, so its first value carries into this record and the next.
            title = "Terminator 3, Raise of the Machines";
            year = 2003;
            hasWonOscar = false;
            imbRating = 6.3;

            Console.WriteLine();
            PrintMovie(title, genre, year, hasWonOscar, imbRating);

            title = "Terminator Salvation";
            year = 2009;
            hasWonOscar = false;
            imbRating = 6.5;

            Console.WriteLine();
            PrintMovie(title, genre, year, hasWonOscar, imbRating);

        }




    }
}
