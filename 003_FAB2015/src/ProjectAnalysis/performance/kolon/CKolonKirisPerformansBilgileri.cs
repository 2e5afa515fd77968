/*
 * Groups public fields that callers fill and read: scalar inputs, lists of CMKValues and
 * CKesitAsMesafe, four CMomentCurvatureAnalysis references with matching damage-level strings, and
 * a CKolonKirisSunekGevrekBilgi object. Apart from its constructor, which seeds a few numeric
 * defaults, the class has no logic. It is marked [Serializable], so binary serialization can write
 * the whole object graph, provided every non-null referenced object is serializable too.
 */
using System;
using System.Collections.Generic;
using BriefFiniteElementNet;
using ProjectAnalysis.performance.momentcurvature;
using BriefFiniteElementNet.ElementHelpers.SectionHelpers;
using System.Windows.Controls;

namespace ProjectAnalysis.performance.kolon
{
    [Serializable]
    public class CKolonKirisPerformansBilgileri
    {
        #region temelkolonbilgileri
        public string kolonNameJ;
        public double bx;
        public double by;
        public double Es;
        #endregion

        #region momentcurvatureanalizbilgileri
        /// <summary>
        /// Stays null until assigned, because the constructor creates no lists.
        /// </summary>
        public List<CMKValues> listMKValues;
        public List<CKesitAsMesafe> listAsMesafeValuesX; //sünek gevrek boyama için yazıldı
        public List<CKesitAsMesafe> listAsMesafeValuesY; //sünek gevrek boyama için yazıldı
        public double N;
        public double fco;
        public double sumAi2;
        public double s;
        public double estraingocmeninonlenmesi;
        public double estrainX;
        public double estrainY;
        #endregion

        #region Diger_Bilgiler
        public double bxo;
        public double byo;
        public double AsTotalSection;
        public double Asw;
        public double fyw;
        public double px;
        public double py;
        public string celikTip;
        public double dA;
        public double deltaX;
        public double deltaY;
        public double deltaXM;
        public double deltaYM;
        public double db;
        #endregion

        public string kolonKirisName;


        /// <summary>
        /// The X and Y analyses pair with hasarDuzeyiX and hasarDuzeyiY, and the XM and YM analyses
        /// pair with the XM and YM strings and deltas.
        /// </summary>
        public CMomentCurvatureAnalysis curvatureAnalysisX;
        public CMomentCurvatureAnalysis curvatureAnalysisY;

        public CMomentCurvatureAnalysis curvatureAnalysisXM;
        public CMomentCurvatureAnalysis curvatureAnalysisYM;

        public string hasarDuzeyiX;
        public string hasarDuzeyiY;

        public string hasarDuzeyiXM;
        public string hasarDuzeyiYM;

        public bool isSunek;

        public double LEleman;
        public double Ls;

        public double etkinrijitlik;
        //- - - - - > SUNEK GEVREK BİLGİSİ
        public CKolonKirisSunekGevrekBilgi sunekGevrekBilgi;

        /// <summary>
        /// Every field not set here keeps the runtime default: zero, false or null.
        /// </summary>
        public CKolonKirisPerformansBilgileri()
        {
            Es = 200000;
            dA = 50;
            // These four assignments only restate the default zero.
            deltaX = 0;
            deltaY = 0;
            deltaXM = 0;
            deltaYM = 0;
            // Defaults to 0.19 rather than zero, so callers that never set it read 0.19.
            etkinrijitlik = 0.19;
        }
    }   
}
