using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_KopruKiris
    {
        public Element_KopruKiris()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            etrÇap = 8;
            Mr = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            listInfo = new List<DesignInfo_IKiris>();
        }
        public Etriye etr;
        /// <summary>
        /// Not: Bunlar girilmez, modele göre otomatik atanır.
        /// </summary>
        public double zatiSehim;
        public double öngermeSehim;
        public bool isOngermeli;
        /// <summary>
        /// montaj anı kontrolü için eklenen yeni çubuklar
        /// </summary>
        public int diaAstA;
        public int diaAstNumA;
        public double Pi;
        /// <summary>
        /// A string, so diameters read from it need parsing.
        /// </summary>
        public string ogDia;
        /// <summary>
        /// üstten itibaren PS taranır   
        /// </summary>
        public int numPSAlt;
        public int numPSUst;
        /// <summary>
        /// Total strand count, kept next to numPSAlt and numPSUst.
        /// </summary>
        public int numPS;
        /// <summary>
        /// m
        /// </summary>
        public double Xo;
        /// <summary>
        /// kN/m
        /// </summary>
        public double g;
        /// <summary>
        /// kN/m
        /// </summary>
        public double q;
        /// <summary>
        /// kN/m
        /// </summary>
        public double gMontaj;
        /// <summary>
        /// kN/m
        /// </summary>
        public double gServis;
        public int etrÇap;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ast;
        /// <summary>
        /// mm2
        /// </summary>
        public double Aps;
        /// <summary>
        /// mm2
        /// </summary>
        public double AstDikdortgen;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mr;
        public double Sk;
        public double So;
        public double SkD;
        public double SoD;
        public int diaAst;
        public int diaAstNum;
        public int diaAstD;
        public int diaAstNumD;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public double L;
        public double sideLength;
        public List<string> errorMessages;
        /// <summary>
        /// Bridge girder section object; null until assigned.
        /// </summary>
        public CIKopruKirisi sec;
        public List<DesignInfo_IKiris> listInfo;
        public double Lhes;
        public string ogtype;
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
        public System.Text.StringBuilder sbUstBaslik;
        public int capUstBas;
        public int numAstA;
    }
}
