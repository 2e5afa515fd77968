/*
 * Holds a named section with three values plus their derived sum, and is marked serializable.
 */
using System;

namespace FAB2015
{
    [Serializable]
    public class Cls_GuseSection
    {
        public double h1;
        public double v1;
        public double v2;
        public string name;
        public double v;

        public Cls_GuseSection()
        {

        }
        public Cls_GuseSection(string _name, double _h1, double _v1, double _v2)
        {
            h1 = _h1;
            v1 = _v1;
            v2 = _v2;
            name = _name;
            // v is worked out only once, here: for v1 = 2 and v2 = 3 it is 5. Changing v1 or v2
            // later does not update it, and the empty constructor leaves v at zero.
            v = v1 + v2;
        }
    }
}
