/*
 * Exposes localized texts as read-only static string properties, each looking up one fixed key
 * through the class's ResourceManager member with the resourceCulture value. Every getter builds
 * its key from short literal pieces that join to the same text as the property name. For example,
 * "Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"gr"+"ou"+"pB"+"ox"+"8" becomes
 * "ProjectSettings_groupBox8". Nothing is cached, so every read performs a new lookup and follows
 * whatever resourceCulture holds at that moment. Most keys follow a prefix, underscore and suffix
 * pattern such as ProjectSettings_label10, while a few, like Sayfa and saveToolStripButton, have
 * no prefix.
 */
namespace App.Localization {
    using System.Text;
    using System.Data;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Controls;
    using System.Resources;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    
    
    internal partial class ReportTexts {

        /// <summary>
        /// Gives the text stored under ProjectSettings_groupBox8. Each property below repeats this
        /// shape, a joined key passed with resourceCulture, so a key is checked by reading its
        /// pieces left to right.
        /// </summary>
        internal static string ProjectSettings_groupBox8 {
            get {
                // The pieces must join to exactly the resource name. A wrong or dropped piece
                // still compiles but looks up a different key, and the property then returns
                // whatever the lookup gives for that other name.
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"gr"+"ou"+"pB"+"ox"+"8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from groupBox8 only in the final piece "9", so the two keys name separate
        /// entries.
        /// </summary>
        internal static string ProjectSettings_groupBox9 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"gr"+"ou"+"pB"+"ox"+"9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two-digit labels end in two pieces. Here "la"+"be"+"l1"+"0" yields "label10", and
        /// changing only the last piece moves the lookup to label11, label12 and so on.
        /// </summary>
        internal static string ProjectSettings_label10 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"0", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label11 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"1", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label12 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again with resourceCulture, so changing that culture between
        /// two reads of this property can return two different texts.
        /// </summary>
        internal static string ProjectSettings_label13 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"3", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label14 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_label15 is formed from the shared "ProjectSettings_" run followed by
        /// "la"+"be"+"l1"+"5".
        /// </summary>
        internal static string ProjectSettings_label15 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"5", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label16 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"6", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label17 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"7", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label18 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"8", resourceCulture);
            }
        }
        
        /// <summary>
        /// label19 is the last of the label1x keys and is followed by label2, not label20.
        /// </summary>
        internal static string ProjectSettings_label19 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l1"+"9", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProjectSettings_label2 comes after label19 because the entries are ordered as text, and
        /// "label19" sorts before "label2". Numeric order does not apply here.
        /// </summary>
        internal static string ProjectSettings_label2 {
            get {
                // The key ends in the single piece "l2", giving "ProjectSettings_label2". Adding a
                // digit piece here would point at one of label20 to label29 instead.
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label20 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"0", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label21 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_label22 ends in "l2"+"2". The first 2 belongs to the "l2" piece and
        /// the second is the appended digit.
        /// </summary>
        internal static string ProjectSettings_label22 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"2", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label23 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"3", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label24 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"4", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label25 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another two-digit label key, ProjectSettings_label26. Only the final piece separates it
        /// from its neighbours.
        /// </summary>
        internal static string ProjectSettings_label26 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"6", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label27 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"7", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label28 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"8", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label29 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l2"+"9", resourceCulture);
            }
        }
        
