/*
 * Holds one grid row, an ID, a name and an update time, settable only inside this assembly.
 */
using System;

namespace WpfApplication1
{
    public class Entity
    {
        public long ID
        {
            get;
            internal set;
        }      

        public string Name
        {
            get;
            internal set;
        }

        public DateTime Updated
        {
            get;
            internal set;
        }
    }
}
