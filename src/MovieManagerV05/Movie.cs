/*
 * Holds one movie's details, set once by the constructor and kept in private fields. Title and
 * genre can be read back, and PrintMovie writes all five values as labelled console lines.
 */
using System;

namespace MovieManagerV05
{
    class Movie
    {
        private string _title;
        private string _genre;
        private int _year;
        private bool _wonAnOscar;
        private double _imbRating;

        public Movie(string title, string genre, int year, bool wonAnOscar, double imbRating) 
        {
            _title = title;
            _genre = genre;
            _year = year;
            _wonAnOscar = wonAnOscar;
            _imbRating = imbRating;
        }

        public string GetTitle()
        {
            return _title;
        }

        public string GetGenre() 
        {
            return _genre;
        }

        public void PrintMovie()
        {
            Console.WriteLine("Titel: " + _title);
            Console.WriteLine("Genre: " + _genre);
            Console.WriteLine($"År: {_year}");
            Console.WriteLine($"Oscar: {_wonAnOscar}");
            Console.WriteLine($"Rating: {_imbRating}");
            // This blank line ends each record, so consecutive PrintMovie calls come out
            // separated.
            Console.WriteLine();
        }


    }
}
