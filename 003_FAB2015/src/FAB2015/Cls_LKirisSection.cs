/*
 * Computes properties of a beam cross-section modelled as a web rectangle above a wider
 * bottom-flange rectangle, with depths measured down from the top. The ten-argument constructor
 * stores the dimensions and derives TotalHeight once. getIx works on the bare section. getIxK adds
 * a topping slab and an infill layer whose widths are scaled by a ratio of two ProjectGlobal.getEc
 * values. Each returns a new SectionProperties and fills a different subset of its fields.
 */
using System;

namespace FAB2015
{
    [Serializable]
    public class Cls_LKirisSection
    {
        public double WebWidth;
        public double BottomFlangeWidth;
        public double BottomFlangeHeight;
        public double WebHeight;
        public double pimh1;
        public double ShearKeyWidth;
        /// <summary>
        /// Set only by the ten-argument constructor, as flange height plus web height, and not
        /// updated if those fields change later; getIx uses it for the bottom-fibre distance.
        /// </summary>
        public double TotalHeight;
        public double StrandDepth1;
        public double StrandDepth2;
        public double PrestressHeight;
        public string name;

        public Cls_LKirisSection()
        {
            name = "Default";
        }

        public Cls_LKirisSection(string _name, double _bw, double _bwl, double _h1, double _h2,
            double _pimh1, double _pimv1, double _dPS1, double _dPS2, double _hPS)
        {
            name = "Default";
            // Parameter mapping: _bwl is the flange width, _h1 the flange height, _h2 the web
            // height, and _pimv1 feeds ShearKeyWidth.
            WebWidth = _bw;
            BottomFlangeWidth = _bwl;
            BottomFlangeHeight = _h1;
            WebHeight = _h2;
            pimh1 = _pimh1;
            ShearKeyWidth = _pimv1;
            name = _name;
            StrandDepth1 = _dPS1;
            StrandDepth2 = _dPS2;
            PrestressHeight = _hPS;
            TotalHeight = BottomFlangeHeight + WebHeight;
        }

        public SectionProperties getIxK(double hTopping, double hDoseme)
        {
            double Ec1 = ProjectGlobal.getEc(ProjectGlobal.CToppingSınıfı);
            double Ec2 = ProjectGlobal.getEc(ProjectGlobal.COGKirişSınıfı);
            // n is the topping-class value over the beam-class value; the topping and infill areas
            // are multiplied by it so they can be summed with the beam's own areas.
            double n = Ec1 / Ec2;

            // Topping width is the web width plus six topping thicknesses, e.g. 200 + 6·100 = 800
            // before scaling by n.
            var b_trns = (WebWidth + 6.0 * hTopping);
            b_trns *= n;

            SectionProperties ix = new SectionProperties();
            double A1 = (hTopping * b_trns);
            double A2 = (hDoseme - WebHeight) * WebWidth * n;
            double A3 = WebHeight * WebWidth;
            double A4 = BottomFlangeHeight * BottomFlangeWidth;

            // Each y is a rectangle's centroid depth from the top of the topping: topping, infill
            // of height hDoseme − WebHeight, web, then flange, stacked in that order.
            double y1 = hTopping / 2.0;
            double y2 = (hDoseme - WebHeight) / 2.0 + hTopping;
            double y3 = WebHeight / 2.0 + (hDoseme - WebHeight) + hTopping;
            double y4 = hTopping + hDoseme + BottomFlangeHeight / 2.0;

            ix.Area = A1 + A2 + A3 + A4;

            ix.CentroidFromTop = (A1 * y1 + A2 * y2 + A3 * y3 + A4 * y4) / ix.Area;

            double Ia1 = (b_trns * hTopping * hTopping * hTopping) / 12.0;
            double Ia2 = n * WebWidth * (hDoseme - WebHeight) * (hDoseme - WebHeight) * (hDoseme - WebHeight) / 12.0;
            double Ia3 = WebWidth * WebHeight * WebHeight * WebHeight / 12.0;
            double Ia4 = BottomFlangeWidth * BottomFlangeHeight * BottomFlangeHeight * BottomFlangeHeight / 12.0;

            double dy1 = ix.CentroidFromTop - y1;
            double dy2 = ix.CentroidFromTop - y2;
            double dy3 = ix.CentroidFromTop - y3;
            double dy4 = ix.CentroidFromTop - y4;


            ix.MomentOfInertia = Ia1 + Ia2 + Ia3 + Ia4 + (A1 * dy1 * dy1) + (A2 * dy2 * dy2) + (A3 * dy3 * dy3) + (A4 * dy4 * dy4);
            // The bottom-fibre distance uses a total depth of hTopping + hDoseme +
            // BottomFlangeHeight; the bare-section fields of the result stay 0.
            ix.TopModulusComposite = ix.MomentOfInertia / (ix.CentroidFromTop);
            ix.BottomModulusComposite = ix.MomentOfInertia / (BottomFlangeHeight + hDoseme + hTopping - ix.CentroidFromTop);
            return ix;
        }

        public SectionProperties getIx()
        {
            SectionProperties ix = new SectionProperties();
            double A1 = (WebWidth * WebHeight);
            double A4 = (BottomFlangeWidth * BottomFlangeHeight);

            double y1 = WebHeight / 2.0;
            double y4 = WebHeight + BottomFlangeHeight / 2.0;

            ix.Area = A1 + A4;
            // Example: web 200×400 and flange 400×200 give A1 = A4 = 80,000, y1 = 200 and y4 =
            // 500, so the centroid is 350 from the top.
            ix.CentroidFromTop = (A1 * y1 + A4 * y4) / ix.Area;

            double Ia1 = WebWidth * WebHeight * WebHeight * WebHeight / 12.0;
            double Ia4 = BottomFlangeWidth * BottomFlangeHeight * BottomFlangeHeight * BottomFlangeHeight / 12.0;

            double dy1 = ix.CentroidFromTop - y1;
            double dy4 = ix.CentroidFromTop - y4;


            ix.MomentOfInertia = Ia1 + Ia4 + (A1 * dy1 * dy1) + (A4 * dy4 * dy4);
            ix.RadiusOfGyrationSquared = ix.MomentOfInertia / ix.Area;
            ix.TopModulus = ix.MomentOfInertia / (ix.CentroidFromTop);
            ix.BottomModulus = ix.MomentOfInertia / (TotalHeight - ix.CentroidFromTop);

            // Each kern distance is r² over the distance to the opposite fibre.
            ix.TopKernDistance = ix.RadiusOfGyrationSquared / (TotalHeight - ix.CentroidFromTop);
            ix.BottomKernDistance = ix.RadiusOfGyrationSquared / ix.CentroidFromTop;
            return ix;
        }

        public double getArea()
        {
            double area = BottomFlangeWidth * BottomFlangeHeight + WebWidth * WebHeight;
            return area;
        }
    }
}
