using System;
using System.Collections.Generic;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// Design of a tie beam (Element_BagKirişi) under the tie force of TBDY-2018, a tenth of the
    /// largest design axial force of the columns it joins, in tension and in compression
    /// (projeMetraj.bkirişler, by the tie beam's name). Sizes b, h in mm, L in m, forces in kN,
    /// areas in mm².
    /// </summary>
    [Serializable]
    public class Element_BKirisi
    {
        public string name, kolonlar, status;
        public StringBuilder report = new StringBuilder();
        public double b, h, L, Nd, Nt, As, Asmin, NtRd, NcRd;
        public int diaAs, numAs;
        public List<string> errorMessages = new List<string>();
    }

    /// <summary>One bar of a steel truss: its largest tension and compression against A·fy and χ·A·fy (kN; A mm², iv and L mm).</summary>
    [Serializable]
    public class CMakasCubukSonuc
    {
        public string Cubuk, Parca, Profil;
        public double L, A, iv, lambda, Nt, Nc, NtRd, NbRd;
        public string isNtSmallerNtRd, isNcSmallerNbRd;
    }

    /// <summary>Design of an inverted-V steel truss (projeMetraj.celikMakaslar, by its label): fy (MPa) and its bars.</summary>
    [Serializable]
    public class Element_CelikMakasTersV
    {
        public string Label, section, status;
        public StringBuilder report = new StringBuilder();
        public double fy;
        public List<CMakasCubukSonuc> listCubuklar = new List<CMakasCubukSonuc>();
        public List<string> errorMessages = new List<string>();
    }

    /// <summary>
    /// Design of a wall panel as a one-way slab between its columns (projeMetraj.paneller, by its
    /// name): span L and height H (m), thickness t and d (mm), the out-of-plane loads qE and qW and
    /// the design load qd (kN/m²), Md and Mr (kNm per m), As (mm² per m), bars Ø dia / s mm.
    /// </summary>
    [Serializable]
    public class Element_PanelTasarim
    {
        public string name, status;
        public StringBuilder report = new StringBuilder();
        public double L, H, t, d, qE, qW, qd, Md, As, Mr;
        public int dia, s;
        public List<string> errorMessages = new List<string>();
    }
}
