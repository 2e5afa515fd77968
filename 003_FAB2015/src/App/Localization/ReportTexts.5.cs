/*
 * Exposes culture-dependent strings as read-only static properties of ReportTexts, one property
 * per name. Each getter passes its own integer literal to AppResources.StringTable.Get and uses
 * the result as the resource name for ResourceManager.GetString, with resourceCulture as the
 * culture. No getter keeps a value, so both lookups run again on every read, and a change to
 * resourceCulture shows up in the next read of any property. The only state the getters share is
 * ResourceManager and resourceCulture, and they can be read in any order.
 */
namespace App.Localization {
    internal partial class ReportTexts {

        /// <summary>
        /// label29 shows the pattern every property here repeats: a get-only static property with
        /// no backing field, so reading it changes nothing in ReportTexts. A caller that reads a
        /// property once and keeps the string will not see a later culture change; it has to read
        /// the property again.
        /// </summary>
        internal static string label29 {
            // No setter is declared, so a caller cannot replace the text by assigning the
            // property; the text comes only from the resources.
            get {
                // StringTable.Get(4968) runs first, and its result becomes the resource name. If
                // ResourceManager is the .NET System.Resources.ResourceManager, a name with no
                // entry yields null rather than an exception, and a null resourceCulture falls
                // back to the current UI culture.
                return ResourceManager.GetString(AppResources.StringTable.Get(4968), resourceCulture);
            }
        }
        /// <summary>
        /// label30 is looked up with 2314. The property name never reaches either call, so renaming
        /// a property leaves its text unchanged, while editing the literal switches it to another
        /// entry.
        /// </summary>
        internal static string label30 {
            get {
                // If the resource entry holds an empty string, that empty string is returned as
                // is; the getter does no trimming, defaulting or formatting of what GetString
                // returns.
                return ResourceManager.GetString(AppResources.StringTable.Get(2314), resourceCulture);
            }
        }
        internal static string label33 {
            get {
                // An exception thrown by StringTable.Get or by ResourceManager.GetString reaches
                // the caller unchanged, because no getter catches anything.
                return ResourceManager.GetString(AppResources.StringTable.Get(8610), resourceCulture);
            }
        }
        /// <summary>
        /// The literals do not follow the property names: label38 passes 14304 and label39 passes
        /// 149688. Treat each number as bound to its own property, and copy it exactly when moving
        /// or duplicating a getter.
        /// </summary>
        internal static string label38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(14304), resourceCulture);
            }
        }
        internal static string label39 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(149688), resourceCulture);
            }
        }
        internal static string label40 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(8492), resourceCulture);
            }
        }
        internal static string label44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(149390), resourceCulture);
            }
        }
        /// <summary>
        /// label46 through label49 take literals between 150164 and 150642 that are not in name
        /// order, and label49 passes the smallest of the four. Nothing in a getter relates its
        /// literal to its neighbours.
        /// </summary>
        internal static string label46 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(150364), resourceCulture);
            }
        }
        internal static string label47 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(150418), resourceCulture);
            }
        }
        internal static string label48 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(150642), resourceCulture);
            }
        }
        internal static string label49 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(150164), resourceCulture);
            }
        }
        /// <summary>
        /// label50 uses 202828. The getter does not check the range of the argument, so handling of
        /// an unexpected value is left entirely to StringTable.Get.
        /// </summary>
        internal static string label50 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(202828), resourceCulture);
            }
        }
        internal static string label53 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(202764), resourceCulture);
            }
        }
        internal static string label55 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200810), resourceCulture);
            }
        }
        internal static string label56 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200590), resourceCulture);
            }
        }
        internal static string label57 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200332), resourceCulture);
            }
        }
        internal static string label58 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200038), resourceCulture);
            }
        }
        internal static string label59 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205434), resourceCulture);
            }
        }
        /// <summary>
        /// Members are ordered by name, compared character by character without regard to case.
        /// That is why label6 comes after label59, and further down, linkLabel2 after linkLabel19
        /// and MAKAS_Text2 after MAKAS_Text19. The order only helps a reader find a property; the
        /// compiler does not depend on it.
        /// </summary>
        internal static string label6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(1874), resourceCulture);
            }
        }
        internal static string label61 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(201540), resourceCulture);
            }
        }
        internal static string label64 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203908), resourceCulture);
            }
        }
        internal static string label65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203814), resourceCulture);
            }
        }
        internal static string label66 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203634), resourceCulture);
            }
        }
        internal static string label67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(204230), resourceCulture);
            }
        }
        internal static string label68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203416), resourceCulture);
            }
        }
        /// <summary>
        /// The getters write no field of ReportTexts, so reading them from several threads at once
        /// changes no shared state within these properties.
        /// </summary>
        internal static string label69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(199692), resourceCulture);
            }
        }
        internal static string label70 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(197546), resourceCulture);
            }
        }
        internal static string label71 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(204336), resourceCulture);
            }
        }
        /// <summary>
        /// label8 and label9 follow the same ordering and sit after label71. They take the small
        /// literals 1658 and 1562, which again shows that the size of a literal says nothing about
        /// where its property sits.
        /// </summary>
        internal static string label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(1658), resourceCulture);
            }
        }
        internal static string label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(1562), resourceCulture);
            }
        }
        /// <summary>
        /// The linkLabel properties form the next run. Their getters have the same shape as the
        /// label ones, so which kind of control a text ends up on is decided by the caller, not by
        /// anything in these getters.
        /// </summary>
        internal static string linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(12378), resourceCulture);
            }
        }
        internal static string linkLabel10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(194908), resourceCulture);
            }
        }
        internal static string linkLabel11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(197868), resourceCulture);
            }
        }
        internal static string linkLabel12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(194786), resourceCulture);
            }
        }
        /// <summary>
        /// linkLabel13 uses 205556. Like every getter here it needs no setup step of its own:
        /// ResourceManager and resourceCulture are used as they stand at the moment of the read.
        /// </summary>
        internal static string linkLabel13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205556), resourceCulture);
            }
        }
        internal static string linkLabel14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200922), resourceCulture);
            }
        }
        internal static string linkLabel15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200852), resourceCulture);
            }
        }
        internal static string linkLabel16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203010), resourceCulture);
            }
        }
        internal static string linkLabel17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(202914), resourceCulture);
            }
        }
        internal static string linkLabel18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(201128), resourceCulture);
            }
        }
        internal static string linkLabel19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(201200), resourceCulture);
            }
        }
        /// <summary>
        /// linkLabel2 comes after linkLabel19 under the character-by-character order. Placing a new
        /// linkLabel property by numeric suffix instead would break the order the rest of the class
        /// follows.
        /// </summary>
        internal static string linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(130084), resourceCulture);
            }
        }
        internal static string linkLabel20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200510), resourceCulture);
            }
        }
        internal static string linkLabel21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(199780), resourceCulture);
            }
        }
        internal static string linkLabel22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(194696), resourceCulture);
            }
        }
        internal static string linkLabel23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(200306), resourceCulture);
            }
        }
        internal static string linkLabel24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(197640), resourceCulture);
            }
        }
        internal static string linkLabel25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(197710), resourceCulture);
            }
        }
        internal static string linkLabel26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(201908), resourceCulture);
            }
        }
        internal static string linkLabel27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(202692), resourceCulture);
            }
        }
        internal static string linkLabel28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(204120), resourceCulture);
            }
        }
        internal static string linkLabel29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(203728), resourceCulture);
            }
        }
        internal static string linkLabel3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(13860), resourceCulture);
            }
        }
        /// <summary>
        /// linkLabel31 uses 100300 and linkLabel33 uses 204544. Each getter is independent, so
        /// adding or removing one never changes the literal another property uses.
        /// </summary>
        internal static string linkLabel31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100300), resourceCulture);
            }
        }
        internal static string linkLabel33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(204544), resourceCulture);
            }
        }
        internal static string linkLabel4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(152900), resourceCulture);
            }
        }
        /// <summary>
        /// linkLabel44 falls between linkLabel4 and linkLabel5, and linkLabel55 between linkLabel5
        /// and linkLabel6, again because of the character-wise ordering.
        /// </summary>
        internal static string linkLabel44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(199282), resourceCulture);
            }
        }
        internal static string linkLabel5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(4270), resourceCulture);
            }
        }
        internal static string linkLabel55 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(199070), resourceCulture);
            }
        }
        internal static string linkLabel6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(153516), resourceCulture);
            }
        }
        internal static string linkLabel7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(197264), resourceCulture);
            }
        }
        internal static string linkLabel8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(196198), resourceCulture);
            }
        }
        internal static string linkLabel9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(195898), resourceCulture);
            }
        }
        /// <summary>
        /// From LKiris2_Text1 to the last property, the literals rise with each property in listed
        /// order, from 317750 up to 320560; the earlier properties show no such pattern. The
        /// getters do not rely on this rise, and each one uses only its own literal.
        /// </summary>
        internal static string LKiris2_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317750), resourceCulture);
            }
        }
        /// <summary>
        /// From here on, names carry a prefix before an underscore, such as LoadAddElemanYuk_,
        /// followed by a control-style suffix like groupBox1 or label7. The prefix only groups
        /// properties by name; every getter still resolves through the same ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string LoadAddElemanYuk_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317780), resourceCulture);
            }
        }
        internal static string LoadAddElemanYuk_groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317836), resourceCulture);
            }
        }
        internal static string LoadAddElemanYuk_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317892), resourceCulture);
            }
        }
        internal static string LoadAddElemanYuk_label7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317942), resourceCulture);
            }
        }
        internal static string LoadAddElemanYuk_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(317992), resourceCulture);
            }
        }
        internal static string LoadAddElemanYuk_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318050), resourceCulture);
            }
        }
        /// <summary>
        /// LoadAddElemanYuk_Mainform sorts after the linkLabel entries of its group because case is
        /// ignored in the ordering, so M is compared as if it were lowercase.
        /// </summary>
        internal static string LoadAddElemanYuk_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318108), resourceCulture);
            }
        }
        /// <summary>
        /// LoadAddSurfaceYuk_ mirrors the LoadAddElemanYuk_ set and adds label3. The two sets use
        /// separate literals, so properties with equal suffixes, such as label1, can resolve to
        /// different texts.
        /// </summary>
        internal static string LoadAddSurfaceYuk_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318162), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318220), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318278), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_label3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318330), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_label7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318382), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318434), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318494), resourceCulture);
            }
        }
        internal static string LoadAddSurfaceYuk_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318554), resourceCulture);
            }
        }
        /// <summary>
        /// LoadAddYuk_ has its own groupBox, label, linkLabel and Mainform entries, plus tabPage1
        /// and tabPage2. None of them shares a literal with the similarly suffixed
        /// LoadAddElemanYuk_ or LoadAddSurfaceYuk_ properties.
        /// </summary>
        internal static string LoadAddYuk_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318610), resourceCulture);
            }
        }
        internal static string LoadAddYuk_label7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318654), resourceCulture);
            }
        }
        internal static string LoadAddYuk_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318692), resourceCulture);
            }
        }
        internal static string LoadAddYuk_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318730), resourceCulture);
            }
        }
        internal static string LoadAddYuk_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318776), resourceCulture);
            }
        }
        internal static string LoadAddYuk_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318822), resourceCulture);
            }
        }
        internal static string LoadAddYuk_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318864), resourceCulture);
            }
        }
        internal static string LoadAddYuk_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318906), resourceCulture);
            }
        }
        /// <summary>
        /// LumpedMasses_this uses the suffix this, spelled as in its name. Like every other getter,
        /// it returns whatever ResourceManager gives for its key and supplies no fallback text if
        /// that is null.
        /// </summary>
        internal static string LumpedMasses_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318948), resourceCulture);
            }
        }
        internal static string LumpedMasses_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(318990), resourceCulture);
            }
        }
        internal static string LumpedMasses_this {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319032), resourceCulture);
            }
        }
        /// <summary>
        /// Main_toolStripTabItem5 has the prefix Main_, which is separate from the Mainform_ prefix
        /// below; the case-ignoring order puts it ahead of them.
        /// </summary>
        internal static string Main_toolStripTabItem5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319070), resourceCulture);
            }
        }
        internal static string Mainform_label_panelw {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319118), resourceCulture);
            }
        }
        internal static string Mainform_linkLabel38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319164), resourceCulture);
            }
        }
        /// <summary>
        /// Mainform_linklabel4 and Mainform_linklabel5 spell linklabel with a lowercase l, unlike
        /// Mainform_linkLabel38. C# names are case-sensitive, so callers must match each spelling
        /// exactly.
        /// </summary>
        internal static string Mainform_linklabel4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319208), resourceCulture);
            }
        }
        internal static string Mainform_linklabel5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319250), resourceCulture);
            }
        }
        internal static string Mainform_toolStripButton76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319292), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx114 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319348), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx123 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319398), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx132 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319448), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx133 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319498), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx134 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319548), resourceCulture);
            }
        }
        /// <summary>
        /// The Mainform_toolStripEx run continues through 138. Every literal is written out rather
        /// than computed, so inserting another entry needs only a new getter with its own literal
        /// and leaves the existing ones untouched.
        /// </summary>
        internal static string Mainform_toolStripEx135 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319598), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx136 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319648), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx137 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319698), resourceCulture);
            }
        }
        internal static string Mainform_toolStripEx138 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319748), resourceCulture);
            }
        }
        /// <summary>
        /// MainToolStripEx114 (319798) and Mainform_toolStripEx114 (319348) are separate properties
        /// with different literals, so a caller that picks the wrong one of the pair can get
        /// different text.
        /// </summary>
        internal static string MainToolStripEx114 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319798), resourceCulture);
            }
        }
        /// <summary>
        /// MAKAS_Text1 starts a run numbered by suffix, in the same case-insensitive character
        /// order, so Text1 is followed by Text10 to Text19 and then Text2.
        /// </summary>
        internal static string MAKAS_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319838), resourceCulture);
            }
        }
        internal static string MAKAS_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319864), resourceCulture);
            }
        }
        internal static string MAKAS_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319892), resourceCulture);
            }
        }
        internal static string MAKAS_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319920), resourceCulture);
            }
        }
        internal static string MAKAS_Text13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319948), resourceCulture);
            }
        }
        internal static string MAKAS_Text14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(319976), resourceCulture);
            }
        }
        internal static string MAKAS_Text15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320004), resourceCulture);
            }
        }
        internal static string MAKAS_Text16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320032), resourceCulture);
            }
        }
        internal static string MAKAS_Text17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320060), resourceCulture);
            }
        }
        internal static string MAKAS_Text18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320088), resourceCulture);
            }
        }
        internal static string MAKAS_Text19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320116), resourceCulture);
            }
        }
        /// <summary>
        /// MAKAS_Text2 sits after MAKAS_Text19 and before MAKAS_Text20 for the same reason. To find
        /// a MAKAS property by number, search for its name rather than counting positions.
        /// </summary>
        internal static string MAKAS_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320144), resourceCulture);
            }
        }
        internal static string MAKAS_Text20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320170), resourceCulture);
            }
        }
        internal static string MAKAS_Text21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320198), resourceCulture);
            }
        }
        internal static string MAKAS_Text22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320226), resourceCulture);
            }
        }
        internal static string MAKAS_Text23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320254), resourceCulture);
            }
        }
        internal static string MAKAS_Text24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320282), resourceCulture);
            }
        }
        /// <summary>
        /// Each MAKAS property differs from the others only in its literal. A wrong digit there
        /// still compiles and returns another entry's text, or whatever ResourceManager gives for
        /// an unknown name.
        /// </summary>
        internal static string MAKAS_Text25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320310), resourceCulture);
            }
        }
        internal static string MAKAS_Text26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320338), resourceCulture);
            }
        }
        internal static string MAKAS_Text27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320366), resourceCulture);
            }
        }
        internal static string MAKAS_Text28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320394), resourceCulture);
            }
        }
        internal static string MAKAS_Text29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320422), resourceCulture);
            }
        }
        /// <summary>
        /// MAKAS_Text3 appears after MAKAS_Text29 and before MAKAS_Text30 under the same ordering.
        /// </summary>
        internal static string MAKAS_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320450), resourceCulture);
            }
        }
        internal static string MAKAS_Text30 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320476), resourceCulture);
            }
        }
        internal static string MAKAS_Text31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320504), resourceCulture);
            }
        }
        internal static string MAKAS_Text32 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320532), resourceCulture);
            }
        }
        /// <summary>
        /// MAKAS_Text33 is the last property here and uses 320560, the largest literal among these
        /// properties. Like the others it does a fresh lookup on every read, so code that reads it
        /// inside a loop repeats both lookups each time.
        /// </summary>
        internal static string MAKAS_Text33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(320560), resourceCulture);
            }
        }
    }
}
