/*
 * Builds a localized plain-text design report for an elastomer pad from a span, two vertical loads
 * and the pad dimensions. getElastomerReport echoes the inputs and works out a pressure ratio,
 * stopping early when the ratio reaches 11. It then computes a horizontal force, a
 * stiffness-driven force, a combined shear value, a sliding comparison and a shape factor. The
 * shape factor and the pressure ratio go to getA, whose coefficient sets the final thickness
 * margin. Displayed values pass through fix, and labels pass through ProjectGlobal.TurkceKarakter
 * with texts from ReportTexts.
 */
using FAB2015;
using System;
using System.Text;
using static App.Localization.ReportTexts;

namespace ProjectAnalysis.design
{
    public static class CElastomerMesnet
    {

        /// <summary>
        /// Returns -1 for a outside [2, 7]. Otherwise it picks the two tables that bracket a, fits
        /// a cubic least-squares curve to each, evaluates both at b and blends them linearly.
        /// Tables map to a as a2 at 7, a3 at 6, a4 at 5, a5 at 4, a6 at 3 and a7 at 2, so adjacent
        /// branches meet at the integers. For example, a = 6.25 gives df7 = 0.75, df6 = 0.25 and
        /// df_ = 0.75, so aa = d6 + 0.75*(d7 - d6). The curves are refitted on every call.
        /// </summary>
        static double getA(double a, double b)
        {
            // x supplies the sample positions for the 17-entry tables, and y supplies them for the
            // 13-entry a7. A b beyond a curve's sample range extrapolates the cubic.
            double[] x = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
            double[] y = new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };

            double[] a2 = new double[] { 0, 0.02871794871794871, 0.057, 0.08007692307692307, 0.10617948717948716, 0.12576923076923077, 0.14664102564102563, 0.16274358974358974, 0.1771025641025641, 0.191025641025641, 0.2032051282051282, 0.2141025641025641, 0.22148717948717947, 0.22889743589743589, 0.2367179487179487, 0.24194871794871795, 0.24889743589743588 };
            double[] a3 = new double[] { 0, 0.03725641025641026, 0.07207692307692308, 0.10143589743589744, 0.12830769230769232, 0.15707692307692306, 0.18276923076923077, 0.2046923076923077, 0.22417948717948719, 0.2408974358974359, 0.2541282051282051, 0.265974358974359, 0.27571794871794875, 0.28615384615384615, 0.2933846153846154, 0.2993846153846154, 0.30912820512820516 };
            double[] a4 = new double[] { 0, 0.04461538461538461, 0.08866666666666666, 0.12743589743589745, 0.1630769230769231, 0.19623076923076924, 0.22566666666666668, 0.252974358974359, 0.2764102564102564, 0.2931282051282051, 0.30912820512820516, 0.31956410256410256, 0.32884615384615384, 0.34189743589743593, 0.3482820512820513, 0.3545128205128205, 0.3636923076923077 };
            double[] a5 = new double[] { 0, 0.05841025641025641, 0.11097435897435898, 0.15828205128205128, 0.20225641025641025, 0.23915384615384613, 0.27353846153846156, 0.3029230769230769, 0.32664102564102565, 0.3453333333333333, 0.3623846153846154, 0.37546153846153846, 0.389, 0.3976923076923077, 0.40584615384615386, 0.41297435897435897, 0.419025641025641 };
            double[] a6 = new double[] { 0, 0.06946153846153846, 0.1362051282051282, 0.19230769230769232, 0.2425128205128205, 0.28725641025641024, 0.3265897435897436, 0.35948717948717945, 0.3826666666666667, 0.4011794871794872, 0.41915384615384615, 0.4315384615384616, 0.4455384615384615, 0.45464102564102565, 0.4608717948717949, 0.4666923076923077, 0.47305128205128205 };
            double[] a7 = new double[] { 0, 0.0872051282051282, 0.1644871794871795, 0.2328974358974359, 0.2872820512820513, 0.33894871794871795, 0.3828974358974359, 0.4141282051282051, 0.4386666666666667, 0.45776923076923076, 0.47446153846153843, 0.48700000000000004, 0.4993076923076923 };


