namespace FAB2015.responsespectrum
{
    /// <summary>
    /// The horizontal elastic design spectrum Sae(T) of TBDY-2018 (2.3.4) for the project's site
    /// (CDepremYerHareketiPerformance.getSaeT), T from 0 to 8 s. Opened by the main window's ribbon
    /// commands (OnOpenHorizontalElasticSpectrum).
    /// </summary>
    public class YatayElasticİvmeSpektrum : SpectrumForm
    {
        /// <summary>Builds the table and curve.</summary>
        public YatayElasticİvmeSpektrum()
        {
            Text = "Horizontal elastic spectrum Sae(T)";
            Tabulate(8.0, 0.02, sae);
        }

        /// <summary>Sae(T) in g.</summary>
        public static double sae(double T)
        {
            return site(T).getSaeT();
        }
    }
}
