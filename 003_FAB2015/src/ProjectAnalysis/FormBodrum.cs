using System;
using System.Windows.Forms;
using FAB2015;

namespace ProjectAnalysis
{
    /// <summary>
    /// Basement settings of the building (ProjectGlobal: whether it has basement storeys and is
    /// solved as such, their total and storey heights), edited in place, with the basement check
    /// text of the last analysis. Opened by the main window (OnBasementClick), which is redrawn
    /// when the window closes.
    /// </summary>
    public class FormBodrum : FieldEditForm
    {
        /// <summary>The main window that opened this one; set by the caller.</summary>
        public FAB2015ENTEGREFORM frmMain;

        /// <summary>Builds the window from the current values.</summary>
        public FormBodrum()
        {
            Text = "Basement";
            EditStatics(typeof(ProjectGlobal), "bodrumluBinaCozumu", "isBodrumluBina", "ZBodrumKatlarinToplamYuksekligi", "bodrumKatYuksekliği", "isBodrumluKriteriUygunmuBina");
            TextBox report = CDialogKit.NewReportBox();
            report.Dock = DockStyle.Bottom;
            report.Height = 160;
            report.Text = ProjectGlobal.bodrumReport ?? "";
            Controls.Add(report);
            FormClosed += new FormClosedEventHandler(OnClosed);
        }

        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            if (frmMain != null) frmMain.UpdateUi();
        }
    }
}
