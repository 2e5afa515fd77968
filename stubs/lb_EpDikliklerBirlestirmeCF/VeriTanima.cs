// PLAIN STAND-IN for lb_EpDikliklerBirlestirmeCF, a library of another program that no registry
// serves. The program calls only VeriTanima.iniGlobal() (from the Class_Ayarlar2 constructor) and
// reads nothing of that library back, so this stand-in keeps only the global data-definition state
// the call sets up: whether it ran and how often.
namespace lb_EpDikliklerBirlestirmeCF
{
    /// <summary>The library's global data definitions ("veri tanıma").</summary>
    public static class VeriTanima
    {
        /// <summary>True once iniGlobal has run.</summary>
        public static bool IsInitialised { get; private set; }

        /// <summary>How many times iniGlobal has run (each Class_Ayarlar2 construction calls it).</summary>
        public static int InitCount { get; private set; }

        /// <summary>Sets up the library's global definitions; repeating the call is harmless.</summary>
        public static void iniGlobal()
        {
            IsInitialised = true;
            InitCount++;
        }
    }
}
