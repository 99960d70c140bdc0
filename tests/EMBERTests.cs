/*
 * Checks that EMBER rejects a blank or whitespace-only name in both its constructor and its Nev
 * setter, and that it takes birth dates only from 1 January 1900 on.
 */
using System;
using Xunit;

namespace HaziFeladat
{
    public class EMBERTests
    {
        [Fact]
        public void UresNev_ArgumentExceptiontDob()
        {
            Assert.Throws<ArgumentException>(() => new EMBER("  ", new DateTime(1969, 11, 29), true));
            EMBER ember = new EMBER("Szabó Anna", new DateTime(1969, 2, 3), false);
            Assert.Throws<ArgumentException>(() => ember.Nev = "");
            // A rejected assignment must leave the earlier name in place.
            Assert.Equal("Szabó Anna", ember.Nev);
        }

        [Fact]
        public void SzulDatum_1900ElottiArgumentExceptiontDob_1900JanuarElsejetElfogadja()
        {
            Assert.Throws<ArgumentException>(() => new EMBER("Kovács Júlia", new DateTime(1899, 12, 31), false));
            Assert.Equal(new DateTime(1900, 1, 1), new EMBER("Kovács Júlia", new DateTime(1900, 1, 1), false).SzulDatum);
        }
    }
}
