using System;
using System.Reflection;
using System.Windows.Forms;

namespace FAB2015
{
    /// <summary>
    /// Project settings (ProjectGlobal): the connection type of the building (exactly one of the
    /// connection flags is set by the choice at the top) and the project's design, seismic, load and
    /// material values, edited in place, with the EN 1998-1 parameters of a Eurocode project
    /// (ProjectGlobal.EuroDesignCode); the soil class is chosen from the classes the spectrum
    /// knows. Opened by the main window (OnOpenProjectSettings), which then rebuilds the tree and
    /// shows the connection type in its status label.
    /// </summary>
    public class ProjectSettings : FieldEditForm
    {
        /// <summary>The connection flags of ProjectGlobal that the project file holds a text for (MyData.connectionTexts), one of which describes the building.</summary>
        private static readonly string[] connectionFlags = new string[]
        {
            "isArakatMafsallıConnection", "isCompleteMafsalConnection",
            "isArakatRigidConnectionMAB1", "isArakatRigidConnectionMAB2", "isArakatRigidConnectionMAB3",
            "isCompleteRigidConnectionMAB1", "isCompleteRigidConnectionMAB2", "isCompleteRigidConnectionMAB3",
            "isCompleteArakatVeCatiRigidConnectionMAB2",
            "isBagımsızTemel"
        };

        private ComboBox connectionCombo;

        /// <summary>The soil classes, the entries the spectrum (CDepremYerHareketiPerformance) compares the soil class with.</summary>
        private static readonly long[] soilClasses = new long[] { 149200, 149208, 85896, 149216, 149224, 149246 };

        private ComboBox soilCombo;

        /// <summary>Builds the window from the current project values.</summary>
        public ProjectSettings()
        {
            Text = "Project settings";
            connectionCombo = new ComboBox();
            connectionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            connectionCombo.Dock = DockStyle.Top;
            foreach (string name in connectionFlags)
            {
                FieldInfo f = flag(name);
                if (f == null) continue;
                connectionCombo.Items.Add(name);
                if ((bool)f.GetValue(null) && connectionCombo.SelectedIndex < 0) connectionCombo.SelectedIndex = connectionCombo.Items.Count - 1;
            }
            connectionCombo.SelectedIndexChanged += new EventHandler(OnConnectionChanged);
            Controls.Add(connectionCombo);
            connectionCombo.BringToFront();
            soilCombo = new ComboBox();
            soilCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            soilCombo.Dock = DockStyle.Top;
            foreach (long entry in soilClasses)
            {
                soilCombo.Items.Add(AppResources.StringTable.GetString(entry));
                if (AppResources.StringTable.GetString(entry) == ProjectGlobal.zeminSınıfı) soilCombo.SelectedIndex = soilCombo.Items.Count - 1;
            }
            soilCombo.SelectedIndexChanged += new EventHandler(OnSoilClassChanged);
            Controls.Add(soilCombo);
            soilCombo.BringToFront();
            fieldGrid.BringToFront();
            EditStatics(typeof(ProjectGlobal),
                "currentDesignCode", "Ss_DD2", "S1_DD2", "Ss_DD3", "S1_DD3", "BKS", "DD", "I", "D", "Ra",
                "yatakKatsayısı", "temelderinligi", "topping", "unitWeightOfConcrete", "dosemeDL", "döşemekaplama",
                "karYükü", "catıKaplamaYükü", "catıTesisatYükü", "catıEgim", "calculateWindLoadsAutomatically",
                "fcdKatsayı", "fcdKatsayıYerindeDökme", "useRigidTekilTemel", "use09GTemel", "useNegativeTemelCheck",
                "useRoofDiyafram", "isRitzVectors", "isNonlineerOpensees", "rijitlikKirisiWidth", "rijitlikKirisiHeight",
                "bagKirisiWidth", "bagKirisiHeight", "duvarBirimKütle", "duvarEni", "aşıkAralıgı", "otomatikKayıtYapsın");
            EditRecord(ProjectGlobal.EuroDesignCode);
        }

        private static FieldInfo flag(string name)
        {
            FieldInfo f = typeof(ProjectGlobal).GetField(name, BindingFlags.Public | BindingFlags.Static);
            return f != null && f.FieldType == typeof(bool) ? f : null;
        }

        /// <summary>The chosen soil class becomes the project's (ProjectGlobal.zeminSınıfı).</summary>
        private void OnSoilClassChanged(object sender, EventArgs e)
        {
            ProjectGlobal.zeminSınıfı = (string)soilCombo.SelectedItem;
        }

        /// <summary>Sets the chosen connection flag and clears the others.</summary>
        private void OnConnectionChanged(object sender, EventArgs e)
        {
            foreach (object item in connectionCombo.Items)
                flag((string)item).SetValue(null, item.Equals(connectionCombo.SelectedItem));
            RefreshValues();
        }
    }
}
