namespace FAB2015
{
    /// <summary>The main window's shared UI state.</summary>
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// True while a restriction (support) menu is open: the 3D view's hover handlers then show
        /// no tooltip and tint nothing.
        /// </summary>
        public static bool _kisitlamaMenuLock;

        /// <summary>
        /// Switches off every click mode of the 3D views (placing, loads, supports, delete, select,
        /// axis pick) and restarts the click count, as a mode button does before it switches its own on.
        /// </summary>
        public static void clearModes()
        {
            nodeRestraintMode = addDugumYukMode = addKatMode = addKolonMode = addBKMode = addKirisMode = addTTPMode = addTriangleMode = false;
            addTriangleModeCati = addMakasMode = addOlukMode = addSundurmaMode = addRigidLinkMode = elementDeleteMode = elementSelectMode = axisSelectMode = false;
            tıkNum = 1;
        }

        /// <summary>
        /// A click of a pick of <paramref name="points"/> points (2 or 3) in the 3D view: the clicked
        /// point (m) is kept as the pick's next point (x1…, x2…, x3…, by tıkNum); true when it is the
        /// last one, the click count then starting again.
        /// </summary>
        public static bool pickPoint(double x, double y, double z, int points)
        {
            int k = tıkNum < 1 ? 1 : tıkNum;
            if (k == 1) { x1 = x; y1 = y; z1 = z; }
            else if (k == 2) { x2 = x; y2 = y; z2 = z; }
            else { x3 = x; y3 = y; z3 = z; }
            tıkNum = k < points ? k + 1 : 1;
            return k >= points;
        }
    }
}
