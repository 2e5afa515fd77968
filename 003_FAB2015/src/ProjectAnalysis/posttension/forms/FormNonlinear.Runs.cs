/*
 * Runs one of three analysis variants from this form through the same sequence, differing only in
 * which analysis method is called. Each saves the project, copies the factor and step count from
 * the text boxes into ProjectGlobal, sets the nonlinear flag and calls getModelFromBFE. It then
 * runs the analysis on ProjectGlobal.performansModel with the default load case and stores the
 * displacements and model back in ProjectGlobal.
 */
using BriefFiniteElementNet;
using FAB2015;
using System;
using System.Windows.Forms;

namespace ProjectAnalysis.posttension.forms
{
    public partial class FormNonlinear : Form
    {
        private void RunNonlinearAnalysis()
        {
            frmMain.projeKaydetOpensees();
            ProjectGlobal.factor = Convert.ToDouble(factorTextBox.Text);
            ProjectGlobal.numSteps = Convert.ToDouble(numStepsTextBox.Text);
            ProjectGlobal.isNonlineerOpensees=true;

            frmMain.getModelFromBFE();

            // Stores the returned displacements, and modelNLXY is then set to the model this run
            // analysed.
            ProjectGlobal.nodeDisplacementsXY = OpenseesTimeHistoryNonLinearModelXY(ProjectGlobal.performansModel, BriefFiniteElementNet.LoadCase.DefaultLoadCase, false);
            ProjectGlobal.modelNLXY = ProjectGlobal.performansModel;
            ProjectGlobal.alertUser("İşlem Tamamlandı", this);//Tamamlandı
        }

        private void RunIsolatorAnalysis()
        {
            frmMain.projeKaydetOpensees();
            ProjectGlobal.factor = Convert.ToDouble(factorTextBox.Text);
            ProjectGlobal.numSteps = Convert.ToDouble(numStepsTextBox.Text);
            ProjectGlobal.isNonlineerOpensees = true;

            frmMain.getModelFromBFE();


            // This call is the only step that differs from RunNonlinearAnalysis.
            ProjectGlobal.nodeDisplacementsXY = OpenseesTimeHistoryNonLinearModelXY_ISOLATOR(ProjectGlobal.performansModel, BriefFiniteElementNet.LoadCase.DefaultLoadCase, false);
            ProjectGlobal.modelNLXY = ProjectGlobal.performansModel;
            ProjectGlobal.alertUser("İşlem Tamamlandı", this);//Tamamlandı
        }

        private void RunFrpAnalysis()
        {
            frmMain.projeKaydetOpensees();
            ProjectGlobal.factor = Convert.ToDouble(factorTextBox.Text);
            ProjectGlobal.numSteps = Convert.ToDouble(numStepsTextBox.Text);
            ProjectGlobal.isNonlineerOpensees = true;

            frmMain.getModelFromBFE();


            // This call is the only step that differs from RunNonlinearAnalysis.
            ProjectGlobal.nodeDisplacementsXY = OpenseesTimeHistoryNonLinearModelXY_FRP(ProjectGlobal.performansModel, BriefFiniteElementNet.LoadCase.DefaultLoadCase, false);
            ProjectGlobal.modelNLXY = ProjectGlobal.performansModel;
            ProjectGlobal.alertUser("İşlem Tamamlandı", this);//Tamamlandı
        }
    }
}
