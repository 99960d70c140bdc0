/*
 * Builds a fixed list of three people and writes them to emberek.xml, then waits for a key press.
 */
using System;
using System.Collections.Generic;

namespace HaziFeladat
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                List<EMBER> EMBEREK = new List<EMBER>()
                {
                    {new EMBER("Kovács Péter", new DateTime(1969, 11, 29), true) },
                    {new EMBER("Szabó Anna", new DateTime(1969, 2, 3), false) },
                    {new EMBER("Kovács Júlia", new DateTime(1975, 10, 18), false) }
                };
                XMLKezelo.EmberToXML(EMBEREK, "emberek.xml");
            }
            catch (FormatException)
            {
                // Only a FormatException is wrapped here; any other exception, such as
                // ArgumentException from EMBER, escapes uncaught and skips the key wait.
                throw new Exception("Bakker!");
            }

            Console.ReadKey();
        }
    }
}
