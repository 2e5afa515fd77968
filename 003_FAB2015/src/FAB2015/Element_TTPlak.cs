using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_TTPlak
    {
        /// <summary>
        /// Prestressing defaults to true, as in the hollow-core slab; designInfo and sec stay null.
        /// </summary>
        public Element_TTPlak()
        {
            listInfo = new List<DesignInfo_TTPlak>();
            isÖngermeli = true;
            errorMessages = new List<string>();
        }
        public List<DesignInfo_TTPlak> listInfo;
        public Cls_TTPlakSection sec;
        public bool isÖngermeli;
        public DesignInfo_TTPlak designInfo;
        /// <summary>
        /// input name - id 
        /// </summary>
        public string name;
        /// <summary>
        /// m
        /// </summary>
        public double Lhes;
        public int numAs;
        /// <summary>
        /// cm2
        /// </summary>
        public double Ast;
        public double Pi;
        public int diaAs;
        /// <summary>
        /// m
        /// </summary>
        public double L;
        /// <summary>
        /// cm
        /// </summary>
        public double etrÇap;
        /// <summary>
        /// cm
        /// </summary>
        public double etrAralık;
        /// <summary>
        /// üstten düz görünüş tablosunda yazacak yükseklik cm kaplama, boru kistasını icerecek
        /// </summary>
        public double kaplamaYuksekligi;
        public double topping;
        /// <summary>
        /// kN/m
        /// </summary>
        public double q;
        public double zatiSehim;
        public double öngermeSehim;
        /// <summary>
        /// mm2
        /// </summary>
        public double Aps;
        /// <summary>
        /// üstten itibaren PS taranır   
        /// </summary>
        public int numPSUst;
        public int numPSAlt;
        /// <summary>
        /// A total kept alongside numPSUst and numPSAlt; nothing here keeps the three consistent.
        /// </summary>
        public int numPS;
        public string tipÖngerme;
        /// <summary>
        /// Orta açıklık için çelik hasırlar
        /// </summary>
        public string hasırPlakOrta;
        /// <summary>
        /// Mesnet için çelik hasırlar
        /// </summary>
        public string hasırPlakMesnet;
        /// <summary>
        /// Taşıyıcı için çelik hasırlar
        /// </summary>
        public string hasırEtriye;
        public List<string> errorMessages;
        public string ogtype;
        public System.Text.StringBuilder sbSehim;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public Etriye etriye;
    }

    /// <summary>
    /// A plain stirrup record with no [Serializable] attribute, yet the Serializable element
    /// classes hold it; binary serialization fails if any of those fields is not null.
    /// </summary>
    public class Etriye
    {
        /// <summary>
        /// An empty constructor: every field keeps its default, so report is null and the numbers
        /// are 0.
        /// </summary>
        public Etriye()
        {

        }
        /// <summary>
        /// mm
        /// </summary>
        public double Sk;
        /// <summary>
        /// mm
        /// </summary>
        public double So;
        /// <summary>
        /// mm2
        /// </summary>
        public double Ast;
        /// <summary>
        /// mm2/m
        /// </summary>
        public double Asw;
        /// <summary>
        /// mm
        /// </summary>
        public double AswSk;
        /// <summary>
        /// mm
        /// </summary>
        public double AswSo;
        /// <summary>
        /// mm
        /// </summary>
        public int dia;
        /// <summary>
        /// mm
        /// </summary>
        public int diaSk;
        /// <summary>
        /// mm
        /// </summary>
        public int diaSo;
        /// <summary>
        /// kNm
        /// </summary>
        public double Mr;
        /// <summary>
        /// Null until assigned; appending before that throws.
        /// </summary>
        public System.Text.StringBuilder report;
    }
}
