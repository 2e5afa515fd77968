using FAB2015.sections;
using FAB2015.Stock;
using FAB2019_NEW;
using FAB2019_NEW.database;
using FAB2019_NEW.forces0;
using FAB2019_NEW.forces1;
using FAB2019_NEW.forces2;
using FAB2019_NEW.forces3;
using FAB2019_NEW.geometry.forces;
using FAB2019_NEW.geometry.model0;
using FAB2019_NEW.geometry.model1;
using FAB2019_NEW.geometry.model2;
using System.Collections.Generic;

namespace FAB2015
{
    public class Class_Ayarlar2
    {
        public List<COlukSection2> listOlukSection2;
        public Class_Ayarlar2()
        {
            // Global initialisation runs here, so every Class_Ayarlar2 construction repeats it
            // before the section list exists.
            lb_EpDikliklerBirlestirmeCF.VeriTanima.iniGlobal();
            // List starts empty, never null, so callers may add sections directly.
            listOlukSection2 = new List<COlukSection2>();
        }
    }
}
