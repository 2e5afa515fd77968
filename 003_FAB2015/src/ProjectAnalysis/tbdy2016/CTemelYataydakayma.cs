/*
 * Declares a class with no fields and an empty constructor, so its instances carry no state.
 */
using BriefFiniteElementNet;

namespace ProjectAnalysis.tbdy2016
{
    public class CTemelYataydaKayma
    {
        public CTemelYataydaKayma()
        {
        }
    }
}
