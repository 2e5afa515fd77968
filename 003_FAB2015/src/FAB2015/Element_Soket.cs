using System;

namespace FAB2015
{
    /// <summary>
    /// The socket of a precast column in its footing, as the footing design leaves it in
    /// ProjectGlobal.hashSoketResults under the column's label; saved with the project.
    /// </summary>
    [Serializable]
    public class Element_Soket
    {
        /// <summary>Embedment length of the column in the socket (m).</summary>
        public double Lb;
    }
}
