/*
 * Exposes read-only static string properties on the partial class ReportTexts, each resolving one
 * localized text at the moment it is read. Every getter runs the same two-step lookup. It passes a
 * fixed integer to AppResources.StringTable.GetString to get a resource key, then hands that key
 * and the class-level resourceCulture to ResourceManager.GetString and returns the result
 * unchanged. No getter stores what it returns, so each read repeats both lookups and sees the
 * value resourceCulture holds at that moment. The getters only read ResourceManager and
 * resourceCulture and write nothing, so they can be read in any order.
 */
namespace App.Localization
{
    internal partial class ReportTexts
    {
        /// <summary>
        /// Reading this calls StringTable.GetString(291976) and then ResourceManager.GetString with
        /// the key that call returns. The key itself never appears in this file, so to find the
        /// entry in the resource data you must resolve the number through StringTable first.
        /// Renaming the property does not change which text comes back.
        /// </summary>
        internal static string DesignAsik_linkLabel1 {
            get {
                // The inner call runs first, and its result is the only key the outer lookup
                // receives. An exception thrown by StringTable therefore reaches the caller before
                // ResourceManager is consulted, and nothing here catches either call.
                return ResourceManager.GetString(AppResources.StringTable.GetString(291976), resourceCulture);
            }
        }
        
