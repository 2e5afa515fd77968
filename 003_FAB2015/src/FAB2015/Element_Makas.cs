using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{   
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_Makas
    {
        /// <summary>
        /// Sets both result lists, the error list and numerical zeros; sec, secOriginal, the
        /// stirrups and the grids stay null.
        /// </summary>
        public Element_Makas()
        {
            listInfo = new List<DesignMakasInfo>();
            listInfoBorulama = new List<DesignMakasInfo>();
            borulamaMesafesi = 0;
            zatiSehim = 0;
            öngermeSehim = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            // Zero strands per row until set; any code that divides by this must handle zero.
            numPSPerRow = 0;
            Mr = 0;
            Md = 0;
        }
        /// <summary>
        /// dataGrid çıktı raporları
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// dataGrid çıktı raporları
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView2;
        /// <summary>
        /// m
        /// </summary>
        public double ex;
        public Etriye etr1;
        public Etriye etr2;
        public Etriye etr3;
        public Etriye etr4;
        public Etriye etr5;
        public double sarılma1;
        public double realdolukesit;
        public int numPS;
        public bool isÖngermeli;
        public List<DesignMakasInfo> listInfo;
        public List<DesignMakasInfo> listInfoBorulama;
        public double volume;
        public double kutle;
        /// <summary>
        /// input id
        /// </summary>
        public string name;
        public string ogname;
        public Cls_MakasShapeSection sec;
        /// <summary>
        /// Red statik analizlerinin yapildigi makas sec kaydedilmistir          
        /// </summary>
        public Cls_MakasShapeSection secOriginal;
        /// <summary>
        /// Taşıyıcı makasın 3B listesindeki indeksi
        /// </summary>
        public int makasIndex;
        public int numAs;
        /// <summary>
        /// m
        /// </summary>
        public double Lhes;
        public int diaAs;
        public double aşıkL;
        public double Pi;
        public double Pe;
        /// <summary>
        /// Strand count for the piping case, kept apart from numPS.
        /// </summary>
        public int numPSBorulama;
        /// <summary>
        /// m
        /// </summary>
        public double L;
        /// <summary>
        /// MPa
        /// </summary>
        public double betonSınıfı;
        /// <summary>
        /// mm2
        /// </summary>
        public double areaAs;
        /// <summary>
        /// mm2
        /// </summary>
        public double areaAsA;
        public int etrÇap;
        /// <summary>
        /// mm
        /// </summary>
        public double etrAralık;
        public double sideHeight;
        public double sideLength;
        /// <summary>
        /// m
        /// </summary>
        public double mahyaHeight;
        /// <summary>
        /// mm2
        /// </summary>
        public double Aps;
        public double AstBoruExtra;
        public string tipÖngerme;
        public double Sk;
        public double Xo;
        public double So;
        /// <summary>
        /// Starts at zero, so no piping distance applies until set.
        /// </summary>
        public double borulamaMesafesi;
        public double zatiSehim;
        public double öngermeSehim;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public List<string> errorMessages;
        public int diaAstA;
        public int numAstA;
        /// <summary>
        /// Fi tespit pimi
        /// </summary>
        public int fiPim;
        public int numFiPim;
        public int capUstBas;
        public System.Text.StringBuilder sbInc;
        public System.Text.StringBuilder sbPim;
        public System.Text.StringBuilder sbUstBaslik;
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
        public int numPSPerRow;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mr;
        /// <summary>
        /// kNm
        /// </summary>
        public double Md;
        /// <summary>
        /// Null until assigned, like the other report builders.
        /// </summary>
        public System.Text.StringBuilder duseyBldr;

        public double gzati;
        public double gkaplama;
        public double gtesisat;
        public double gasik;
        public double q;
    }
}
