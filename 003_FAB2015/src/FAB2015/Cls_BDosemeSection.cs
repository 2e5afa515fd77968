/*
 * Describes a named section through a few dimensions and values, and is marked serializable so its
 * public fields can be saved and restored.
 */
using System;

namespace FAB2015
{
    [Serializable]
    public class Cls_BDosemeSection
    {

        public string name;
        public double hk;

        public double w;

        public double ps;
        public double dolu;
        public double bos;
        public double birimKutle;

        public int bosluksayisi;
        public double boslukyaricap;
        public double boslukoffset;


        /// <summary>
        /// A parameterless constructor lets serializers create an instance before filling in its
        /// fields.
        /// </summary>
        public Cls_BDosemeSection()
        {

        }
        /// <summary>
        /// Sets only seven fields. bosluksayisi, boslukyaricap and boslukoffset stay at zero until
        /// assigned directly.
        /// </summary>
        public Cls_BDosemeSection(string _name, double _hk, double _w, double _ps, double _dolu, double _bos, double _birimKutle)
        {
            name = _name;
            hk = _hk;
            w = _w;
            ps = _ps;
            dolu = _dolu;
            bos = _bos;
            birimKutle = _birimKutle;
        }
    }
}
