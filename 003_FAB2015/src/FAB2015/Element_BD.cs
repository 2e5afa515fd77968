using System;
using System.Collections.Generic;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_BD
    {
        /// <summary>
        /// Only the error list is allocated and prestressing is on by default; sec and designInfo
        /// stay null until assigned, so callers must set them before any calculation reads them.
        /// </summary>
        public Element_BD()
        {
            isÖngermeli = true;
            // Allocated here so code can append messages without a null check; an empty list means
            // no errors were recorded.
            errorMessages = new List<string>();
        }
        /// <summary>
        /// hesap için gereken BD objesi kesiti
        /// </summary>
        public Cls_BDosemeSection sec;
        /// <summary>
        /// Defaults to true in the constructor, so a slab counts as prestressed unless this is
        /// cleared.
        /// </summary>
        public bool isÖngermeli;
        public DesignInfo_BD designInfo;
        public string name;
        public int numAs;
        public double Ast;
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
        /// <summary>
        /// No unit is given here, unlike kaplamaYuksekligi which is in cm.
        /// </summary>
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
        public int numPSUst;
        public int numPSAlt;
        public string tipÖngerme;
        /// <summary>
        /// Bodrum otoparkı yükleme kataloğu özel hasırlar. 
        /// </summary>
        public string hasırPlakOrta;
        /// <summary>
        /// Bodrum otoparkı kataloğu özel hasırlar. 
        /// </summary>
        public string hasırPlakMesnet;
        public List<string> errorMessages;
        
    }
}
