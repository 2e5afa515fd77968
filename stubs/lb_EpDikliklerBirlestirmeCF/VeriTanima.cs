// PLAIN STAND-IN for lb_EpDikliklerBirlestirmeCF, a library of another program that no registry
// serves. The program calls only VeriTanima.iniGlobal() (from the Class_Ayarlar2 constructor) and
// reads nothing of that library back, so the call does nothing here.
namespace lb_EpDikliklerBirlestirmeCF
{
    /// <summary>The library's global data definitions ("veri tanıma").</summary>
    public static class VeriTanima
    {
        /// <summary>Sets up the library's global definitions (nothing that the program reads).</summary>
        public static void iniGlobal()
        {
        }
    }
}
