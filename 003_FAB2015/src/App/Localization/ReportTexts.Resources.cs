namespace App.Localization {

    internal partial class ReportTexts {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>The resources of ReportTexts.resx (shipped empty: its texts are not part of this source).</summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("App.Localization.ReportTexts", typeof(ReportTexts).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}

namespace ReportTexts {
    /// <summary>The name most callers use for App.Localization.ReportTexts.</summary>
    internal class ReportTexts : global::App.Localization.ReportTexts { }
}
