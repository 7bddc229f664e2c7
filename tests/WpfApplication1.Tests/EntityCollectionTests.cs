/*
 * Checks that a newly built EntityCollection holds five sample records in a fixed order, with set
 * names, IDs and update dates.
 */
using System;
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests
{
    /// <summary>
    /// The records that MainWindow binds the grid to.
    /// </summary>
    public class EntityCollectionTests
    {
        [Fact]
        public void HoldsTheFiveSampleRecords()
        {
            EntityCollection records = new EntityCollection();

            // Sequences are compared element by element, so a change in record order fails here.
            Assert.Equal(new[] { "TEST1", "TEST2", "TEST3", "TEST4", "TEST5" }, records.Select(record => record.Name));
            // All records share ID 1.
            Assert.All(records, record => Assert.Equal(1, record.ID));
            // The last two records share one date.
            Assert.Equal(
                new[] { new DateTime(2012, 1, 1), new DateTime(2012, 1, 2), new DateTime(2012, 3, 1), new DateTime(2012, 4, 1), new DateTime(2012, 4, 1) },
                records.Select(record => record.Updated));
        }
    }
}
