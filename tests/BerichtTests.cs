/*
 * Checks that the cache creates a CR_rohdaten on its own Site, with resource CR_rohdaten.rpt and
 * Section1 to Section5 in definition order.
 */
using System.ComponentModel;
using Xunit;

namespace Auswertung.Tests
{
    public class BerichtTests
    {
        [Fact]
        public void Rohdatenbericht_kommt_aus_dem_Cache()
        {
            CachedCR_rohdaten cache = new CachedCR_rohdaten();
            // Container.Add gives the cache a Site, so the Same check compares a real site.
            new Container().Add(cache);
            CR_rohdaten bericht = Assert.IsType<CR_rohdaten>(cache.CreateReport());
            Assert.Same(cache.Site, bericht.Site);
            Assert.Equal("CR_rohdaten.rpt", bericht.ResourceName);
            Assert.Equal(bericht.ReportDefinition.Sections, new[] { bericht.Section1, bericht.Section2, bericht.Section3, bericht.Section4, bericht.Section5 });
        }
    }
}
