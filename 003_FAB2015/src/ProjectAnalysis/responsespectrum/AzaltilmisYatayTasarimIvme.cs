using FAB2015;

namespace ProjectAnalysis.responsespectrum
{
    /// <summary>
    /// The reduced horizontal design spectrum of TBDY-2018 (4.2): SaR(T) = Sae(T)/Ra(T) with
    /// Ra(T) = R/I for T &gt; TB and Ra(T) = D + (R/I − D)·T/TB for T ≤ TB, where R is the project's
    /// pinned (RMafsallı) or rigid (RRigid) system factor, D its overstrength factor and I its
    /// importance factor (ProjectGlobal). T from 0 to 6 s. Opened by the main window's ribbon commands
    /// and the TT console.
    /// </summary>
    public class AzaltılmısYatayTasarımİvme : SpectrumForm
    {
        /// <summary>Builds the table and curve.</summary>
        public AzaltılmısYatayTasarımİvme()
        {
            Text = "Reduced design spectrum SaR(T)";
            Tabulate(6.0, 0.02, saR);
        }

        /// <summary>Ra(T) for the project's connection type.</summary>
        public static double ra(double T)
        {
            double R = (ProjectGlobal.isArakatMafsallıConnection || ProjectGlobal.isCompleteMafsalConnection) ? ProjectGlobal.RMafsallı : ProjectGlobal.RRigid;
            double I = ProjectGlobal.I > 0 ? ProjectGlobal.I : 1.0;
            double D = FAB2015.tbdy2016.CTDBYUtils.getD();
            double tb = FAB2015.SpectrumFormSite.tb();
            if (T > tb || tb <= 0) return R / I;
            return D + (R / I - D) * T / tb;
        }

        /// <summary>SaR(T) in g.</summary>
        public static double saR(double T)
        {
            double r = ra(T);
            return r > 0 ? FAB2015.responsespectrum.YatayElasticİvmeSpektrum.sae(T) / r : 0;
        }
    }
}
