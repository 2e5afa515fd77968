/*
 * Holds four static doubles, shared across the process, that stay zero until assigned.
 */
namespace ProjectAnalysis.various
{
    public static class CBoslukluDosemePerde
    {
        //Hesapta kullanılan katsayılar
        public static double cx;
        public static double cy;
        public static double wx;
        public static double wy;
    }
}
