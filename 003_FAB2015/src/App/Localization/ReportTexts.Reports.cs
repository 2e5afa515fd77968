namespace App.Localization {
    internal partial class ReportTexts {

        /// <summary>The report text stored under the resource name "ALLREPORT_DEP1" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string ALLREPORT_DEP1 {
            get {
                return ResourceManager.GetString("ALLREPORT_DEP1", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "ALLREPORT_DEP2" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string ALLREPORT_DEP2 {
            get {
                return ResourceManager.GetString("ALLREPORT_DEP2", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "ALLREPORT_DVR1" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string ALLREPORT_DVR1 {
            get {
                return ResourceManager.GetString("ALLREPORT_DVR1", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "ALLREPORT_Text234" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string ALLREPORT_Text234 {
            get {
                return ResourceManager.GetString("ALLREPORT_Text234", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "ALLREPORT_Text235" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string ALLREPORT_Text235 {
            get {
                return ResourceManager.GetString("ALLREPORT_Text235", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "MF_Text1121" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string MF_Text1121 {
            get {
                return ResourceManager.GetString("MF_Text1121", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "MF_Text1122" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string MF_Text1122 {
            get {
                return ResourceManager.GetString("MF_Text1122", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC2" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC2 {
            get {
                return ResourceManager.GetString("YC2", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC3" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC3 {
            get {
                return ResourceManager.GetString("YC3", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC4" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC4 {
            get {
                return ResourceManager.GetString("YC4", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC5" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC5 {
            get {
                return ResourceManager.GetString("YC5", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC6" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC6 {
            get {
                return ResourceManager.GetString("YC6", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC7" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC7 {
            get {
                return ResourceManager.GetString("YC7", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC8" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC8 {
            get {
                return ResourceManager.GetString("YC8", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC9" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC9 {
            get {
                return ResourceManager.GetString("YC9", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC10" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC10 {
            get {
                return ResourceManager.GetString("YC10", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC11" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC11 {
            get {
                return ResourceManager.GetString("YC11", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC12" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC12 {
            get {
                return ResourceManager.GetString("YC12", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC13" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC13 {
            get {
                return ResourceManager.GetString("YC13", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC14" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC14 {
            get {
                return ResourceManager.GetString("YC14", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC15" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC15 {
            get {
                return ResourceManager.GetString("YC15", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC16" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC16 {
            get {
                return ResourceManager.GetString("YC16", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC17" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC17 {
            get {
                return ResourceManager.GetString("YC17", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC18" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC18 {
            get {
                return ResourceManager.GetString("YC18", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC19" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC19 {
            get {
                return ResourceManager.GetString("YC19", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC20" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC20 {
            get {
                return ResourceManager.GetString("YC20", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC21" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC21 {
            get {
                return ResourceManager.GetString("YC21", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC22" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC22 {
            get {
                return ResourceManager.GetString("YC22", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC23" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC23 {
            get {
                return ResourceManager.GetString("YC23", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC39" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC39 {
            get {
                return ResourceManager.GetString("YC39", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC43" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC43 {
            get {
                return ResourceManager.GetString("YC43", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC44" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC44 {
            get {
                return ResourceManager.GetString("YC44", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC45" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC45 {
            get {
                return ResourceManager.GetString("YC45", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC46" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC46 {
            get {
                return ResourceManager.GetString("YC46", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC49" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC49 {
            get {
                return ResourceManager.GetString("YC49", resourceCulture);
            }
        }

        /// <summary>The report text stored under the resource name "YC53" for resourceCulture (null when the resources hold no such text).</summary>
        internal static string YC53 {
            get {
                return ResourceManager.GetString("YC53", resourceCulture);
            }
        }
    }
}
