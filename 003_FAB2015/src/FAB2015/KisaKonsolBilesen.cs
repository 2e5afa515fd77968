/*
 * Serializable container holding a stirrup area, a steel area and a report builder.
 */
using System;
using System.Text;
namespace FAB2015
{
    [Serializable]
    public class KisaKonsolBilesen
    {
        public double StirrupArea;
        public double SteelArea;
        public StringBuilder kısaKonsolRapor;
    }
}
