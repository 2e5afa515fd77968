using System;
using System.Collections.Generic;

namespace FAB2015
{
    /// <summary>
    /// Design record of a strip footing along Y, plain or with its beam (projeMetraj.seritTemellerY,
    /// seritKirisTemellerY). Bx is its width and By its length (m), H its slab and kirisH × bw its
    /// beam (m); Asy, numAsy, diaAsy the bottom bars along it and topAsy… the top ones (mm², in the
    /// web of a beam strip), Asx, numAsx, diaAsx the bars across it per metre.
    /// </summary>
    [Serializable]
    public class Element_STemel : Element_TTemel
    {
        public double kirisH, bw;
        /// <summary>Envelopes of the combinations: kNm (top in tension positive), kN, kN/m².</summary>
        public double Mmax, Mmin, Vmax, Vcr, pMax;
        /// <summary>Stirrup spacings of a beam strip (mm); −1 when its web is too small for the shear.</summary>
        public double Sk, So;
        public List<CTemelKombinasyon> listKombinasyon = new List<CTemelKombinasyon>();
        /// <summary>The moment and shear diagrams: one station per node of the strip's model.</summary>
        public List<CSeritTemelNokta> listDiyagram = new List<CSeritTemelNokta>();
    }

    /// <summary>
    /// Design record of a mat foundation (projeMetraj.matTemeller): Bx × By (m), H; Asx/Asy the
    /// bottom bars along X/Y and topAsx/topAsy the top ones, per metre (mm²/m, bars per metre);
    /// the punching of each column in listZimbalamaResults.
    /// </summary>
    [Serializable]
    public class Element_MTemel : Element_TTemel
    {
        /// <summary>Envelopes of the combinations: kNm/m (bottom in tension positive), kN/m².</summary>
        public double MxMax, MxMin, MyMax, MyMin, pMax;
        public List<CTemelKombinasyon> listKombinasyon = new List<CTemelKombinasyon>();
        /// <summary>Soil pressure and plate moments at each node of the mat's mesh.</summary>
        public List<CMatTemelNokta> listDiyagram = new List<CMatTemelNokta>();
    }

    /// <summary>
    /// One combination on a strip or mat: the column loads N and the soil springs' resultant R (kN),
    /// the soil pressure range with the footing's weight (kN/m²) against the allowable one.
    /// </summary>
    [Serializable]
    public class CTemelKombinasyon
    {
        public string Kombinasyon;
        public double N, R, pMax, pMin, qLimit;
        public string saglar;
    }

    /// <summary>A station of a strip: y from its start (m), soil pressure (kN/m²), M (kNm, top in tension positive), V (kN).</summary>
    [Serializable]
    public class CSeritTemelNokta
    {
        public double y, pMax, pMin, MMax, MMin, VMax, VMin;
    }

    /// <summary>A node of a mat: x, y (m), soil pressure (kN/m²), Mx and My (kNm/m, bottom in tension positive).</summary>
    [Serializable]
    public class CMatTemelNokta
    {
        public double x, y, pMax, pMin, MxMax, MxMin, MyMax, MyMin;
    }
}
