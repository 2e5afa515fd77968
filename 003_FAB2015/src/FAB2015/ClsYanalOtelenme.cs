/*
 * Holds nine public double fields and no logic; each starts at zero.
 */
namespace FAB2015
{
    public class ClsYanalOtelenme
    {
        public double sumNd;
        public double Vdi;
        public double Vdj;
        public double Vd;
        public double li;
        public double ndi;
        public double deltaimaxEX1;
        public double sumVdi;
        public double stabilite;
    }
}
