/*
 * Holds a robot's name and identifier as plain strings behind read-write properties that store and
 * return values unchecked.
 */
using System;

namespace ActionSample02
{
    class Robot
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private String id;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
