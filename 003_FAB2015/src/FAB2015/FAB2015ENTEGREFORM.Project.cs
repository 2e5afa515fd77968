namespace FAB2015
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using ProjectAnalysis.main;
    using ProjectAnalysis.performance;
    using ProjectAnalysis.rebar;

    /// <summary>
    /// The main window's project files: open, new, save and save as
    /// (the MyData record deserializeData reads), the section catalogue ("geometry") files and the
    /// undo history. The file work itself is in MyData, CGeometryFile and
    /// CProjectHistory; written with plain loops (no lambdas), as the window's WPF view asks.
    /// </summary>
    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>File dialog filter of the project files.</summary>
        private const string ProjectFileFilter = "FAB project (*.fab)|*.fab|All files (*.*)|*.*";

        /// <summary>The working catalogue files under ProjectGlobal.localApppDataPath, as the section windows' handlers write them.</summary>
        private const string WorkingGeometryFile = "\\working\\drawing.meta", WorkingGeometryFile2 = "\\working\\drawing2.meta";

        /// <summary>The undo history of the project.</summary>
        private readonly CProjectHistory projectHistory = new CProjectHistory();

        /// <summary>The window's title without a project name.</summary>
        private string baseTitle;

        /// <summary>
        /// When the window loads: the working section catalogues saved by the section windows
        /// are read back and the project file given on the
        /// command line (ProjectGlobal.fabFilename) is opened.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            baseTitle = Text;
            if (ProjectGlobal.projeAyarları2 == null) ProjectGlobal.projeAyarları2 = new Class_Ayarlar2();
            string working = ProjectGlobal.localApppDataPath + WorkingGeometryFile;
            string working2 = ProjectGlobal.localApppDataPath + WorkingGeometryFile2;
            try
            {
                if (File.Exists(working)) deserializeGeometry(working);
                if (File.Exists(working2)) deserializeGeometry2(working2);
                reloadSectionsCombos();
            }
            catch (SerializationException ex)
            {
                addtoProgress(ex.Message);
            }
            string file = ProjectGlobal.fabFilename;
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
                projeAç2(file, false);
        }

        //------------------------------Open-----------------------------

        /// <summary>Asks for a project file and opens it.</summary>
        public void projeAç()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = ProjectFileFilter;
                if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName)) return;
                projeAç2(dialog.FileName, false);
            }
        }

        /// <summary>
        /// Opens the project file: deserializeData reads it (only while the licence allows it);
        /// the file then becomes the project's file and the tree, levels and view are refreshed.
        /// With yenidenAç (the same project opened again after a save) the undo history goes on; otherwise it starts at the opened state.
        /// </summary>
        public void projeAç2(string fileName, bool yenidenAç = false)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            if (!File.Exists(fileName))
            {
                alertUser("File not found: " + fileName);
                return;
            }
            deserializeData(fileName);
            if (!ProjectGlobal.lisansInfo.lisans_D06())
            {
                alertUser("Project not opened: no valid licence.");
                return;
            }
            ProjectGlobal.fabFilename = fileName;
            showProjectName();
            if (!yenidenAç) projectHistory.Clear();
            projectHistory.Record();
            fillTreeView();
            fillFloorControls();
            UpdateUi();
        }

        //------------------------------Save-----------------------------

        /// <summary>Saves the project to its file (MyData, every value deserializeData reads); without a file, asks for one.</summary>
        public void projeKaydet()
        {
            if (string.IsNullOrEmpty(ProjectGlobal.fabFilename))
            {
                projeFarklıKaydet();
                return;
            }
            MyData.Capture().Save(ProjectGlobal.fabFilename);
            showProjectName();
        }

        /// <summary>Asks for a file name and saves the project there; the file becomes the project's file.</summary>
        public void projeFarklıKaydet()
        {
            saveFileDialog.Filter = ProjectFileFilter;
            saveFileDialog.DefaultExt = "fab";
            if (!string.IsNullOrEmpty(ProjectGlobal.fabFilename))
                saveFileDialog.FileName = Path.GetFileName(ProjectGlobal.fabFilename);
            if (saveFileDialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(saveFileDialog.FileName)) return;
            ProjectGlobal.fabFilename = saveFileDialog.FileName;
            projeKaydet();
        }

        //------------------------------New-----------------------------

        /// <summary>
        /// Asks for the new project's grid (the new-project window, NewProject), which makes it
        /// through <see cref="yeniProje(List{string}, List{string}, List{string}, List{string})"/>.
        /// </summary>
        public void yeniProje()
        {
            using (NewProject dialog = new NewProject())
            {
                dialog.frmMain = this;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// A new project on the grid of the spacings given as the spacing grids hold them (X, Y,
        /// storey heights; m): every list and table of the project is cleared (the grid, model,
        /// members, foundations, loads, results), the performance records and bar diameters go
        /// back to their defaults and the project has no file; the spacings go into the spacing
        /// grids, which give the grid points (applySpacingGrids), and a column of the section given
        /// (width and depth, cm; it goes into the column boxes, which hold it otherwise) stands on
        /// every grid point above the base, from the level below
        /// (kolon and the column number, from 1 on the base and from 50001 above it, as the loader
        /// counts them). The settings (design code, materials, loads, soil) stay as they are.
        /// </summary>
        public void yeniProje(List<string> spacingsX, List<string> spacingsY, List<string> heights, List<string> column)
        {
            ProjectGlobal.clearAllLists();
            CPerformanceGlobal.reset();
            CRebarDiaList.reset();
            ProjectGlobal.fabFilename = "";
            ProjectGlobal.nodeNumber = 1;
            ProjectGlobal.colName = 1;
            ProjectGlobal.colName2 = 50001;
            fillSpacingGrids(spacingsX, spacingsY, heights);
            applySpacingGrids();
            if (column.Count == 2) { columnBxBox.Text = column[0]; columnByBox.Text = column[1]; }
            ProjectGlobal.addGridColumns(KesitUret.GetRectangularSectionColumn(Convert.ToDouble(columnBxBox.Text) / 100, Convert.ToDouble(columnByBox.Text) / 100));
            showProjectName();
            projectHistory.Clear();
            projectHistory.Record();
            fillTreeView();
            fillFloorControls();
            UpdateUi();
        }

        /// <summary>A value typed into a spacing grid: the project's grid is read again from the grids.</summary>
        private void OnSpacingGridEdited(object sender, DataGridViewCellEventArgs e)
        {
            applySpacingGrids();
            UpdateUi();
        }

        /// <summary>The ribbon's new project: the same fresh project as the File menu's (<see cref="yeniProje"/>).</summary>
        public void yeniProjeYD()
        {
            yeniProje();
        }

        /// <summary>The window's title: the program's title and the project file's name.</summary>
        private void showProjectName()
        {
            if (baseTitle == null) baseTitle = Text;
            Text = string.IsNullOrEmpty(ProjectGlobal.fabFilename) ? baseTitle : baseTitle + " - " + Path.GetFileName(ProjectGlobal.fabFilename);
        }

        //------------------------------Section catalogues-----------------------------

        /// <summary>Writes the section catalogues (ProjectGlobal.projeAyarları) to the file.</summary>
        public void serializeGeometry(string path)
        {
            CGeometryFile.Save(path, ProjectGlobal.projeAyarları);
        }

        /// <summary>Writes the second gutter catalogue (ProjectGlobal.projeAyarları2) to the file; an empty one when the project has none.</summary>
        public void serializeGeometry2(string path)
        {
            if (ProjectGlobal.projeAyarları2 == null) ProjectGlobal.projeAyarları2 = new Class_Ayarlar2();
            CGeometryFile.Save(path, ProjectGlobal.projeAyarları2);
        }

        /// <summary>Reads the section catalogues from the file into ProjectGlobal.projeAyarları; a list the file lacks stays empty.</summary>
        public void deserializeGeometry(string path)
        {
            Class_Ayarlar read = CGeometryFile.Load<Class_Ayarlar>(path);
            Class_Ayarlar empty = new Class_Ayarlar();
            if (read.listAşıkSection == null) read.listAşıkSection = empty.listAşıkSection;
            if (read.listOlukSection == null) read.listOlukSection = empty.listOlukSection;
            if (read.listMakasSection == null) read.listMakasSection = empty.listMakasSection;
            if (read.listTtplakSection == null) read.listTtplakSection = empty.listTtplakSection;
            if (read.listBdSection == null) read.listBdSection = empty.listBdSection;
            if (read.listLKirisSection == null) read.listLKirisSection = empty.listLKirisSection;
            if (read.listTTKirisSection == null) read.listTTKirisSection = empty.listTTKirisSection;
            if (read.listIKirisSection == null) read.listIKirisSection = empty.listIKirisSection;
            if (read.listIKopruKirisSection == null) read.listIKopruKirisSection = empty.listIKopruKirisSection;
            if (read.listDikdortgenKirisSection == null) read.listDikdortgenKirisSection = empty.listDikdortgenKirisSection;
            if (read.listVinc == null) read.listVinc = empty.listVinc;
            if (read.listGuse == null) read.listGuse = empty.listGuse;
            if (read.listSacakSection == null) read.listSacakSection = empty.listSacakSection;
            if (read.listTrussMakasSection == null) read.listTrussMakasSection = empty.listTrussMakasSection;
            if (read.listTrussMakasSectionTersV == null) read.listTrussMakasSectionTersV = empty.listTrussMakasSectionTersV;
            ProjectGlobal.projeAyarları = read;
        }

        /// <summary>Reads the second gutter catalogue from the file into ProjectGlobal.projeAyarları2.</summary>
        public void deserializeGeometry2(string path)
        {
            Class_Ayarlar2 read = CGeometryFile.Load<Class_Ayarlar2>(path);
            if (read.listOlukSection2 == null) read.listOlukSection2 = new List<FAB2015.sections.COlukSection2>();
            ProjectGlobal.projeAyarları2 = read;
        }

        //------------------------------Undo history-----------------------------

        /// <summary>
        /// Records the project as it stands after an edit as the newest undo state; when the
        /// project's auto-save is on (ProjectGlobal.otomatikKayıtYapsın) and it has a file, the
        /// file is saved too. A project part that cannot be written leaves the edit in place and
        /// says so in the message log.
        /// </summary>
        public void updateHistoryForward()
        {
            try
            {
                projectHistory.Record();
                if (ProjectGlobal.otomatikKayıtYapsın && !string.IsNullOrEmpty(ProjectGlobal.fabFilename))
                    MyData.Capture().Save(ProjectGlobal.fabFilename);
            }
            catch (SerializationException ex)
            {
                addtoProgress(ex.Message);
            }
        }

        /// <summary>Forgets the undo history (before another project is opened or made).</summary>
        public void clearHistory()
        {
            projectHistory.Clear();
        }

        //------------------------------Loader helpers-----------------------------

        /// <summary>
        /// Names the spacing grids' columns after the spacings they hold: X spacings by the axes
        /// they lie between ("A-B"), Y spacings by the axis numbers ("1-2"), storey heights by
        /// storey number.
        /// </summary>
        public void setcolnames()
        {
            for (int j = 1; j < ResultsGrid.ColumnCount; j++)
                ResultsGrid.Columns[j].HeaderText = ProjectGlobal.getAxisLabel(j - 1) + "-" + ProjectGlobal.getAxisLabel(j);
            for (int j = 1; j < NodesGrid.ColumnCount; j++)
                NodesGrid.Columns[j].HeaderText = j.ToString() + "-" + (j + 1).ToString();
            for (int j = 1; j < ElementsGrid.ColumnCount; j++)
                ElementsGrid.Columns[j].HeaderText = j.ToString();
        }

        /// <summary>True when the grid point (x, y, z) (m) lies on a slab bay or triangular slab of its level.</summary>
        public bool nodeHasFloor(double x, double y, double z)
        {
            return ProjectGlobal.ptHasFloor(x, y, z);
        }
    }
}
