/*
 * Plain data record of one column design result, holding section dimensions, applied moments and
 * axial force, neutral-axis and mid depths, steel area and steel ratio, all set by the
 * constructor.
 */
namespace FAB2015
{
    public class KolonDesignResults
    {
        public double NeutralAxisDepth;
        public double MidDepth;

        public double SteelArea;

        // kolonlara x ve y yönlerinde eksternal momentler/kuvvetler ata
        public double MomentX;
        public double MomentY;
        public double AxialForce;

        public double SectionWidthX;
        public double SectionDepthY;

        public double SteelRatio;

        /// <summary>
        /// Arguments come in section, load, depth, steel order, which differs from the field order,
        /// so positional callers must match it.
        /// </summary>
        public KolonDesignResults(double _bx, double _by, double _Mx, double _My, double _N, double _dn, double _dm, double _Ast, double _pt)
        {
            SectionWidthX = _bx;
            SectionDepthY = _by;

            MomentX = _Mx;
            MomentY = _My;
            AxialForce = _N;

            NeutralAxisDepth = _dn;
            MidDepth = _dm;

            SteelArea = _Ast;
            SteelRatio = _pt;
        }
    }
}
