using System;
using System.Collections.Generic;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_TTKiriş
    {
        /// <summary>
        /// Same default pattern as the L beam; etr, etrAse, etrAsh and sec are not created.
        /// </summary>
        public Element_TTKiriş()
        {
            zatiSehim = 0;
            öngermeSehim = 0;
            etrÇap = 8;
            Mr = 0;
            needOzelDonatı = false;
            errorMessages = new List<string>();
            listInfo =new List<DesignInfoTTKiris>();
        }
        public Cls_TTKirisSection sec;
        /// <summary>
        /// mesnetler arası açıklık zatı donatı
        /// </summary>
        public int diaAs_UstAcıklık;
        /// <summary>
        /// mesnetler arası açıklık zatı donatı
        /// </summary>
        public int numAs_UstAcıklık;
        /// <summary>
        /// mesnet üstü hesaplanan modellenen çubuk boyu
        /// </summary>
        public double Lhes;
        /// <summary>
        /// mesnet üstü sol alt çubuklar
        /// </summary>
        public int diaAs_SolAlt;
        public int numAs_SolAlt;
        /// <summary>
        /// mesnet üstü sol üst çubuklar
        /// </summary>
        public int diaAs_SolUst;
        public int numAs_SolUst;
        /// <summary>
        /// mesnet üstü sağ alt çubuklar
        /// </summary>
        public int diaAs_SagAlt;
        public int numAs_SagAlt;
        /// <summary>
        /// mesnet üstü sağ üst çubuklar
        /// </summary>
        public int diaAs_SagUst;
        public int numAs_SagUst;

        public double zatiSehim;
        public double öngermeSehim;
        public bool isOngermeli;
        /// <summary>
        /// üstten itibaren PS taranır   
        /// </summary>
        public int numPSUst;
        public int numPSAlt;
        public double Pi;
        /// <summary>
        /// kN/m
        /// </summary>
        public double g;
        /// <summary>
        /// kN/m
        /// </summary>
        public double q;
        public int diaAst;
        public int diaAstNum;
        public int diaAstA;
        public int diaAstNumA;
        public int etrÇap;
        /// <summary>
        /// mm
        /// </summary>
        public double hk;
        /// <summary>
        /// kN/m
        /// </summary>
        public double gServis;
        /// <summary>
        /// No unit note here, unlike the other classes where L is marked m.
        /// </summary>
        public double L;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ast;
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
        /// <summary>
        /// mm2
        /// </summary>
        public double Ase;
        public double Al;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ash;
        public Etriye etrAse;
        public Etriye etrAsh;
        public int diaAl;
        public bool needOzelDonatı;
        public Cls_Uc cuc;
        public List<string> errorMessages;
        public List<DesignInfoTTKiris> listInfo;
        /// <summary>
        /// mm2
        /// </summary>
        public double Aps;
        /// <summary>
        /// kN/m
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
        public System.Text.StringBuilder sbMAB4_I;
        public System.Text.StringBuilder sbMAB4_J;
    }
}
