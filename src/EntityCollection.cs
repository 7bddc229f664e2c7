/*
 * Builds a fixed in-memory list of five sample entities in its constructor, for use as the grid's
 * data.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace WpfApplication1
{
    class EntityCollection : List<Entity>
    {
        public EntityCollection()
        {
            // Dates fall on January 1 and 2, March 1 and April 1 twice, leaving February empty, so
            // month and quarter date filters have rows to both match and exclude; every ID is 1.
            Add(new Entity
            {
                ID = 1,
                Name = "TEST1",
                Updated = new DateTime(2012, 1, 1)
            });

            Add(new Entity
            {
                ID = 1,
                Name = "TEST2",
                Updated = new DateTime(2012, 1, 2)
            });

            Add(new Entity
            {
                ID = 1,
                Name = "TEST3",
                Updated = new DateTime(2012, 3, 1)
            });

            Add(new Entity
            {
                ID = 1,
                Name = "TEST4",
                Updated = new DateTime(2012, 4, 1)
            });

            Add(new Entity
            {
                ID = 1,
                Name = "TEST5",
                Updated = new DateTime(2012, 4, 1)
            });
        }
    }
}
