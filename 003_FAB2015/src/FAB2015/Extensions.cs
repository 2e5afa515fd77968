namespace FAB2015
{
    /// <summary>Element measures that the reports and windows take from the model's elements.</summary>
    public static class Extensions
    {
        /// <summary>
        /// The length of the element (m): the distance from its first node to its last, the span
        /// over which its internal forces are read.
        /// </summary>
        public static double GetElementLength(BriefFiniteElementNet.Element element)
        {
            return BriefFiniteElementNet.Extensions.GetElementLength(element);
        }
    }
}
