using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_LKiriş
    {
        /// <summary>
        /// Defaults match the other beam classes; sec, etr, etrAse, etrAsh and the StringBuilders
        /// are not created here.
        /// </summary>
        public Element_LKiriş()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            etrÇap = 8;
            Mr = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            // Starts empty so results can be appended without a null check.
            listInfo =new List<DesignInfoLKiris>();
        }

        public Cls_LKirisSection sec;

        public int diaAs_UstAcıklık;
        public int numAs_UstAcıklık;
        /// <summary>
        /// mesnet üstü sol alt çubuklar
        /// </summary>
        public int diaAs_SolAlt;
        /// <summary>
        /// mesnet üstü solalt çubuklar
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

        public double zatiSehim;
        public double öngermeSehim;
        public double hk;
        public double gServis;
        public bool isOngermeli;
        /// <summary>
        /// üstten itibaren PS taranır   
        /// </summary>
        public int numPSUst;
        public int numPSAlt;
        public double Pi;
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
        /// m
        /// </summary>
        public double Lhes;
        /// <summary>
        /// kN/m
        /// </summary>
        public double g;
        /// <summary>
        /// kN/m
        /// </summary>
        public double q;
       
        /// <summary>
        /// kNm
        /// </summary>
        public double Md;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mr;
        public double Sk;
        public double So;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ase;
        /// <summary>
        /// Al has no unit note, unlike Ase and Ash which are in mm2.
        /// </summary>
        public double Al;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ash;
        public Etriye etrAse;
        public Etriye etrAsh;
        public int diaAl;
        public int diaAst;
        public int diaAstNum;
        public int diaAstA;
        public int diaAstNumA;
        /// <summary>
        /// m
        /// </summary>
        public double L;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public List<string> errorMessages;
        public List<DesignInfoLKiris> listInfo;
        /// <summary>
        /// pd has no unit note here; the gutter and TT beam classes mark it as kN/m.
        /// </summary>
        public double pd;

        public Etriye etr;
        public string ogtype;
        /// <summary>
        /// kN/m
        /// </summary>
        public double gMontaj;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mdyrigid;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mdymontaj;

        /// <summary>
        /// mm2
        /// </summary>
        public double Asrigid;

        /// <summary>
        /// mm2
        /// </summary>
        public double Asmontaj;
        public System.Text.StringBuilder sbSehim;
        public System.Text.StringBuilder sbElastomer;
        public System.Text.StringBuilder sbCALRIVAN4_I;
        public System.Text.StringBuilder sbCALRIVAN4_J;
    }
}