            double aa = 0;

            double d7 = 0;
            double d6 = 0;

            // The -1 result flows straight into getElastomerReport, where it makes t1 = -tt and
            // a_a = 2*tt - t2*smallL.
            if (a > 7 || a < 2)
                return -1;

            if (a <= 7 && a > 6)
            {
                double[] f6 = MathNet.Numerics.Fit.Polynomial(x, a2, 3);
                double[] f7 = MathNet.Numerics.Fit.Polynomial(x, a3, 3);
                d6 = MathNet.Numerics.Polynomial.Evaluate(b, f6);
                d7 = MathNet.Numerics.Polynomial.Evaluate(b, f7);

                double df7 = Math.Abs(a - 7);
                double df6 = Math.Abs(a - 6);
                double dfm = d7 - d6;

                // Every interval is one unit wide, so df is always 1 and df_ reduces to the
                // distance from a to the upper bound.
                double df = df7 + df6;
                double df_ = df7 / df;

                aa = d6 + dfm * df_;


            }
            else if (a <= 6 && a > 5)
            {
                double[] f6 = MathNet.Numerics.Fit.Polynomial(x, a3, 3);
                double[] f7 = MathNet.Numerics.Fit.Polynomial(x, a4, 3);
                d6 = MathNet.Numerics.Polynomial.Evaluate(b, f6);
                d7 = MathNet.Numerics.Polynomial.Evaluate(b, f7);

                double df7 = Math.Abs(a - 6);
                double df6 = Math.Abs(a - 5);
                double dfm = d7 - d6;

                double df = df7 + df6;
                double df_ = df7 / df;

                aa = d6 + dfm * df_;
            }
            else if (a <= 5 && a > 4)
            {
                double[] f6 = MathNet.Numerics.Fit.Polynomial(x, a4, 3);
                double[] f7 = MathNet.Numerics.Fit.Polynomial(x, a5, 3);
                d6 = MathNet.Numerics.Polynomial.Evaluate(b, f6);
                d7 = MathNet.Numerics.Polynomial.Evaluate(b, f7);

                double df7 = Math.Abs(a - 5);
                double df6 = Math.Abs(a - 4);
                double dfm = d7 - d6;

                double df = df7 + df6;
                double df_ = df7 / df;

                aa = d6 + dfm * df_;

            }
            else if (a <= 4 && a > 3)
            {
                double[] f6 = MathNet.Numerics.Fit.Polynomial(x, a5, 3);
                double[] f7 = MathNet.Numerics.Fit.Polynomial(x, a6, 3);
                d6 = MathNet.Numerics.Polynomial.Evaluate(b, f6);
                d7 = MathNet.Numerics.Polynomial.Evaluate(b, f7);

                double df7 = Math.Abs(a - 4);
                double df6 = Math.Abs(a - 3);
                double dfm = d7 - d6;

                double df = df7 + df6;
                double df_ = df7 / df;

                aa = d6 + dfm * df_;


            }
            else if (a <= 3 && a >= 2)
            {
                double[] f6 = MathNet.Numerics.Fit.Polynomial(x, a6, 3);
                // Only this branch fits against y, because a7 has 13 points instead of 17.
                double[] f7 = MathNet.Numerics.Fit.Polynomial(y, a7, 3);
                d6 = MathNet.Numerics.Polynomial.Evaluate(b, f6);
                d7 = MathNet.Numerics.Polynomial.Evaluate(b, f7);

                double df7 = Math.Abs(a - 3);
                double df6 = Math.Abs(a - 2);
                double dfm = d7 - d6;

                double df = df7 + df6;
                double df_ = df7 / df;

                aa = d6 + dfm * df_;
            }

            return aa;
        }

        /// <summary>
        /// Math.Round without a MidpointRounding argument rounds halves to even, so 0.0125 becomes
        /// 0.012.
        /// </summary>
        static double fix(double a)
        {
            return Math.Round(a, 3);
        }