        /// <summary>
        /// label3 comes before label30 and its neighbours for the same text-ordering reason as
        /// label2.
        /// </summary>
        internal static string ProjectSettings_label3 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_label30 is made of "l3"+"0". Dropping the "0" piece would silently
        /// read label3.
        /// </summary>
        internal static string ProjectSettings_label30 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"0", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label31 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"1", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label32 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"2", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label33 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"3", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label34 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"4", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label35 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_label37, joined from "la"+"be"+"l3"+"7".
        /// </summary>
        internal static string ProjectSettings_label37 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l3"+"7", resourceCulture);
            }
        }
        
        /// <summary>
        /// label4 is followed by label40 in text order, the same pattern as label2 and label3.
        /// </summary>
        internal static string ProjectSettings_label4 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l4", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label40 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l4"+"0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit label keys label5 through label9 close the ProjectSettings label run.
        /// </summary>
        internal static string ProjectSettings_label5 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l5", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label6 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l6", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label7 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l7", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_label8 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_label9 ends in the single piece "l9", so it has no two-digit
        /// relative in this ordering.
        /// </summary>
        internal static string ProjectSettings_label9 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"la"+"be"+"l9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The linkLabel keys share the run "li"+"nk"+"La"+"be"+"l", and a closing digit tells the
        /// four entries apart.
        /// </summary>
        internal static string ProjectSettings_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"li"+"nk"+"La"+"be"+"l1", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_linkLabel2 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"li"+"nk"+"La"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_linkLabel3. Its spelling keeps the capital L in "La" from the
        /// property name.
        /// </summary>
        internal static string ProjectSettings_linkLabel3 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"li"+"nk"+"La"+"be"+"l3", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_linkLabel4 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"li"+"nk"+"La"+"be"+"l4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key text is "ProjectSettings_MainForm", with the same capital M and F as the
        /// property name.
        /// </summary>
        internal static string ProjectSettings_MainForm {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"Ma"+"in"+"Fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains the Turkish dotless ı (U+0131), written here as a literal character. A
        /// plain Latin i would form a different key string, so the resource name must hold this
        /// same letter.
        /// </summary>
        internal static string ProjectSettings_radioButton_kapsamlıbilgi {
            get {
                // The literal is split over three source lines, with "ı" alone on the middle line.
                // The joined text is still one key, "ProjectSettings_radioButton_kapsamlıbilgi".
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n_"+"ka"+"ps"+"am"+"l" +
                        "ı" +
                        "bi"+"lg"+"i", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_radioButton_sınırlıbilgi {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n_"+"s"+"" +
                        "\u0131"+"n"+"\u0131"+"rl"+"\u0131"+"bi"+"lg"+"i", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered radio button keys append the digit straight after "n", with no underscore,
        /// unlike the two word-suffixed radio button keys above.
        /// </summary>
        internal static string ProjectSettings_radioButton1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_radioButton2, built the same way as radioButton1 but ending in "2".
        /// </summary>
        internal static string ProjectSettings_radioButton2 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n"+"2", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_radioButton3 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n"+"3", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_radioButton4 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ra"+"di"+"oB"+"ut"+"to"+"n"+"4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tabPage keys break the literal after "bP" and continue on the next line. The joined
        /// text is "ProjectSettings_tabPage1".
        /// </summary>
        internal static string ProjectSettings_tabPage1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e1", resourceCulture);
            }
        }
        
        /// <summary>
        /// "e1"+"0" gives tabPage10, which sits between tabPage1 and tabPage2 in text order.
        /// </summary>
        internal static string ProjectSettings_tabPage10 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e1"+"0", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_tabPage2 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e2", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_tabPage3 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjectSettings_tabPage4. The line break inside the concatenation has no effect on
        /// the key.
        /// </summary>
        internal static string ProjectSettings_tabPage4 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e4", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_tabPage5 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e5", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_tabPage6 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e6", resourceCulture);
            }
        }
        
        internal static string ProjectSettings_tabPage7 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e7", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProjectSettings_tabPage8 is the last entry with the ProjectSettings_ prefix in this
        /// list.
        /// </summary>
        internal static string ProjectSettings_tabPage8 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"ec"+"tS"+"etti"+"ng"+"s_"+"ta"+"bP"+"" +
                        "ag"+"e8", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ProjeSpecs" has no underscore and no suffix, so it is an entry of its own, separate
        /// from the ProjeSpecs_ keys that follow.
        /// </summary>
        internal static string ProjeSpecs {
            get {
                // "Pr"+"oj"+"eS"+"pe"+"cs" joins to ProjeSpecs, spelled with "Proje" rather than
                // "Project". It therefore shares no prefix with the ProjectSettings keys.
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProjeSpecs_ keys carry the underscore inside the piece "cs_", so the prefix is
        /// complete after five pieces.
        /// </summary>
        internal static string ProjeSpecs_groupBox1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"gr"+"ou"+"pB"+"ox"+"1", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_groupBox2 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"gr"+"ou"+"pB"+"ox"+"2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjeSpecs_label1. It sorts before label10 through label14, which follow it.
        /// </summary>
        internal static string ProjeSpecs_label1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1", resourceCulture);
            }
        }
        
        /// <summary>
        /// "l1"+"0" forms label10, a separate entry from label1 even though both start with the
        /// same pieces.
        /// </summary>
        internal static string ProjeSpecs_label10 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1"+"0", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label11 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1"+"1", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label12 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1"+"2", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label13 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1"+"3", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label14 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l1"+"4", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProjeSpecs_label2 follows label14 because the entries are ordered as text.
        /// </summary>
        internal static string ProjeSpecs_label2 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label3 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l3", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label4 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjeSpecs_label8, joined from the shared prefix and "la"+"be"+"l8".
        /// </summary>
        internal static string ProjeSpecs_label8 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l8", resourceCulture);
            }
        }
        
        internal static string ProjeSpecs_label9 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"la"+"be"+"l9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key ProjeSpecs_linkLabel1, the last entry with the ProjeSpecs_ prefix.
        /// </summary>
        internal static string ProjeSpecs_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Pr"+"oj"+"eS"+"pe"+"cs_"+"li"+"nk"+"La"+"be"+"l1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ResponseSpectrumForm_ keys end their prefix with the piece "rm_".
        /// </summary>
        internal static string ResponseSpectrumForm_groupBox1 {
            get {
                return ResourceManager.GetString(""+"Re"+"sp"+"on"+"se"+"Sp"+"ec"+"tr"+"um"+"Fo"+"rm_"+"gr"+"ou"+"pB"+"ox"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its pieces split differently from groupBox1, "pBo"+"x" against "pB"+"ox", yet still join
        /// to "groupBox2". Only the joined text matters to the lookup.
        /// </summary>
        internal static string ResponseSpectrumForm_groupBox2 {
            get {
                return ResourceManager.GetString(""+"Re"+"sp"+"on"+"se"+"Sp"+"ec"+"tr"+"um"+"Fo"+"rm_"+"gr"+"ou"+"pBo"+"x"+"2", resourceCulture);
            }
        }
        
        internal static string ResponseSpectrumForm_İvme_HeaderText {
            get {
                return ResourceManager.GetString(""+"Re"+"sp"+"on"+"se"+"Sp"+"ec"+"tr"+"um"+"Fo"+"rm_"+"İv"+"me"+"_H"+"ea"+"de"+"rT"+"ex"+"t", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix "this" gives the key "ResponseSpectrumForm_this", an entry of its own beside
        /// the control-named keys.
        /// </summary>
        internal static string ResponseSpectrumForm_this {
            get {
                return ResourceManager.GetString(""+"Re"+"sp"+"on"+"se"+"Sp"+"ec"+"tr"+"um"+"Fo"+"rm_"+"th"+"is", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a lowercase s and has no prefix, so it is looked up as exactly
        /// "saveToolStripButton".
        /// </summary>
        internal static string saveToolStripButton {
            get {
                return ResourceManager.GetString(""+"sa"+"ve"+"To"+"ol"+"St"+"ri"+"pB"+"ut"+"to"+"n", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Sayfa" is a bare key with no underscore, joined from "Sa"+"yf"+"a".
        /// </summary>
        internal static string Sayfa {
            get {
                return ResourceManager.GetString(""+"Sa"+"yf"+"a", resourceCulture);
            }
        }
        
        /// <summary>
        /// "SelectSectionALL_Ikirisler_button1" contains two underscores, so everything after the
        /// first one, "Ikirisler_button1", is the suffix.
        /// </summary>
        internal static string SelectSectionALL_Ikirisler_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nA"+"LL"+"_I"+"ki"+"ri"+"sl"+"er"+"_b"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Mainform" here has a lowercase f, while ProjectSettings_MainForm has a capital F. Each
        /// key keeps its own casing.
        /// </summary>
        internal static string SelectSectionALL_Ikirisler_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nA"+"LL"+"_I"+"ki"+"ri"+"sl"+"er"+"_M"+"ai"+"nf"+"or"+"m", resourceCulture);
            }
        }
        
        internal static string SelectSectionAŞIK_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nA"+"Ş"+"I"+"K"+"_b"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the SelectSectionAŞIK prefix with the button key above and differs only in the
        /// suffix "_l"+"ab"+"el"+"2".
        /// </summary>
        internal static string SelectSectionAŞIK_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nA"+"Ş"+"I"+"K"+"_l"+"ab"+"el"+"2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The third key with the AŞIK prefix. It must contain the same Ş character as its two
        /// neighbours.
        /// </summary>
        internal static string SelectSectionAŞIK_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nA"+"Ş"+"I"+"K"+"_M"+"ai"+"nf"+"or"+"m", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is "SelectSectionBagDik_button1", and the underscore comes at the end of the
        /// piece "k_".
        /// </summary>
        internal static string SelectSectionBagDik_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"ag"+"Di"+"k_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionBagDik_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"ag"+"Di"+"k_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionBagDik_Mainform, again with a lowercase f in "Mainform".
        /// </summary>
        internal static string SelectSectionBagDik_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"ag"+"Di"+"k_"+"Ma"+"in"+"fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BD keys follow the BagDik keys because, with case ignored, "a" comes before "D".
        /// </summary>
        internal static string SelectSectionBD_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"D_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionBD_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"D_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionBD_Mainform, joined from "nB"+"D_" and "Ma"+"in"+"fo"+"rm".
        /// </summary>
        internal static string SelectSectionBD_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nB"+"D_"+"Ma"+"in"+"fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IKIRIS keys are written in capitals, "nI"+"KI"+"RI"+"S_", and need that exact
        /// casing.
        /// </summary>
        internal static string SelectSectionIKIRIS_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nI"+"KI"+"RI"+"S_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionIKIRIS_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nI"+"KI"+"RI"+"S_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionIKIRIS_Mainform, the last of the three IKIRIS entries.
        /// </summary>
        internal static string SelectSectionIKIRIS_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nI"+"KI"+"RI"+"S_"+"Ma"+"in"+"fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionKolon_button1. "Kolon" is written in mixed case, unlike the all-capital
        /// IKIRIS and LKIRIS prefixes.
        /// </summary>
        internal static string SelectSectionKolon_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nK"+"ol"+"on"+"_b"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionKolon_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nK"+"ol"+"on"+"_M"+"ai"+"nf"+"or"+"m", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LKIRIS prefix differs from IKIRIS only in the letter after "SelectSection". Writing
        /// "nI" instead of "nL" would read the IKIRIS entries.
        /// </summary>
        internal static string SelectSectionLKIRIS_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nL"+"KI"+"RI"+"S_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionLKIRIS_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nL"+"KI"+"RI"+"S_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        internal static string SelectSectionLKIRIS_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nL"+"KI"+"RI"+"S_"+"Ma"+"in"+"fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The piece "as_" carries the underscore, so the key is "SelectSectionMakas_button1".
        /// </summary>
        internal static string SelectSectionMakas_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"ak"+"as_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionMakas_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"ak"+"as_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        internal static string SelectSectionMakas_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"ak"+"as_"+"Ma"+"in"+"fo"+"rm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MakasBulk keys extend the Makas prefix with "Bu"+"lk" before the underscore.
        /// SelectSectionMakas_button1 and SelectSectionMakasBulk_button1 are therefore separate
        /// entries.
        /// </summary>
        internal static string SelectSectionMakasBulk_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"ak"+"as"+"Bu"+"lk"+"_b"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionMakasBulk_Mainform {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"ak"+"as"+"Bu"+"lk"+"_M"+"ai"+"nf"+"or"+"m", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MatTemel label keys carry two-digit numbers, written as "l6"+"7" here and "l7"+"1"
        /// below.
        /// </summary>
        internal static string SelectSectionMatTemel_label67 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"at"+"Te"+"me"+"l_"+"la"+"be"+"l6"+"7", resourceCulture);
            }
        }
        
        internal static string SelectSectionMatTemel_label71 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"at"+"Te"+"me"+"l_"+"la"+"be"+"l7"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionMatTemel_linkLabel1, placed between the label keys and the "_this" key.
        /// </summary>
        internal static string SelectSectionMatTemel_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"at"+"Te"+"me"+"l_"+"li"+"nk"+"La"+"be"+"l1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_this" suffix gives SelectSectionMatTemel_this an entry separate from the
        /// control-named keys of the same prefix.
        /// </summary>
        internal static string SelectSectionMatTemel_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nM"+"at"+"Te"+"me"+"l_"+"th"+"is", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OLUK keys use the all-capital "OLUK", while the following group uses "Oluk". They
        /// remain distinct keys even though the letters are the same.
        /// </summary>
        internal static string SelectSectionOLUK_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nO"+"LU"+"K_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionOLUK_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nO"+"LU"+"K_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionOLUK_this, joined from "nO"+"LU"+"K_" and "th"+"is".
        /// </summary>
        internal static string SelectSectionOLUK_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nO"+"LU"+"K_"+"th"+"is", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OlukBulk prefix is written as "nO"+"lu"+"kB"+"ul"+"k_", with lowercase "lu" and
        /// "ul".
        /// </summary>
        internal static string SelectSectionOlukBulk_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nO"+"lu"+"kB"+"ul"+"k_"+"li"+"nk"+"La"+"be"+"l1", resourceCulture);
            }
        }
        
        internal static string SelectSectionOlukBulk_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nO"+"lu"+"kB"+"ul"+"k_"+"th"+"is", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionSundurma_button1. The underscore sits in the piece "a_".
        /// </summary>
        internal static string SelectSectionSundurma_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"un"+"du"+"rm"+"a_"+"bu"+"tt"+"on"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionSundurma_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"un"+"du"+"rm"+"a_"+"la"+"be"+"l2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionSundurma_this, the last of the three Sundurma entries.
        /// </summary>
        internal static string SelectSectionSundurma_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"un"+"du"+"rm"+"a_"+"th"+"is", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SurekliTemelX and SurekliTemelY keys differ only in the piece "lX" or "lY". The
        /// label64, label65, label66, linkLabel1 and this suffixes repeat in both groups.
        /// </summary>
        internal static string SelectSectionSurekliTemelX_label64 {
            get {
                // The two digits come as one piece, "64", rather than as separate pieces. The key
                // is still "SelectSectionSurekliTemelX_label64".
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lX"+"_l"+"ab"+"el"+"64", resourceCulture);
            }
        }
        
        internal static string SelectSectionSurekliTemelX_label65 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lX"+"_l"+"ab"+"el"+"65", resourceCulture);
            }
        }
        
        internal static string SelectSectionSurekliTemelX_label66 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lX"+"_l"+"ab"+"el"+"66", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionSurekliTemelX_linkLabel1, built from "_l"+"in"+"kL"+"ab"+"el"+"1".
        /// </summary>
        internal static string SelectSectionSurekliTemelX_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lX"+"_l"+"in"+"kL"+"ab"+"el"+"1", resourceCulture);
            }
        }
        
        internal static string SelectSectionSurekliTemelX_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lX"+"_t"+"hi"+"s", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Y counterpart of the X block above. Changing "lY" back to "lX" would read the X
        /// entries.
        /// </summary>
        internal static string SelectSectionSurekliTemelY_label64 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lY"+"_l"+"ab"+"el"+"64", resourceCulture);
            }
        }
        
        internal static string SelectSectionSurekliTemelY_label65 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lY"+"_l"+"ab"+"el"+"65", resourceCulture);
            }
        }
        
        internal static string SelectSectionSurekliTemelY_label66 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lY"+"_l"+"ab"+"el"+"66", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionSurekliTemelY_linkLabel1, matching the X entry except for the letter Y.
        /// </summary>
        internal static string SelectSectionSurekliTemelY_linkLabel1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lY"+"_l"+"in"+"kL"+"ab"+"el"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionSurekliTemelY_this, the last entry in the Y group.
        /// </summary>
        internal static string SelectSectionSurekliTemelY_this {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nS"+"ur"+"ek"+"li"+"Te"+"me"+"lY"+"_t"+"hi"+"s", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TTKIRIS keys split as "nT"+"TK"+"IR"+"IS", which joins to "SelectSectionTTKIRIS".
        /// </summary>
        internal static string SelectSectionTTKIRIS_button1 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nT"+"TK"+"IR"+"IS"+"_b"+"ut"+"to"+"n"+"1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key SelectSectionTTKIRIS_label2, formed like the button1 key above but with the label
        /// suffix.
        /// </summary>
        internal static string SelectSectionTTKIRIS_label2 {
            get {
                return ResourceManager.GetString(""+"Se"+"le"+"ct"+"Se"+"ct"+"io"+"nT"+"TK"+"IR"+"IS"+"_l"+"ab"+"el"+"2", resourceCulture);
            }
        }
    }
}
