using System;

namespace ProjectAnalysis.performance.kolon
{
    /// <summary>
    /// Ductile or brittle (TBDY-2018 existing buildings: a member is ductile when the shear Ve its moment
    /// capacities bring does not exceed its shear strength Vr): Ve and Vr in kN, and the verdict.
    /// </summary>
    [Serializable]
    public class CKolonKirisSunekGevrekBilgi
    {
        public double Ve;
    }
}
