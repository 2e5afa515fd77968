/*
 * Holds a COlukSection2 list, created empty after a global initialization call.
 */
using FAB2015.sections;
using System.Collections.Generic;

namespace FAB2015
{
    public class Class_Ayarlar2
    {
        public List<COlukSection2> listOlukSection2;
        public Class_Ayarlar2()
        {
            // Runs on every construction, before the list is created.
            lb_EpDikliklerBirlestirmeCF.VeriTanima.iniGlobal();
            listOlukSection2 = new List<COlukSection2>();
        }
    }
}
