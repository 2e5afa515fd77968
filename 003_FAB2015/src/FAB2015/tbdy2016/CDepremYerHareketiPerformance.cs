/*
 * Computes ground-motion values from the stored inputs and recomputes everything on each call,
 * with nothing cached. getFs and getF1 turn the soil-class text and the SS and S1 values into site
 * factors. SDS and SD1 are the products of those factors with SS and S1, and getSaeT, getSaeDT,
 * getTA and getTB build the horizontal and vertical spectra and corner periods from them. getDTS
 * sorts SDS into one of four bands, and getBYS reads that band's text to map the height HN to a
 * class from 1 to 8. The input fields are public, so reassigning them changes later results, and
 * getD reads global connection flags instead of instance state.
 */
namespace FAB2015.tbdy2016
{
    public class CDepremYerHareketiPerformance
    {
        private string depremDuzeyi;
        /// <summary>
        /// Every getter reads this field again, so changing it after construction changes all later
        /// results.
        /// </summary>
        public double SSinput;
        public double S1input;
        private double T;
        /// <summary>
        /// The factor methods match this text by substring containment against string-table
        /// entries. Any text that contains an entry therefore selects that entry's branch.
        /// </summary>
        public string zeminSınıfıinput;
        /// <summary>
        /// The constructor always sets this to 6; it never comes from the caller.
        /// </summary>
        private double TL;
        private double HN;
        /// <summary>
        /// Selects which of two string sets getDTS returns; only the value 1 picks the first set.
        /// </summary>
        private int BKS;
        /// <summary>
        /// Stores the inputs as given, with no range or null checks. A null soil class makes getFs
        /// and getF1 throw when they call Contains on it.
        /// </summary>
        public CDepremYerHareketiPerformance(string _DD, double _SS, double _S1, string _zeminSınıfı, double _T, double _HN, int _BKS)
        {
            depremDuzeyi = _DD;
            SSinput = _SS;
            S1input = _S1;
            zeminSınıfıinput = _zeminSınıfı;
            T = _T;
            TL = 6d;
            HN = _HN;
            BKS = _BKS;
        }
        /// <summary>
        /// getR, getRRigid, getRMafsallı, getI and getRa all return 1 whatever the inputs.
        /// </summary>
        public double getR()
        {
            return 1d;
        }
        public double getRRigid()
        {
            return 1d;
        }
        public double getRMafsallı()
        {
            return 1d;
        }
        public double getI()
        {
            return 1d;
        }
        /// <summary>
        /// Returns 2 when either ProjectGlobal connection flag is set, otherwise 2.5, so the result
        /// depends on shared global state rather than on this instance.
        /// </summary>
        public double getD()
        {
            var dValue = 2.5;
            if (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection)
            {
                dValue = 2d;
            }
            else
            {
                dValue = 2.5;
            }
            return dValue;
        }
        public double getRa()
        {
            return 1d;
        }
        /// <summary>
        /// Maps HN to a class from 1, for the tallest buildings, to 8, using the text from getDTS.
        /// The groups are tested in order and the first entry the text contains wins; 1 is returned
        /// when none matches. Upper bounds are inclusive: HN 30 falls in 28 &lt; HN ≤ 42, giving 4
        /// in the first group and 5 in the other two.
        /// </summary>
        public int getBYS()
        {
            int result = 1;
            string dts = getDTS();
            // Entries 734 and 10370 are the texts getDTS returns for SDS ≥ 0.75 and for 0.5 ≤ SDS
            // < 0.75 when BKS is not 1. The two highest bands therefore share the lowest height
            // limits.
            if (dts.Contains(AppResources.StringTable.GetString(734)) || dts.Contains(AppResources.StringTable.GetString(10370)))
            {
                if (HN > 70d)
                {
                    result = 1;
                }
                else if (HN <= 70d && HN > 56d)
                {
                    result = 2;
                }
                else if (HN <= 56d && HN > 42d)
                {
                    result = 3;
                }
                else if (HN <= 42d && HN > 28d)
                {
                    result = 4;
                }
                else if (HN <= 28d && HN > 17.5)
                {
                    result = 5;
                }
                else if (HN <= 17.5 && HN > 10.5)
                {
                    result = 6;
                }
                else if (HN <= 10.5 && HN > 7d)
                {
                    result = 7;
                }
                else if (HN <= 7d)
                {
                    result = 8;
                }
            }
            else if (dts.Contains(AppResources.StringTable.GetString(2248)))
            {
                // This group matches entry 2248, the getDTS text for 0.33 ≤ SDS < 0.5 when BKS is
                // not 1. Its limits sit one class higher than the first group's, so class 1 needs
                // HN above 91.
                if (HN > 91d)
                {
                    result = 1;
                }
                else if (HN <= 91d && HN > 70d)
                {
                    result = 2;
                }
                else if (HN <= 70d && HN > 56d)
                {
                    result = 3;
                }
                else if (HN <= 56d && HN > 42d)
                {
                    result = 4;
                }
                else if (HN <= 42d && HN > 28d)
                {
                    result = 5;
                }
                else if (HN <= 28d && HN > 17.5)
                {
                    result = 6;
                }
                else if (HN <= 17.5 && HN > 10.5)
                {
                    result = 7;
                }
                else if (HN <= 10.5)
                {
                    result = 8;
                }
            }
            else if (dts.Contains(AppResources.StringTable.GetString(101524)))
            {
                // Entry 101524 is the getDTS text for SDS below 0.33; in this group class 3 spans
                // 56 < HN ≤ 91.
                if (HN > 105d)
                {
                    result = 1;
                }
                else if (HN <= 105d && HN > 91d)
                {
                    result = 2;
                }
                else if (HN <= 91d && HN > 56d)
                {
                    result = 3;
                }
                else if (HN <= 56d && HN > 42d)
                {
                    result = 4;
                }
                else if (HN <= 42d && HN > 28d)
                {
                    result = 5;
                }
                else if (HN <= 28d && HN > 17.5)
                {
                    result = 6;
                }
                else if (HN <= 17.5 && HN > 10.5)
                {
                    result = 7;
                }
                else if (HN <= 10.5)
                {
                    result = 8;
                }
            }
            return result;
        }
        /// <summary>
        /// Bands SDS = SS × Fs at 0.33, 0.5 and 0.75, with each lower bound inclusive. For example,
        /// SS 0.6 with Fs 1.32 gives SDS 0.792, the top band. BKS 1 picks the first entry of each
        /// pair; any other value picks the second.
        /// </summary>
        public string getDTS()
        {
            string result = "";
            int bks = BKS;
            // When Fs is -1, SDS is negative and falls into the lowest band.
            double fs = getFs();
            double sds = SSinput * fs;
            if (sds < 0.33)
            {
                if (bks == 1) result = AppResources.StringTable.GetString(243384); else result = AppResources.StringTable.GetString(101524);
            }
            else if (sds >= 0.33 && sds < 0.5)
            {
                if (bks == 1) result = AppResources.StringTable.GetString(243392); else result = AppResources.StringTable.GetString(2248);
            }
            else if (sds >= 0.5 && sds < 0.75)
            {
                if (bks == 1) result = AppResources.StringTable.GetString(85758); else result = AppResources.StringTable.GetString(10370);
            }
            else if (sds >= 0.75)
            {
                if (bks == 1) result = AppResources.StringTable.GetString(85750); else result = AppResources.StringTable.GetString(734);
            }
            return result;
        }
        /// <summary>
        /// With useRa2 the elastic value is halved. Otherwise it is divided by getRa, which is 1,
        /// so the result equals getSaeT.
        /// </summary>
        public double getSaR(bool useRa2)
        {
            double saeT = getSaeT();
            double ra = getRa();
            double saR = 0d;
            if (useRa2)
            {
                saR = saeT / 2d;
            }
            else
            {
                saR = saeT / ra;
            }
            return saR;
        }
        /// <summary>
        /// Builds the horizontal elastic value at T with corners TA = 0.2·SD1/SDS and TB = SD1/SDS.
        /// Example: SDS 1.0 and SD1 0.5 give TA 0.1 and TB 0.5. T 0.05 then yields (0.4 + 0.3)·1.0
        /// = 0.7, T 1 yields 0.5/1 = 0.5, and T 8, beyond TL 6, yields 0.5·6/64 ≈ 0.047.
        /// </summary>
        public double getSaeT()
        {
            double result = 1d;
            double fs = getFs();
            double f1 = getF1();
            double sds = SSinput * fs;
            double sd1 = S1input * f1;
            double ta = 0.2 * sd1 / sds;
            double tb = sd1 / sds;
            // The bounds overlap at TA and TB, but the formulas agree there (SDS at TA, and SD1/TB
            // = SDS at TB), so taking the first match keeps the curve continuous. A negative T
            // matches no branch and returns the initial 1.
            if (T >= 0d && T <= ta)
            {
                result = (0.4 + 0.6 * T / ta) * sds;
            }
            else if (T >= ta && T <= tb)
            {
                result = sds;
            }
            else if (T >= tb && T <= TL)
            {
                result = sd1 / T;
            }
            else if (T > TL)
            {
                result = sd1 * TL / (T * T);
            }
            return result;
        }
        /// <summary>
        /// Returns SD1/SDS from the current inputs, the same TB that getSaeT uses.
        /// </summary>
        public double getTB()
        {
            double result = 1d;
            double fs = getFs();
            double f1 = getF1();
            double sds = SSinput * fs;
            double sd1 = S1input * f1;
            double ta = 0.2 * sd1 / sds;
            double tb = sd1 / sds;
            result = tb;
            return result;
        }
        /// <summary>
        /// Returns 0.2·SD1/SDS, which is one fifth of getTB for the same inputs.
        /// </summary>
        public double getTA()
        {
            double result = 1d;
            double fs = getFs();
            double f1 = getF1();
            double sds = SSinput * fs;
            double sd1 = S1input * f1;
            double ta = 0.2 * sd1 / sds;
            result = ta;
            return result;
        }
        /// <summary>
        /// Vertical spectrum whose corners are one third of TA and TB and whose upper limit is TL/2
        /// = 3. With SDS 1.0 and SD1 0.5, TAD ≈ 0.033 and TBD ≈ 0.167. T 0 then gives 0.32, T 0.1
        /// gives 0.8, and T 1 gives 0.8·0.167/1 ≈ 0.133. T above 3, or negative, matches no branch
        /// and returns the initial 1.
        /// </summary>
        public double getSaeDT()
        {
            double result = 1d;
            double fs = getFs();
            double f1 = getF1();
            double sds = SSinput * fs;
            double sd1 = S1input * f1;
            double ta = 0.2 * sd1 / sds;
            double tb = sd1 / sds;
            double tad = ta / 3d;
            double tbd = tb / 3d;
            double tld = TL / 2d;
            if (T >= 0d && T <= tad)
            {
                result = (0.32 + 0.48 * T / tad) * sds;
            }
            else if (T > tad && T <= tbd)
            {
                result = 0.8 * sds;
            }
            else if (T > tbd && T <= tld)
            {
                result = 0.8 * sds * tbd / T;
            }
            return result;
        }
        /// <summary>
        /// Picks the long-period factor from the soil-class text, testing entries in order so the
        /// first contained entry wins; text matching none yields 1. Between table points the factor
        /// is interpolated linearly, and each slope constant is the change in factor per unit of
        /// S1.
        /// </summary>
        public double getF1()
        {
            double result = 1d;
            if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149200)))
            {
                result = 0.8;
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149208)))
            {
                result = 0.8;
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(85896)))
            {
                if (S1input <= 0.5)
                {
                    result = 1.5;
                }
                else if (S1input > 0.5 && S1input <= 0.6)
                {
                    // Example: S1 0.55 gives 1.4 + 0.05·1 = 1.45. The ramp runs from 1.5 at 0.5
                    // down to 1.4 at 0.6, so the pieces join.
                    double slope = 1.0000000000000009;
                    result = 1.4 + (0.6 - S1input) * slope;
                }
                else if (S1input > 0.6)
                {
                    result = 1.4;
                }
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149216)))
            {
                if (S1input <= 0.1)
                {
                    result = 2.4;
                }
                else if (S1input > 0.1 && S1input <= 0.2)
                {
                    double slope = 1.9999999999999973;
                    // Example: S1 0.15 gives 2.2 + 0.05·2 = 2.3, between 2.4 at 0.1 and 2.2 at
                    // 0.2.
                    result = 2.2 + (0.2 - S1input) * slope;
                }
                else if (S1input > 0.2 && S1input <= 0.3)
                {
                    double slope = 2.0000000000000018;
                    result = 2d + (0.3 - S1input) * slope;
                }
                else if (S1input > 0.3 && S1input <= 0.4)
                {
                    double slope = 1.0000000000000009;
                    result = 1.9 + (0.4 - S1input) * slope;
                }
                else if (S1input > 0.4 && S1input <= 0.5)
                {
                    double slope = 0.9999999999999987;
                    result = 1.8 + (0.5 - S1input) * slope;
                }
                else if (S1input > 0.5 && S1input <= 0.6)
                {
                    double slope = 1.0000000000000009;
                    result = 1.7 + (0.6 - S1input) * slope;
                }
                else if (S1input > 0.6)
                {
                    result = 1.7;
                }
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149224)))
            {
                if (S1input <= 0.1)
                {
                    result = 4.2;
                }
                else if (S1input > 0.1 && S1input <= 0.2)
                {
                    double slope = 9.000000000000004;
                    // Example: S1 0.15 gives 3.3 + 0.05·9 = 3.75, between 4.2 at 0.1 and 3.3 at
                    // 0.2.
                    result = 3.3 + (0.2 - S1input) * slope;
                }
                else if (S1input > 0.2 && S1input <= 0.3)
                {
                    double slope = 5d;
                    result = 2.8 + (0.3 - S1input) * slope;
                }
                else if (S1input > 0.3 && S1input <= 0.4)
                {
                    double slope = 3.999999999999999;
                    result = 2.4 + (0.4 - S1input) * slope;
                }
                else if (S1input > 0.4 && S1input <= 0.5)
                {
                    double slope = 1.9999999999999973;
                    result = 2.2 + (0.5 - S1input) * slope;
                }
                else if (S1input > 0.5 && S1input <= 0.6)
                {
                    double slope = 2.0000000000000018;
                    result = 2d + (0.6 - S1input) * slope;
                }
                else if (S1input > 0.6)
                {
                    result = 2d;
                }
            }
            // This is a separate if rather than an else-if, so text containing entry 149246 forces
            // -1 even after an earlier branch matched. SD1 then comes out negative.
            if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149246)))
            {
                result = -1d;
            }
            return result;
        }
        /// <summary>
        /// Uses the same order of tests and linear interpolation as getF1, keyed on SS. Unmatched
        /// text gives 1, and entry 149246 gives -1 here only when no earlier entry matched.
        /// </summary>
        public double getFs()
        {
            double result = 1d;
            if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149200)))
            {
                result = 0.8;
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149208)))
            {
                result = 0.9;
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(85896)))
            {
                // 1.3 up to and including SS 0.5, a ramp down to 1.2 at SS 0.75, and 1.2 above.
                if (SSinput <= 0.5) result = 1.3; else if (SSinput <= 0.75) result = 1.2 + (0.75 - SSinput) * 0.4; else result = 1.2;
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149216)))
            {
                if (SSinput <= 0.25)
                {
                    result = 1.6;
                }
                else if (SSinput > 0.25 && SSinput <= 0.5)
                {
                    double slope = 0.8000000000000007;
                    // Example: SS 0.4 gives 1.4 + 0.1·0.8 = 1.48, between 1.6 at 0.25 and 1.4 at
                    // 0.5.
                    result = 1.4 + (0.5 - SSinput) * slope;
                }
                else if (SSinput > 0.5 && SSinput <= 0.75)
                {
                    double slope = 0.7999999999999998;
                    result = 1.2 + (0.75 - SSinput) * slope;
                }
                else if (SSinput > 0.75 && SSinput <= 1d)
                {
                    double slope = 0.39999999999999947;
                    result = 1.1 + (1d - SSinput) * slope;
                }
                else if (SSinput > 1d && SSinput <= 1.25)
                {
                    double slope = 0.40000000000000036;
                    result = 1d + (1.25 - SSinput) * slope;
                }
                else if (SSinput > 1.25 && SSinput <= 1.5)
                {
                    result = 1d;
                }
                else if (SSinput > 1.5)
                {
                    result = 1d;
                }
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149224)))
            {
                if (SSinput <= 0.25)
                {
                    result = 2.4;
                }
                else if (SSinput > 0.25 && SSinput <= 0.5)
                {
                    double slope = 2.8;
                    // Example: SS 0.3 gives 1.7 + 0.2·2.8 = 2.26, between 2.4 at 0.25 and 1.7 at
                    // 0.5.
                    result = 1.7 + (0.5 - SSinput) * slope;
                }
                else if (SSinput > 0.5 && SSinput <= 0.75)
                {
                    double slope = 1.5999999999999996;
                    result = 1.3 + (0.75 - SSinput) * slope;
                }
                else if (SSinput > 0.75 && SSinput <= 1d)
                {
                    double slope = 0.7999999999999998;
                    result = 1.1 + (1d - SSinput) * slope;
                }
                else if (SSinput > 1d && SSinput <= 1.25)
                {
                    double slope = 0.8000000000000003;
                    result = 0.9 + (1.25 - SSinput) * slope;
                }
                else if (SSinput > 1.25 && SSinput <= 1.5)
                {
                    double slope = 0.3999999999999999;
                    result = 0.8 + (1.5 - SSinput) * slope;
                }
                else if (SSinput > 1.5)
                {
                    result = 0.8;
                }
            }
            else if (zeminSınıfıinput.Contains(AppResources.StringTable.GetString(149246)))
            {
                result = -1d;
            }
            return result;
        }
        /// <summary>
        /// SDS and SD1 recompute their factors on every call, and with a -1 factor they come out
        /// negative.
        /// </summary>
        public double getSDS()
        {
            return SSinput * getFs();
        }
        public double getSD1()
        {
            return S1input * getF1();
        }
    }
}
