/*
 * Holds one named load combination for column design: an axial load plus X and Y moments and
 * forces at the member's start and end, all set once through the constructor.
 */
using BriefFiniteElementNet;
using System.Windows;
using BriefFiniteElementNet.Elements;
using CSparse;
using BriefFiniteElementNet.Loads;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FAB2015
{
    // kolon tasarımı için yük/moment kombinasyonları
    public class KolonLoad
    {
        public string name;

        public double StartMomentX;
        public double StartMomentY;
        public double AxialLoad;

        public double EndMomentX;
        public double EndMomentY;

        public double StartForceX;
        public double EndForceX;
        
        public double StartForceY;
        public double EndForceY;

        /// <summary>
        /// Arguments with an i suffix fill start values and j fill end values; the axial load comes
        /// first, before the moments and force pairs.
        /// </summary>
        public KolonLoad(string _name, double _Fzi, double _Mxi, double _Myi, double _Mxj, double _Myj, double _Fxi, double _Fxj, double _Fyi, double _Fyj )
        {
            name = _name;

            StartMomentX = _Mxi;
            StartMomentY = _Myi;
            // Only the start-side axial value is kept; there is no end axial load.
            AxialLoad = _Fzi;

            EndMomentX = _Mxj;
            EndMomentY = _Myj;

            StartForceX = _Fxi;
            EndForceX = _Fxj;
            StartForceY = _Fyi;
            EndForceY = _Fyj;
        }
    }
}
