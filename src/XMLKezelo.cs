/*
 * Writes a list of EMBER objects into one XML document, with each person's element added under a
 * root that is also named ember, and saves it to disk.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace HaziFeladat
{
    static class XMLKezelo
    {
        /// <summary>
        /// Shared between calls; each call replaces it with a new document.
        /// </summary>
        private static XDocument xml;
        public static void EmberToXML(List<EMBER> emberek, string path)
        {
            xml = new XDocument(
                new XElement("ember")
                );

            foreach (EMBER ember in emberek)
            {
                xml.Root.Add(ember.XML());
            }

            // Case-sensitive check, so "emberek" becomes emberek.xml.
            if (!path.EndsWith(".xml"))
            {
                path += ".xml";
            }

            xml.Save(path);
        }
    }
}
