using FAB2015;

namespace ProjectAnalysis.responsespectrum
{
    /// <summary>
    /// The vertical elastic design spectrum SaeD(T) of TBDY-2018 (2.3.5) for the project's site
    /// (CDepremYerHareketiPerformance.getSaeDT), T from 0 to TL/2 = 3 s. Opened by the main window's
    /// ribbon commands (OnOpenVerticalSpectrum, design code 0) and the TT console.
    /// </summary>
    public class DuseyElastikTasarımİvmeSpektrum : SpectrumForm
    {
        /// <summary>Builds the table and curve.</summary>
        public DuseyElastikTasarımİvmeSpektrum()
        {
            Text = "Vertical elastic spectrum SaeD(T)";
            Tabulate(3.0, 0.01, saeD);
        }

        /// <summary>SaeD(T) in g.</summary>
        public static double saeD(double T)
        {
            return SpectrumFormSite.of(T).getSaeDT();
        }
    }

    /// <summary>
    /// The vertical elastic spectrum of EN 1998-1 (3.2.2.3, type 1: avg = 0.90·ag, TB = 0.05 s,
    /// TC = 0.15 s, TD = 1.0 s, η = 1), with the design ground acceleration taken from the
    /// project's site as ag = 0.4·SDS (the plateau SDS over the factor 2.5), in g; T from 0 to 4 s.
    /// Opened by the main window's ribbon commands (OnOpenVerticalSpectrum, design code 2).
    /// </summary>
    public class DuseyElastikTasarımİvmeSpektrumEUROCODE : SpectrumForm
    {
        /// <summary>Builds the table and curve.</summary>
        public DuseyElastikTasarımİvmeSpektrumEUROCODE()
        {
            Text = "Vertical elastic spectrum Sve(T), EN 1998-1";
            Tabulate(4.0, 0.01, sve);
        }

        /// <summary>Sve(T) in g.</summary>
        public static double sve(double T)
        {
            double avg = 0.9 * 0.4 * SpectrumFormSite.of(0).getSDS();
            const double TB = 0.05, TC = 0.15, TD = 1.0, eta = 1.0;
            if (T <= TB) return avg * (1 + T / TB * (eta * 3.0 - 1));
            if (T <= TC) return avg * eta * 3.0;
            if (T <= TD) return avg * eta * 3.0 * TC / T;
            return avg * eta * 3.0 * TC * TD / (T * T);
        }
    }
}