        /// <summary>
        /// Returns the report builder. When the service pressure check fails, the builder holds
        /// only the inputs and that check's lines.
        /// </summary>
        public static StringBuilder getElastomerReport(
            bool isOngermeli,
            double L,
            double VZati,
            double Vİsletme,
            double w,
            double b,
            double tt,
            double smallL
            
            
            )
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ProjectGlobal.TurkceKarakter(LocalizedText111) + " Tasarım");
            sb.AppendLine("");


            // Only L is divided by 1000 for display. w, b, tt and smallL print unchanged, and L
            // itself stays undivided in sm2.
            sb.AppendLine("L  = " + (L / 1000).ToString() + " mm");
            sb.AppendLine("Vzati  = " +fix(VZati / 1000).ToString() + " kN");
            sb.AppendLine("Vi" + ProjectGlobal.TurkceKarakter(LocalizedText112) + " = " + fix(Vİsletme / 1000).ToString() + " kN");
            sb.AppendLine("w  = " + w.ToString() + " mm");
            sb.AppendLine("b = " + b.ToString() + " mm");
            sb.AppendLine("t  = " + tt.ToString() + " mm");
            sb.AppendLine("l  = " + smallL.ToString() + " mm");



             // For example, Vİsletme = 500000, w = 300 and b = 400 give 4.167, which passes. If
             // w*b is zero, the result is infinity or NaN, and either one fails the test below.
             var _i = Vİsletme / (w * b);

            sb.AppendLine("Vi" + ProjectGlobal.TurkceKarakter(LocalizedText112) + " / (w*b) = " + fix(_i).ToString() +" kN/m^2");

            // The test is strict, so a ratio of exactly 11 ends the report.
            if (_i < 11)
            {
                sb.AppendLine("Durum <= 11");
            }
            else
            {
                sb.AppendLine("Durum > 11");
                return sb;
            }

            // _z is used only in Fm, so it is computed only when the pressure check has passed.
            var _z = VZati / (w * b);

            sb.AppendLine("Vzati / (w*b) = " + fix(_z).ToString() + " kN/m^2");

            sb.AppendLine("");
            sb.AppendLine("Vişletme " + ProjectGlobal.TurkceKarakter(LocalizedText113) + " 1 ANALİZLERİ:");

            var v = 0.1 * Vİsletme;

            sb.AppendLine("Ft = 0.1 * Vi" + ProjectGlobal.TurkceKarakter(LocalizedText112) + " = " + fix(v/1000).ToString()+" kN");

            // E is chosen by isOngermeli, but the printed line shows LocalizedText116 and not the
            // value of E.
            double E = 0;
            if (isOngermeli)
            {
                E = 0.000632;

   

                sb.AppendLine("Beton " + ProjectGlobal.TurkceKarakter(LocalizedText122) + " " + ProjectGlobal.TurkceKarakter(LocalizedText115) + "; E = " + ProjectGlobal.TurkceKarakter(LocalizedText116 + " MPa kabul edilmiştir."));
            }
            else
            {
                E = 0.000338;

                sb.AppendLine("Çelik" + ProjectGlobal.TurkceKarakter(LocalizedText114) + ProjectGlobal.TurkceKarakter(LocalizedText115) + "; E = " + ProjectGlobal.TurkceKarakter(LocalizedText116 + " MPa kabul edilmiştir."));
            }

            var G = 1.1;

            
            sb.AppendLine("Elastomerik Yay Sabiti: G = 1.1 MPa");

            var Gd = 0.5*G;

            sb.AppendLine("Kayma modülü Gd=  0.5 G = " + fix(Gd).ToString() + " kN/m^2");

            // sm2 grows linearly with the undivided L and with the E chosen above.
            var sm2 = 0.5*E*L;

            sb.AppendLine("Betonun kayma yayılı sabiti: sm2 = Ec*L/2 = " + fix(sm2).ToString() + " mm");

           

            // Ft2 scales with the pad area and inversely with tt. A zero tt makes Ft2 infinite.
            var Ft2 = sm2 * w * b * Gd / tt;

            sb.AppendLine("Ft2 = " + fix(Ft2/1000).ToString() + " kN");

            // Ft2 already carries w*b*Gd, so the second term reduces to sm2/tt. UT is therefore
            // v/(w*b*G) + sm2/tt.
            var UT = v / (w * b * G) + Ft2 / (w * b * Gd);

            sb.AppendLine("Üst tabaka (Sk) kayma gerilmesi (Gu): " + fix(UT).ToString());

            // The comparison is strict, so UT equal to 0.6 takes the second message.
            if (UT > 0.6)
            {
                sb.AppendLine("- Deforme olan elastomerik malzeme " + ProjectGlobal.TurkceKarakter(LocalizedText118));
            }
            else
            {
                sb.AppendLine("- Deforme olan elastomerik malzeme " + ProjectGlobal.TurkceKarakter(LocalizedText117));
            }

            sb.AppendLine("");

            sb.AppendLine("Vzatı " + ProjectGlobal.TurkceKarakter(LocalizedText113) + " 2 ANALİZLERİ:");

            // Because _z = VZati/(w*b), Fm equals 0.2*VZati whatever the pad size.
            var Fm = 0.2 * _z * w * b;

            sb.AppendLine("Fm = 0.2 * VZatı*w*b = "+fix(Fm/1000).ToString() + " kN");

            var fff = v + Ft2;

   
            sb.AppendLine("v + Ft2 = "+ fix(fff/1000).ToString());

            // An equal sum still satisfies the condition.
            if (fff <= Fm)
            {
                sb.AppendLine("- Durum v + Ft2 <= Fm koşulunu sağlamaktadır " + ProjectGlobal.TurkceKarakter(LocalizedText117));
            }
            else
            {
                sb.AppendLine("- Durum v + Ft2 > Fm koşulunu sağlamamaktadır " + ProjectGlobal.TurkceKarakter(LocalizedText118));
            }

            sb.AppendLine("");

            sb.AppendLine("ELASTOMERİN " + ProjectGlobal.TurkceKarakter(LocalizedText119));

            // For example, w = 300, b = 400 and tt = 20 give 120000/28000 = 4.286. That falls in
            // getA's (4, 5] branch, which blends the a4 and a5 curves with a weight of 0.714.
            var a = (w*b)/(2*tt*(w+b));

            sb.AppendLine("A = w*b/(2*tt*(w+b)) = " + fix(a).ToString());

            // The pressure ratio _i goes in as getA's second argument, so the curves are evaluated
            // at the service pressure and not at the pad width b.
            var aa = getA(a ,_i);

            sb.AppendLine("aa = " + fix(aa).ToString());

            // t1 is printed only. a_a below recomputes aa*tt directly.
            var t1 = tt * aa;

            sb.AppendLine("t1 = " + fix(t1).ToString());

            var t2 = (0.3*tt)/w;
            sb.AppendLine("t2 = " + fix(t2).ToString());


            // a_a equals tt*(1 - aa) - t2*smallL. For example, tt = 20, aa = 0.2, w = 300 and
            // smallL = 100 give t2 = 0.02 and a_a = 20 - 4 - 2 = 14.
            var a_a = tt - aa*tt - t2*smallL;

            sb.AppendLine("a = " + fix(a_a).ToString());

            // The test is strict, so a margin of exactly zero reports the thickness as
            // insufficient.
            if (aa >= 0 && a_a > 0)
            {
                sb.AppendLine("a > 0 DURUM " + ProjectGlobal.TurkceKarakter(LocalizedText120) + ". ELASTOMER KALINLIĞI YETERLİDİR.");
            }
            else
            {
                sb.AppendLine("a <= 0 DURUM " + ProjectGlobal.TurkceKarakter(LocalizedText121) + " ELASTOMER KALINLIĞI YETERSİZDİR");
            }

            return sb;
        }
    }
}
