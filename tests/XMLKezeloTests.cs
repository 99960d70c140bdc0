/*
 * Saves two people through XMLKezelo.EmberToXML into a fresh temporary folder and reads the file
 * back with LINQ to XML. It then checks the file's name, the order of the people and the text and
 * name of each field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace HaziFeladat
{
    public class XMLKezeloTests
    {
        [Theory]
        [InlineData("emberek")]
        [InlineData("emberek.xml")]
        public void EmberToXML_SorrendbenMenti_EsXmlVegzodestAd(string nev)
        {
            // A random folder name keeps runs apart, so afterwards the folder can be required to
            // hold exactly one file.
            string mappa = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(mappa);
            try
            {
                List<EMBER> emberek = new List<EMBER>()
                {
                    new EMBER("Kovács Péter", new DateTime(1969, 11, 29), true),
                    new EMBER("Szabó Anna", new DateTime(1969, 2, 3), false)
                };

                // A bare name and one already ending in .xml must both produce emberek.xml.
                XMLKezelo.EmberToXML(emberek, Path.Combine(mappa, nev));

                Assert.Equal(new[] { "emberek.xml" }, Directory.GetFiles(mappa).Select(Path.GetFileName));
                List<XElement> mentett = XDocument.Load(Path.Combine(mappa, "emberek.xml")).Root.Elements("ember").ToList();
                Assert.Equal(2, mentett.Count);
                // The date must appear in ISO 8601 form with a zero time part, and the flag as
                // lowercase true or false.
                Assert.Equal(new[] { "Kovács Péter", "1969-11-29T00:00:00", "true" }, mentett[0].Elements().Select(e => e.Value));
                Assert.Equal(new[] { "Szabó Anna", "1969-02-03T00:00:00", "false" }, mentett[1].Elements().Select(e => e.Value));
                Assert.Equal(new[] { "nev", "szulDatum", "nem" }, mentett[0].Elements().Select(e => e.Name.LocalName));
            }
            finally
            {
                Directory.Delete(mappa, true);
            }
        }
    }
}
