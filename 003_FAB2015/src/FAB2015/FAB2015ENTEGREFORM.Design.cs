using FAB2015.design;

namespace FAB2015
{
    /// <summary>
    /// The member designs the analysis drivers call, by the names they call them. The work is in
    /// the design classes (CPrecastDesign before the frame, CFrameBeamDesign and CColumnDesign
    /// after it); these pass the call on and write the designs' messages to the progress line.
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>Writes the messages the designs left to the progress line.</summary>
        void showDesignMessages()
        {
            foreach (string s in CDesignCommon.takeMessages()) addtoProgress(s);
        }

        /// <summary>Canopy beams; rigid: the connection is rigid (no dowels). −1 when one fails.</summary>
        public int analizDizaynSundurmaKirişler(bool rigid = false)
        {
            int r = CPrecastDesign.designSundurmaKirişler(rigid);
            showDesignMessages();
            return r;
        }

        /// <summary>Roof girders; withReports: build their grids and texts (the combined pass). −1 when one fails: the run stops.</summary>
        public int analizDizaynMakaslar(bool withReports)
        {
            int r = CPrecastDesign.designMakaslar(withReports);
            showDesignMessages();
            return r;
        }

        /// <summary>Purlins of every span. −1 when no purlin of the catalogue carries a span: the run stops.</summary>
        public int analizDizaynAşıklar()
        {
            int r = CPrecastDesign.designAşıklar();
            showDesignMessages();
            return r;
        }

        /// <summary>Gutters. −1 when one fails.</summary>
        public int analizDizaynOluklar()
        {
            int r = CPrecastDesign.designOluklar();
            showDesignMessages();
            return r;
        }

        /// <summary>Double-tee slabs and hollow-core planks of the slab bays. −1 when one fails.</summary>
        public int analizDizaynTTPlaklarMafsallı()
        {
            int r = CPrecastDesign.designTTPlaklar();
            showDesignMessages();
            return r;
        }

        /// <summary>−1: a precast member has no section (stop); 0: run the analysis; 1: no column to analyse (skip).</summary>
        public int runTaliElemanlar()
        {
            int r = CPrecastDesign.runTaliElemanlar();
            showDesignMessages();
            return r;
        }

        /// <summary>Axial-load limit of the columns, TBDY-2018 7.3.1.2. −1 when a column exceeds it.</summary>
        public int runNBI()
        {
            int r = CColumnDesign.checkAxialLimit();
            showDesignMessages();
            return r;
        }

        public int analizDizaynBagımsızElemanKirisMafsallı()
        {
            int r = CFrameBeamDesign.designBagımsızElemanKirisMafsallı();
            showDesignMessages();
            return r;
        }

        public int analizDizaynRijitlikKirisleriMafsallı()
        {
            int r = CFrameBeamDesign.designRijitlikKirisleriMafsallı();
            showDesignMessages();
            return r;
        }

        public int analizDizaynTersTKirişlerMafsallı()
        {
            int r = CFrameBeamDesign.designTersTKirişlerMafsallı();
            showDesignMessages();
            return r;
        }

        public int analizDizaynLKirişlerMafsallı()
        {
            int r = CFrameBeamDesign.designLKirişlerMafsallı();
            showDesignMessages();
            return r;
        }

        public int analizDizaynVincIKirişler()
        {
            int r = CFrameBeamDesign.designVincIKirişler();
            showDesignMessages();
            return r;
        }

        public int analizDizaynBDKirişlerMafsallı()
        {
            int r = CFrameBeamDesign.designBDKirişlerMafsallı();
            showDesignMessages();
            return r;
        }

        /// <summary>
        /// Columns, then the checks that close the design pass: strong column / weak beam, joint
        /// shear and the dowels from the final frame.
        /// </summary>
        public int analizDizaynKolonlarMafsallı()
        {
            int r = CColumnDesign.designKolonlar();
            CCheckGucluKolonZayifKiris.check();
            CKusatilmisGlobal.checkKusatilmisKusatilmamis();
            CPrecastDesign.refreshDowels();
            showDesignMessages();
            return r;
        }

        public int analizDizaynBDKirişlerRigid()
        {
            int r = CFrameBeamDesign.designBDKirişlerRigid(true);
            showDesignMessages();
            return r;
        }

        public int analizDizaynBDYKirişlerRigid()
        {
            int r = CFrameBeamDesign.designBDKirişlerRigid(false);
            showDesignMessages();
            return r;
        }

        public int analizDizaynTTPLAKKirişlerRigid()
        {
            int r = CFrameBeamDesign.designTTPLAKKirişlerRigid(true);
            showDesignMessages();
            return r;
        }

        public int analizDizaynTTPlakYKirişlerRigid()
        {
            int r = CFrameBeamDesign.designTTPLAKKirişlerRigid(false);
            showDesignMessages();
            return r;
        }

        public int analizDizaynBagımsızElemanKirisRigid(string label)
        {
            int r = CFrameBeamDesign.designBagımsızElemanKirisRigid(label);
            showDesignMessages();
            return r;
        }

        /// <summary>Single footings and their sockets. −1 when one fails.</summary>
        public int makeTemelDesignMafsallı()
        {
            int r = CColumnDesign.designTemeller();
            r = System.Math.Min(r, CColumnDesign.designSeritVeMatTemeller());
            r = System.Math.Min(r, CColumnDesign.designBagKirisMakasPanel());
            showDesignMessages();
            return r;
        }

        /// <summary>Overturning check; −1 when Mo/ΣM ≥ 0.5 in a direction.</summary>
        public int runDevrilmeMoment()
        {
            int r = CColumnDesign.checkDevrilme();
            showDesignMessages();
            return r;
        }

        /// <summary>TBDY-2018 linear performance of the analysed frame; the results stay in CPerformanceGlobal.listLineerPerformans.</summary>
        public int makeLineerPerformanceAnalysis()
        {
            int r = ProjectAnalysis.performance.CPerformanceGlobal.makeLineerPerformanceAnalysis();
            foreach (ProjectAnalysis.performance.CLineerPerformansSonuc s in ProjectAnalysis.performance.CPerformanceGlobal.listLineerPerformans)
                if (!s.saglar) addtoProgress(s.elemanAdi + ": r = " + CDesignCommon.f2(s.r) + " > " + CDesignCommon.f2(s.rSinir));
            return r;
        }
    }
}
