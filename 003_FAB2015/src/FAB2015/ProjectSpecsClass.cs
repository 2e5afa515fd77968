/*
 * Keeps a project's descriptive strings as public fields of a serializable class, so one instance
 * can be saved or loaded as a whole.
 */
using System;

namespace FAB2015
{
    [Serializable]
    public class ProjectSpecsClass
    {
        public string proje_ad;
        public string proje_sahibi;
        public string proje_firmailetisim;
        public string proje_ili;
        public string proje_ilcesi;
        public string proje_adano;
        public string proje_parselno;
        public string proje_mad;
        public string proje_munvani;
        public string proje_modano;
        public string proje_mitbno;

        /// <summary>
        /// Every field starts non-null, so readers of a fresh instance need no null checks; all are
        /// empty except proje_ad and proje_munvani, which get preset texts.
        /// </summary>
        public ProjectSpecsClass()
        {
            proje_ad = "İstasyon Binası Projesi";
            proje_sahibi = "";
            proje_firmailetisim = "";
            proje_ili = "";
            proje_ilcesi = "";
            proje_adano = "";
            proje_parselno = "";
            proje_mad = "";
            proje_munvani = "Projeyi Hazırlayan Firma Adı, Tamamlayan Mühendis Ad-Soyad ve Tamamlayan Firma Adı.";
            proje_modano = "";
            proje_mitbno = "";
        }
    }
}
