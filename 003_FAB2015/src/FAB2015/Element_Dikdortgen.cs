using System;
using System.Collections.Generic;
using System.Text;
using FAB2015.sections;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_Dikdortgen
    {
        /// <summary>
        /// Only the defaults listed here are set; sec, cuc, etr and every StringBuilder stay null
        /// until assigned.
        /// </summary>
        public Element_Dikdortgen()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            // Stirrup diameter defaults to 8, an int here, while slab classes keep etrÇap as a
            // double in cm.
            etrÇap = 8;
            Mr = 0;
            Md = 0;
            // Starts false and is left to the design steps to set.
            needOzelDonatı = false;
            // Both lists start empty so results and errors can be appended without null checks.
            errorMessages = new List<string>();
            listInfo = new List<DesignInfo_DikdortgenKiris>();
        }
        public double zatiSehim;
        public double öngermeSehim;
        public int diaAs_UstAcıklık;
        public int numAs_UstAcıklık;
        /// <summary>
        /// m
        /// </summary>
        public double Lhes;
        /// <summary>
        /// mesnet üstü sol alt çubuklar
        /// </summary>
        public int diaAs_SolAlt;
        /// <summary>
        /// mesnet üstü sol alt çubuklar
        /// </summary>
        public int numAs_SolAlt;
        /// <summary>
        /// mesnet üstü sol üst çubuklar
        /// </summary>
        public int diaAs_SolUst;
        /// <summary>
        /// mesnet üstü sol üst çubuklar
        /// </summary>
        public int numAs_SolUst;
        /// <summary>
        /// mesnet üstü sağ alt çubuklar
        /// </summary>
        public int diaAs_SagAlt;
        /// <summary>
        /// mesnet üstü sağ alt çubuklar
        /// </summary>
        public int numAs_SagAlt;
        /// <summary>
        /// mesnet üstü sağ üst çubuklar
        /// </summary>
        public int diaAs_SagUst;
        /// <summary>
        /// mesnet üstü sağ üst çubuklar
        /// </summary>
        public int numAs_SagUst;
        /// <summary>
        /// Not set by the constructor, so it defaults to false, the opposite of the slab classes
        /// which default to true.
        /// </summary>
        public bool isOngermeli;
        /// <summary>
        /// üstten itibaren PS taranır
        /// </summary>
        public int numPSAlt;
        public int numPSUst;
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
        /// <summary>
        /// kNm
        /// </summary>
        public double Md;
        public double Sk;
        public double So;
        public double SkD;
        public double SoD;
        /// <summary>
        /// Asmontaj and Asrigid have no unit note here; the L beam and TT beam classes mark the
        /// same names as mm2.
        /// </summary>
        public double Asmontaj;
        public double Asrigid;
        public int diaAst;
        public int diaAstNum;
        public int diaAstA;
        public int diaAstNumA;
        public bool needOzelDonatı;
        /// <summary>
        /// Null until assigned; the constructor does not create it.
        /// </summary>
        public Cls_Uc cuc;
        public double L;
        public double Pi;
        public double sideLength;
        public List<string> errorMessages;
        /// <summary>
        /// Section object; null until assigned, so calculations must check or set it first.
        /// </summary>
        public CDikdortgenKiris sec;
        public List<DesignInfo_DikdortgenKiris> listInfo;
        public Etriye etr;
        public double sarilma;
        public string ogtype;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mdyrigid;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mdymontaj;
        /// <summary>
        /// Report builders are never created in the constructor; appending before assignment throws
        /// a NullReferenceException.
        /// </summary>
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
        public string name;
        public double gzati;
        public double gkaplama;
        public double gtesisat;
        public double gasik;
        public System.Text.StringBuilder sbCALRIVAN4_I;
        public System.Text.StringBuilder sbCALRIVAN4_J;
    }
}