        /// <summary>
        /// The only difference from the getter above is the literal, 292022. A getter copied
        /// without changing its number returns the same text as the one it was copied from, and the
        /// compiler does not flag it.
        /// </summary>
        internal static string DesignAsik_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292022), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached. A caller that reads this inside a loop performs both lookups on every
        /// pass, so keep the string in a local variable when it is needed repeatedly.
        /// </summary>
        internal static string DesignAsik_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292068), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignAsik tabPage getters run in sequence with literals 292110, 292152, 292194,
        /// 292236 and 292278. Each getter stands alone, so inserting or removing one has no effect
        /// on the others.
        /// </summary>
        internal static string DesignAsik_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292110), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads StringTable.GetString(292152) as the key and resolves it against resourceCulture.
        /// If that culture changes between two reads, the second read follows the new value.
        /// </summary>
        internal static string DesignAsik_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292152), resourceCulture);
            }
        }
        
        internal static string DesignAsik_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292194), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the other tab pages of this prefix. The literal 292236 is the only thing
        /// tying this property to its text.
        /// </summary>
        internal static string DesignAsik_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292236), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last getter of the DesignAsik group. The DesignBagımsızK group starts at the next
        /// literal up, 292320.
        /// </summary>
        internal static string DesignAsik_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292278), resourceCulture);
            }
        }
        
        /// <summary>
        /// Identifiers such as DesignBagımsızK_Column1_HeaderText contain non-ASCII letters, which
        /// C# accepts. Callers must spell them exactly, so transliterating the name breaks every
        /// reference to it at compile time.
        /// </summary>
        internal static string DesignBagımsızK_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292320), resourceCulture);
            }
        }
        
        /// <summary>
        /// Two-step lookup with literal 292392. The Column1 getter above uses 292320, so the two
        /// header texts come from separate keys.
        /// </summary>
        internal static string DesignBagımsızK_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292392), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads StringTable.GetString(292464) for the key. The ğ in the identifier must be kept
        /// when the property is referenced.
        /// </summary>
        internal static string DesignBagımsızK_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292464), resourceCulture);
            }
        }
        
        /// <summary>
        /// The first label getter of this prefix, resolved through literal 292534.
        /// </summary>
        internal static string DesignBagımsızK_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292534), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through literal 292582. The linkLabel getters of different prefixes use
        /// different literals, so each form's link text can differ.
        /// </summary>
        internal static string DesignBagımsızK_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292582), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for the DesignBagımsızK prefix, resolved through 292638. Each prefix
        /// that has a Mainform getter uses its own literal for it.
        /// </summary>
        internal static string DesignBagımsızK_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292638), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignBagımsızK tabPage1 to tabPage4 use literals 292690, 292742, 292794 and 292846, in
        /// that order.
        /// </summary>
        internal static string DesignBagımsızK_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292690), resourceCulture);
            }
        }
        
        internal static string DesignBagımsızK_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292742), resourceCulture);
            }
        }
        
        internal static string DesignBagımsızK_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292794), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last getter of the DesignBagımsızK group. The DesignBDKirisler group starts at 292898.
        /// </summary>
        internal static string DesignBagımsızK_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292846), resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the DesignBDKirisler group. Getters in this file are ordered by name, ignoring
        /// letter case, and their literals rise in the same order. Keeping a new getter in that
        /// place keeps both the names and the numbers easy to search.
        /// </summary>
        internal static string DesignBDKirisler_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292898), resourceCulture);
            }
        }
        
        /// <summary>
        /// Column1 and Column2 here use 292954 and 293028. They are separate lookups from the
        /// dataGridViewTextBoxColumn getters that follow.
        /// </summary>
        internal static string DesignBDKirisler_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(292954), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293028), resourceCulture);
            }
        }
        
        /// <summary>
        /// One of three dataGridViewTextBoxColumn header getters in this group, with literals
        /// 293102, 293214 and 293326. Each resolves on its own, so a missing resource for one does
        /// not affect the others.
        /// </summary>
        internal static string DesignBDKirisler_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293102), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293214), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293326), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads StringTable.GetString(293438) for the key and returns the localized header text
        /// for that key.
        /// </summary>
        internal static string DesignBDKirisler_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293438), resourceCulture);
            }
        }
        
        /// <summary>
        /// label2, Label4, label8 and label9 of this group resolve through 293510, 293560, 293610
        /// and 293660.
        /// </summary>
        internal static string DesignBDKirisler_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293510), resourceCulture);
            }
        }
        
        /// <summary>
        /// Label4 starts with a capital L, unlike its neighbours. C# names are case-sensitive, so
        /// DesignBDKirisler_label4 would not compile where this property is meant.
        /// </summary>
        internal static string DesignBDKirisler_Label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293560), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293610), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293660), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293710), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through literal 293768. The numeric suffixes on these names need not be
        /// consecutive, because each getter is independent.
        /// </summary>
        internal static string DesignBDKirisler_linkLabel3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293768), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignBDKirisler, resolved through 293826.
        /// </summary>
        internal static string DesignBDKirisler_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293826), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignBDKirisler tabPage1 to tabPage5 use 293880, 293934, 293988, 294042 and 294096.
        /// </summary>
        internal static string DesignBDKirisler_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293880), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293934), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(293988), resourceCulture);
            }
        }
        
        internal static string DesignBDKirisler_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294042), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last getter of DesignBDKirisler. Reading it performs the same two calls as every other
        /// getter, with 294096 as the input.
        /// </summary>
        internal static string DesignBDKirisler_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294096), resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix begins with DesignBDKirisler, but this is a separate group with literals from
        /// 294150 upward. A text changed for one group does not change the other unless StringTable
        /// maps both numbers to the same key.
        /// </summary>
        internal static string DesignBDKirislerRijit_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294150), resourceCulture);
            }
        }
        
        internal static string DesignBDKirislerRijit_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294234), resourceCulture);
            }
        }
        
        internal static string DesignBDKirislerRijit_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294318), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through 294400. The capital L matches the Label4 getter of DesignBDKirisler,
        /// but the two are separate properties with separate literals.
        /// </summary>
        internal static string DesignBDKirislerRijit_Label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294400), resourceCulture);
            }
        }
        
        internal static string DesignBDKirislerRijit_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294460), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignBDKirislerRijit, resolved through 294528.
        /// </summary>
        internal static string DesignBDKirislerRijit_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294528), resourceCulture);
            }
        }
        
        /// <summary>
        /// The only tab page getter for this prefix, resolved through 294592.
        /// </summary>
        internal static string DesignBDKirislerRijit_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294592), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignBK group has two getters, this one with 294656 and DesignBK_Mainform with
        /// 294698.
        /// </summary>
        internal static string DesignBK_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294656), resourceCulture);
            }
        }
        
        internal static string DesignBK_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294698), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignDuvaraltıMakas getters use 294736, 294802 and 294864. The dotless ı must be kept
        /// when these names are referenced.
        /// </summary>
        internal static string DesignDuvaraltıMakas_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294736), resourceCulture);
            }
        }
        
        internal static string DesignDuvaraltıMakas_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294802), resourceCulture);
            }
        }
        
        internal static string DesignDuvaraltıMakas_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294864), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignDuvaraltıOluk has the same three suffixes as DesignDuvaraltıMakas, but its
        /// literals (294926, 294990, 295050) are its own. Each group's texts resolve separately.
        /// </summary>
        internal static string DesignDuvaraltıOluk_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294926), resourceCulture);
            }
        }
        
        internal static string DesignDuvaraltıOluk_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(294990), resourceCulture);
            }
        }
        
        internal static string DesignDuvaraltıOluk_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295050), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignKolon group opens with two button getters, using 295110 and 295152.
        /// </summary>
        internal static string DesignKolon_button2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295110), resourceCulture);
            }
        }
        
        internal static string DesignKolon_button3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295152), resourceCulture);
            }
        }
        
        /// <summary>
        /// Column1 to Column3 header texts here use 295194, 295258 and 295322, each resolved when
        /// the property is read.
        /// </summary>
        internal static string DesignKolon_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295194), resourceCulture);
            }
        }
        
        internal static string DesignKolon_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295258), resourceCulture);
            }
        }
        
        internal static string DesignKolon_Column3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295322), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group has a single dataGridViewTextBoxColumn header getter, resolved through
        /// 295386.
        /// </summary>
        internal static string DesignKolon_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295386), resourceCulture);
            }
        }
        
        internal static string DesignKolon_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295488), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through 295550. A resource missing for resourceCulture shows up only when this
        /// property is read, not when the class loads, because nothing is resolved ahead of time.
        /// </summary>
        internal static string DesignKolon_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295550), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignKolon, resolved through 295598.
        /// </summary>
        internal static string DesignKolon_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295598), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignKolon tab pages run from tabPage2 to tabPage7 with literals 295642 through 295862,
        /// rising by name.
        /// </summary>
        internal static string DesignKolon_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295642), resourceCulture);
            }
        }
        
        internal static string DesignKolon_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295686), resourceCulture);
            }
        }
        
        internal static string DesignKolon_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295730), resourceCulture);
            }
        }
        
        internal static string DesignKolon_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295774), resourceCulture);
            }
        }
        
        internal static string DesignKolon_tabPage6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295818), resourceCulture);
            }
        }
        
        internal static string DesignKolon_tabPage7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295862), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name has no control-style suffix like the others, yet it follows the same lookup,
        /// with literal 295906. It sorts last in its group because its name sorts after tabPage.
        /// </summary>
        internal static string DesignKolon_Yük_Kombinasyonlar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295906), resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the DesignLKiris group at 295970. Its structure mirrors DesignBDKirisler: a
        /// checkbox, two columns, three grid columns, labels, links and tab pages.
        /// </summary>
        internal static string DesignLKiris_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(295970), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296018), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296084), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three grid column header getters of DesignLKiris use 296150, 296254 and 296358.
        /// </summary>
        internal static string DesignLKiris_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296150), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296254), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296358), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296462), resourceCulture);
            }
        }
        
        /// <summary>
        /// label1, label5, label8 and label9 of DesignLKiris resolve through 296526, 296568, 296610
        /// and 296652.
        /// </summary>
        internal static string DesignLKiris_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296526), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_label5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296568), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296610), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296652), resourceCulture);
            }
        }
        
        /// <summary>
        /// linkLabel1 and linkLabel2 of this group use 296694 and 296744.
        /// </summary>
        internal static string DesignLKiris_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296694), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296744), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignLKiris, resolved through 296794.
        /// </summary>
        internal static string DesignLKiris_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296794), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignLKiris tabPage1 to tabPage4 use 296840, 296886, 296932 and 296978.
        /// </summary>
        internal static string DesignLKiris_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296840), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296886), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296932), resourceCulture);
            }
        }
        
        internal static string DesignLKiris_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(296978), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignLKirisRijit group is separate from DesignLKiris despite the shared start of
        /// the name. Its literals run from 297024 to 297478.
        /// </summary>
        internal static string DesignLKirisRijit_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297024), resourceCulture);
            }
        }
        
        internal static string DesignLKirisRijit_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297100), resourceCulture);
            }
        }
        
        internal static string DesignLKirisRijit_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297176), resourceCulture);
            }
        }
        
        internal static string DesignLKirisRijit_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297250), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignLKirisRijit, resolved through 297310.
        /// </summary>
        internal static string DesignLKirisRijit_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297310), resourceCulture);
            }
        }
        
        /// <summary>
        /// tabPage1 to tabPage3 of this group use 297366, 297422 and 297478.
        /// </summary>
        internal static string DesignLKirisRijit_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297366), resourceCulture);
            }
        }
        
        internal static string DesignLKirisRijit_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297422), resourceCulture);
            }
        }
        
        internal static string DesignLKirisRijit_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297478), resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the DesignMakas group at 297534, the longest run of getters under one prefix in
        /// this file.
        /// </summary>
        internal static string DesignMakas_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297534), resourceCulture);
            }
        }
        
        internal static string DesignMakas_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297580), resourceCulture);
            }
        }
        
        internal static string DesignMakas_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297644), resourceCulture);
            }
        }
        
        /// <summary>
        /// Grid column header getters of DesignMakas use 297708, 297810 and 297912.
        /// </summary>
        internal static string DesignMakas_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297708), resourceCulture);
            }
        }
        
        internal static string DesignMakas_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297810), resourceCulture);
            }
        }
        
        internal static string DesignMakas_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(297912), resourceCulture);
            }
        }
        
        internal static string DesignMakas_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298014), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through 298076. The capital G sorts before the lowercase label names only
        /// because the ordering ignores case.
        /// </summary>
        internal static string DesignMakas_GroupBox5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298076), resourceCulture);
            }
        }
        
        /// <summary>
        /// label14 comes before label4 because the names are compared character by character, and 1
        /// sorts before 4. The literals still rise in that order: 298122, then 298164.
        /// </summary>
        internal static string DesignMakas_label14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298122), resourceCulture);
            }
        }
        
        internal static string DesignMakas_label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298164), resourceCulture);
            }
        }
        
        internal static string DesignMakas_label5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298204), resourceCulture);
            }
        }
        
        internal static string DesignMakas_label6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298244), resourceCulture);
            }
        }
        
        internal static string DesignMakas_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298284), resourceCulture);
            }
        }
        
        internal static string DesignMakas_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298324), resourceCulture);
            }
        }
        
        /// <summary>
        /// linkLabel1 and linkLabel2 of DesignMakas use 298364 and 298412.
        /// </summary>
        internal static string DesignMakas_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298364), resourceCulture);
            }
        }
        
        internal static string DesignMakas_linkLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298412), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mainform getter for DesignMakas, resolved through 298460.
        /// </summary>
        internal static string DesignMakas_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298460), resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignMakas tabPage1 to tabPage6 use literals from 298504 to 298724.
        /// </summary>
        internal static string DesignMakas_tabPage1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298504), resourceCulture);
            }
        }
        
        internal static string DesignMakas_tabPage2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298548), resourceCulture);
            }
        }
        
        internal static string DesignMakas_tabPage3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298592), resourceCulture);
            }
        }
        
        internal static string DesignMakas_tabPage4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298636), resourceCulture);
            }
        }
        
        internal static string DesignMakas_tabPage5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298680), resourceCulture);
            }
        }
        
        internal static string DesignMakas_tabPage6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298724), resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignMatTemel group has three getters: label1 with 298768, linkLabel1 with 298814
        /// and Mainform with 298868.
        /// </summary>
        internal static string DesignMatTemel_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298768), resourceCulture);
            }
        }
        
        internal static string DesignMatTemel_linkLabel1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298814), resourceCulture);
            }
        }
        
        internal static string DesignMatTemel_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298868), resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the DesignOluk group at 298918, with a checkbox getter followed by column
        /// header getters.
        /// </summary>
        internal static string DesignOluk_checkBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298918), resourceCulture);
            }
        }
        
        /// <summary>
        /// Column1 and Column2 header texts here use 298962 and 299024.
        /// </summary>
        internal static string DesignOluk_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(298962), resourceCulture);
            }
        }
        
        internal static string DesignOluk_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(299024), resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the grid column getters of other groups, this name has no _HeaderText suffix.
        /// Callers must use it exactly as written. It resolves through 299086, the highest literal
        /// in this file.
        /// </summary>
        internal static string DesignOluk_dataGridViewTextBoxColumn1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(299086), resourceCulture);
            }
        }
    }
}
