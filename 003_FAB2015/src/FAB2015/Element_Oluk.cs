using System;
using System.Collections.Generic;
using FAB2015.sections;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_Oluk
    {
        /// <summary>
        /// Unlike the beam classes, etrÇap is not set here, so it defaults to 0.
        /// </summary>
        public Element_Oluk()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            Mr = 0;
            Md = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            listInfo = new List<DesignInfo_Oluk>();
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
        public double zatiSehim;
        /// <summary>
        /// m
        /// </summary>
        public double öngermeSehim;
        public Cls_OlukSection sec;
        public COlukSection2 sec2;
        /// <summary>
        /// Three section fields, sec, sec2 and sacakSec, all null until one is assigned.
        /// </summary>
        public CSacakSection sacakSec;
        public bool isOngermeli;
        /// <summary>
        /// üstten itibaren PS taranır   
        /// </summary>
        public int numPSUst;
        public int numPSAlt;
        /// <summary>
        /// m
        /// </summary>
        public double Lhes;
        /// <summary>
        /// kN/m
        /// </summary>
        public double pd;
        /// <summary>
        /// kN/m
        /// </summary>
        public double g;
        /// <summary>
        /// kN/m
        /// </summary>
        public double q;

        public string name;
        public string hasırName;
        public int diaAs;
        public int diaAsA;
        public int numAs;
        public int numAsA;
        /// <summary>
        /// cm2
        /// </summary>
        public double Ast;
        /// <summary>
        /// cm2
        /// </summary>
        public double Aps;
        public double Pi;
        public double Xo;
        /// <summary>
        /// m
        /// </summary>
        public double L;
        public int etrÇap;
        public double Sk;
        public double So;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mr;
        /// <summary>
        /// kNm
        /// </summary>
        public double Md;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public List<string> errorMessages;
        public List<DesignInfo_Oluk> listInfo;
        public string ogtype;

        public Etriye etr;
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
    }
}
