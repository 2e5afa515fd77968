using System;

namespace FAB2015
{
    /// <summary>
    /// Tie beam between footings, from (x1, y1) to (x2, y2) at level zLevel; width w and depth h
    /// (m), saved with the project.
    /// </summary>
    [Serializable]
    public class Element_BagKirişi
    {
        public string name;
        public double w, h, zLevel;
        public double x1, y1, x2, y2;
    }
}
