/*
 * The TT console's project files: new, open (by dialog or from the recent list), save and save
 * as, the undo history and the section catalogue files. The project file is the main window's
 * (ProjectAnalysis.main.MyData, which holds every field of the console's MyDataTTPKONSOL its
 * loader deserializeData reads), so either window opens what the other saved; the recent list
 * and the catalogue files are the main window's too (CRecentProjects, CGeometryFile). No
 * lambdas.
 */
namespace FAB2015
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using ProjectAnalysis.main;

    public partial class TTPLAKKONSOL
    {
        /// <summary>The file filter of the console's project dialogs.</summary>
        private const string ProjectFileFilter = "Project (*.fab)|*.fab|All files (*.*)|*.*";

        //------------------------------New, open, save-----------------------------

        /// <summary>Asks for the new project's grid (the new-project window, NewProject), which makes it through yeniProje(spacings).</summary>
        public void yeniProje()
        {
            using (NewProject dialog = new NewProject())
            {
                dialog.frmConsole = this;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// A new project on the grid of the spacings given as the spacing grids hold them (X, Y,
        /// storey heights; m): every list and table of ProjectGlobal emptied, results and log
        /// cleared, no file name; the spacings go into the spacing grids, which give the grid
        /// points (applySpacingGrids), and a column of the section given (width and depth, cm;
        /// it goes into the column boxes, which hold it otherwise) stands
        /// on every grid point above the base, from the level below, labelled as the console's
        /// column mode labels them (the column marker and colName on the base, colName2 above it).
        /// </summary>
        public void yeniProje(List<string> spacingsX, List<string> spacingsY, List<string> heights, List<string> column)
        {
            ProjectGlobal.clearAllLists();
            ProjectGlobal.fabFilename = "";
            ProjectGlobal.nodeNumber = 1;
            ProjectGlobal.colName = 1;
            ProjectGlobal.colName2 = 50001;
            resultsGrid.Columns.Clear();
            analysisLog.listBox1.Items.Clear();
            progressBar.Value = 0;
            fillSpacingGrids(spacingsX, spacingsY, heights);
            applySpacingGrids();
            if (column.Count == 2) { columnBxBox.Text = column[0]; columnByBox.Text = column[1]; }
            ProjectGlobal.addGridColumns(KesitUret.GetRectangularSectionColumn(Convert.ToDouble(columnBxBox.Text) / 100, Convert.ToDouble(columnByBox.Text) / 100));
            updateHistoryForward();
            fillTreeView();
            UpdateUi();
        }

        /// <summary>A value typed into a spacing grid: the project's grid is read again from the grids.</summary>
        private void OnSpacingGridEdited(object sender, DataGridViewCellEventArgs e)
        {
            applySpacingGrids();
            UpdateUi();
        }

        /// <summary>Asks for a project file and opens it (projeAç2); nothing happens when the user cancels.</summary>
        public void projeAç()
        {
            openFileDialog.Filter = ProjectFileFilter;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(openFileDialog.FileName)) return;
            projeAç2(openFileDialog.FileName);
        }

        /// <summary>
        /// Opens the project file: the loader (deserializeData) fills ProjectGlobal and the grids,
        /// the file becomes the project's name and heads the recent list, and the window is
        /// brought up to date. A file that no longer exists is taken off the recent list.
        /// </summary>
        public void projeAç2(string fileName)
        {
            if (!File.Exists(fileName))
            {
                RemoveRecentFile(fileName);
                RefreshRecentFiles();
                alertUser(fileName);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            deserializeData(fileName);
            if (!ProjectGlobal.lisansInfo.lisans_D06())
            {
                Cursor.Current = Cursors.Default;
                alertUser("Project not opened: no valid licence.");
                return;
            }
            ProjectGlobal.fabFilename = fileName;
            AddRecentFile(fileName);
            fillTreeView();
            UpdateUi();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Saves the project under its file name; a project without one is saved as (projeFarklıKaydet).</summary>
        public void projeKaydet()
        {
            if (string.IsNullOrEmpty(ProjectGlobal.fabFilename))
            {
                projeFarklıKaydet();
                return;
            }
            getProjectData().Save(ProjectGlobal.fabFilename);
            AddRecentFile(ProjectGlobal.fabFilename);
        }

        /// <summary>Asks for a file name and saves the project there, which becomes its name.</summary>
        public void projeFarklıKaydet()
        {
            saveFileDialog.Filter = ProjectFileFilter;
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(saveFileDialog.FileName)) return;
            ProjectGlobal.fabFilename = saveFileDialog.FileName;
            getProjectData().Save(ProjectGlobal.fabFilename);
            AddRecentFile(ProjectGlobal.fabFilename);
        }

        /// <summary>
        /// The project as the file holds it (MyData.Capture: every field both loaders read). The X
        /// spacing of a roof-truss axis carries both loaders' marks after its value: the main
        /// window's "-м" and the console's "İ" (the console's loader puts such an axis in
        /// listDXMakas when the text holds "İ"; both take the value before the first '-').
        /// </summary>
        public MyData getProjectData()
        {
            MyData d = MyData.Capture();
            for (int i = 0; i < d.listDX.Count; i++)
                if (d.listDX[i].Contains("м")) d.listDX[i] = d.listDX[i] + "İ";
            string rigid = consoleConnectionText();
            if (rigid != null) d.rigid = rigid;
            return d;
        }

        /// <summary>
        /// The connection type as the console's loader reads it back (its own texts, not the main
        /// window's): the text of the first flag set; null for a type the console does not offer.
        /// </summary>
        static string consoleConnectionText()
        {
            if (ProjectGlobal.isArakatMafsallıConnection) return "Sadece Dişi Kolonlara Mafsallı";
            if (ProjectGlobal.isArakatRigidConnectionMAB3) return "Sadece Dişi Kolonlara Rijit(MAB_3)";
            if (ProjectGlobal.isArakatRigidConnectionMAB1) return "Sadece Dişi Kolonlara Rijit(MAB_1)";
            if (ProjectGlobal.isCompleteRigidConnectionMAB3) return "Bütün Kolonlara Rijit(MAB_3)";
            if (ProjectGlobal.isCompleteRigidConnectionMAB1) return "Bütün Kolonlara Rijit(MAB_1)";
            if (ProjectGlobal.isCompleteMafsalConnection) return "Tüm Bağlantı Noktaları Mafsallı";
            if (ProjectGlobal.isBagımsızTemel) return "Bağımsız Temel";
            if (ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3) return "Dişi Kolon Çatı Mertek Rijit(MAB_3)";
            if (ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB1) return "Dişi Kolon Çatı Mertek Rijit(MAB_1)";
            return null;
        }

        //------------------------------Recent projects-----------------------------

        /// <summary>Puts the file at the head of the recent projects (the main window's list) and shows the list.</summary>
        public void AddRecentFile(string fileName)
        {
            CRecentProjects.Add(fileName);
            RefreshRecentFiles();
        }

        /// <summary>Takes the file off the recent projects.</summary>
        public void RemoveRecentFile(string fileName)
        {
            CRecentProjects.Remove(fileName);
        }

        /// <summary>Rebuilds the backstage's recent projects list.</summary>
        private void RefreshRecentFiles()
        {
            recentFilesList.BeginUpdate();
            recentFilesList.Items.Clear();
            foreach (string file in CRecentProjects.Files)
                recentFilesList.Items.Add(new ListViewItem(file));
            recentFilesList.EndUpdate();
        }

        //------------------------------Undo history-----------------------------

        /// <summary>The undo history (states of getProjectData, as the console's loader reads them).</summary>
        private readonly CProjectHistory history = new CProjectHistory();

        /// <summary>Forgets the undo history.</summary>
        public void clearHistory()
        {
            history.Clear();
        }

        /// <summary>Records the project as it stands as the newest undo state.</summary>
        public void updateHistoryForward()
        {
            history.Record(getProjectData());
        }

        /// <summary>Goes back one undo state (read back through the loader); nothing before the first.</summary>
        public void geriAl()
        {
            byte[] state = history.Move(-1);
            if (state != null) restoreState(state);
        }

        /// <summary>Goes forward one undone state; nothing after the newest.</summary>
        public void ileriAl()
        {
            byte[] state = history.Move(1);
            if (state != null) restoreState(state);
        }

        /// <summary>Reads the project back from an undo state (through a temporary file the loader reads), keeping its file name, and redraws.</summary>
        private void restoreState(byte[] state)
        {
            string fileName = ProjectGlobal.fabFilename;
            string temp = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(temp, state);
                deserializeData(temp);
            }
            finally
            {
                File.Delete(temp);
            }
            ProjectGlobal.fabFilename = fileName;
            fillTreeView();
            UpdateUi();
        }

        //------------------------------Section catalogues-----------------------------

        /// <summary>Writes the section catalogue (ProjectGlobal.projeAyarları) to the file (the main window's catalogue file, CGeometryFile).</summary>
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

        /// <summary>The lists the file lacked (null after reading) are the empty lists of a new catalogue.</summary>
        private static void fillMissingLists(object read, object empty)
        {
            foreach (FieldInfo f in read.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (typeof(IList).IsAssignableFrom(f.FieldType) && f.GetValue(read) == null)
                    f.SetValue(read, f.GetValue(empty));
        }

        /// <summary>Reads the section catalogue written by serializeGeometry into ProjectGlobal.projeAyarları.</summary>
        public void deserializeGeometry(string path)
        {
            Class_Ayarlar read = CGeometryFile.Load<Class_Ayarlar>(path);
            fillMissingLists(read, new Class_Ayarlar());
            ProjectGlobal.projeAyarları = read;
        }

        /// <summary>Reads the second gutter catalogue written by serializeGeometry2 into ProjectGlobal.projeAyarları2.</summary>
        public void deserializeGeometry2(string path)
        {
            Class_Ayarlar2 read = CGeometryFile.Load<Class_Ayarlar2>(path);
            if (read.listOlukSection2 == null) read.listOlukSection2 = new List<FAB2015.sections.COlukSection2>();
            ProjectGlobal.projeAyarları2 = read;
        }
    }
}
