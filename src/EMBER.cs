/*
 * Holds one person's name, birth date and a boolean flag, checks the name and date as they are
 * set, and turns them into an XML element for saving.
 */
using System;
using System.Xml.Linq;

namespace HaziFeladat
{
    class EMBER
    {
        string nev;
        DateTime szulDatum;
        bool nem;

        /// <summary>
        /// The name and date go through the property setters, so invalid values throw
        /// ArgumentException here, while nem is stored without any check.
        /// </summary>
        public EMBER(string nev, DateTime szulDatum, bool nem)
        {
            Nev = nev;
            SzulDatum = szulDatum;
            this.nem = nem;
        }

        public XElement XML()
        {
            // LINQ to XML writes the date in XML schema form, e.g. 1969-11-29T00:00:00, and the
            // flag as true or false.
            return new XElement("ember",
            new XElement("nev", nev),
            new XElement("szulDatum", szulDatum),
            new XElement("nem", nem)
            );
        }

        public string Nev
        {
            get { return nev; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("Név megadása kötelező!");
                }
                nev = value;
            }
        }

        public DateTime SzulDatum
        {
            get { return szulDatum; }
            private set
            {
                // Only dates earlier than 1 January 1900 are rejected.
                if (value < new DateTime(1900, 1, 1))
                {
                    throw new ArgumentException("Születési dátum nem lehet a mai dátumnál nagyobb!");
                }
                szulDatum = value;
            }
        }

        public bool Nem
        {
            get { return nem; }
        }
    }
}
