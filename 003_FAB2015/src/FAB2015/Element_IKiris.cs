using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_IKiris
    {
        /// <summary>
        /// Same defaults as the rectangular beam, plus an empty ogtype and a second list for the
        /// piping results.
        /// </summary>
        public Element_IKiris()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            // Set to an empty string rather than left null, so string comparisons on it need no
            // null check.
            ogtype = "";
            etrÇap = 8;
            Mr = 0;
            Md = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            listInfo = new List<DesignInfo_IKiris>();
            // Kept apart from listInfo so results for the piped case do not mix with the normal
            // design results.
            listInfoBorulama = new List<DesignInfo_IKiris>();
        }
        public string name;
        /// <summary>
        /// Not: Bunlar girilmez, modele göre otomatik atanır.
        /// </summary>
        public double zatiSehim;
        public double öngermeSehim;
        public string ogtype;
        public List<string> errorMessages;
        /// <summary>
        /// Unlike the L and TT beam classes, these moment and area fields have no unit note here.
        /// </summary>
        public double Mdyrigid;
        public double Mdymontaj;
        public double Asrigid;
        public double Asmontaj;
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
        public System.Text.StringBuilder sbUstBaslik;
        public int capUstBas;
        public int numAs_UstAcıklık;
        /// <summary>
        /// Hesaplanan dia alt üst donatı
        /// </summary>
        public int diaAs_UstAcıklık;
        public int numAstA;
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
        public Etriye etr;
        /// <summary>
        /// etr1 and etr2 are stirrup records alongside etr; all three stay null until assigned.
        /// </summary>
        public Etriye etr1;
        public Etriye etr2;
        public double sarılma1;
        public double realdolukesit;
        /// <summary>
        /// A string holding a mesh name, not a numeric area.
        /// </summary>
        public string kenarHasırINC;
        /// <summary>
        /// mm
        /// </summary>
        public double hk;
        public bool isOngermeli;
        /// <summary>
        /// montaj anı kontrolü için eklenen yeni çubuklar
        /// </summary>
        public int diaAstA;
        public int diaAstNumA;
        public double Pi;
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
        public int diaAst;
        public int diaAstNum;
        /// <summary>
        /// diaAstD and diaAstNumD appear in place of the rectangular beam's diaAstA and diaAstNumA,
        /// though diaAstA and diaAstNumA also exist above.
        /// </summary>
        public int diaAstD;
        public int diaAstNumD;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public double L;
        public double sideLength;
        public CIKiris sec;
        public List<DesignInfo_IKiris> listInfo;
        public List<DesignInfo_IKiris> listInfoBorulama;
        /// <summary>
        /// Crane data; null until assigned.
        /// </summary>
        public CCrane crane;
        public double gzati;
        public double gkaplama;
        public double gtesisat;
        public double gasik;
        public System.Text.StringBuilder sbMAB4_I;
        public System.Text.StringBuilder sbMAB4_J;
    }
}
