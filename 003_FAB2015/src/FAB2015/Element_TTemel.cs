/*
 * Holds one element's dimensions, bottom and top bar counts, diameters and areas for x and y,
 * status text, peak stress and result lists, to be filled in by other code.
 */
using System;
using System.Collections.Generic;
using ProjectAnalysis.temel;

namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_TTemel
    {
        public Element_TTemel()
        {           
            // Only errorMessages is created here, so errList and the three result lists stay null
            // until some caller assigns them.
            errorMessages = new List<string>();
        }
        public string report;
        public string keyx;
        public string keyy;
        public List<string> errorMessages;
        public double Asx;
        public double Asy;
        public double topAsx;
        public double topAsy;
        public double topdiaAsx;
        public double topdiaAsy;
        /// <summary>
        /// input name - id 
        /// </summary>
        public string name;
        public List<string> errList;

        public double Bx;
        public double By;
        public double H;
        public double cY;
        public double cX;
        public int numAsx;
        public int numAsy;
        public int topnumAsx;
        public int topnumAsy;
        /// <summary>
        /// Bar diameters are stored as doubles, unlike the integer bar counts.
        /// </summary>
        public double diaAsx;
        public double diaAsy;

        public string status;
        public double maxGerilme;
        public List<CTemelSigmaResults> listSigmaResults;
        public List<CTemelZimbalamaResults> listZimbalamaResults;
        public List<CTemelKaymaResults> listkaymaResults;
    }
}
