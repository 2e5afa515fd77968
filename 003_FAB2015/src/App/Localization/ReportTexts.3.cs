/*
 * Exposes localized strings as static read-only properties, each of which fetches one named entry
 * from the class's ResourceManager using resourceCulture. None of these members keeps state or
 * caches a result, so every read performs a fresh lookup, and a change to resourceCulture before
 * the read changes the text returned. The properties fall into groups by a shared prefix such as
 * DesignOluk, DesignSacak or DesignTaliKiris, followed by a suffix. Each key is a literal string
 * equal to its property name, so renaming a property in code does not rename the resource entry it
 * reads.
 */
namespace App.Localization {
    internal partial class ReportTexts {
        
        /// <summary>
        /// Passes the literal key and resourceCulture to GetString. When resourceCulture is null,
        /// GetString uses the current thread's UI culture. When the key is absent for the chosen
        /// culture, it falls back through parent cultures to the neutral resources and returns null
        /// only if no level has the entry. For example, with a culture of tr-TR the search runs
        /// tr-TR, then tr, then the neutral set.
        /// </summary>
        internal static string DesignOluk_dataGridViewTextBoxColumn2 {
            get {
                return ResourceManager.GetString("DesignOluk_dataGridViewTextBoxColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key differs from the previous one only in its trailing digit, and each digit names a
        /// separate entry. A mistyped key compiles without complaint and shows up only at run time,
        /// as a null result or neutral-language text.
        /// </summary>
        internal static string DesignOluk_dataGridViewTextBoxColumn3 {
            get {
                return ResourceManager.GetString("DesignOluk_dataGridViewTextBoxColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains a non-ASCII letter, and the resource entry must use the same character.
        /// GetString matches names case-sensitively unless IgnoreCase is set on the manager, so a
        /// name that merely looks alike will not match.
        /// </summary>
        internal static string DesignOluk_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk_Değeri_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses a lowercase "label" while the next one uses "Label". Each key must keep
        /// its exact casing, because with the default case-sensitive lookup, normalizing one of
        /// them returns null instead of the text.
        /// </summary>
        internal static string DesignOluk_label2 {
            get {
                return ResourceManager.GetString("DesignOluk_label2", resourceCulture);
            }
        }
        
        internal static string DesignOluk_Label4 {
            get {
                return ResourceManager.GetString("DesignOluk_Label4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two entries here and below are fetched independently. Reading both costs two
        /// lookups, though ResourceManager keeps loaded resource sets between calls.
        /// </summary>
        internal static string DesignOluk_label8 {
            get {
                return ResourceManager.GetString("DesignOluk_label8", resourceCulture);
            }
        }
        
        internal static string DesignOluk_label9 {
            get {
                return ResourceManager.GetString("DesignOluk_label9", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException if the entry under this key exists but is not
        /// a string, for example an image. Such an entry must be stored as text for this property
        /// to work.
        /// </summary>
        internal static string DesignOluk_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignOluk_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignOluk_linkLabel2 {
            get {
                return ResourceManager.GetString("DesignOluk_linkLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the value as found. If the entry holds an empty string, that empty string
        /// reaches the caller unchanged, since nothing here substitutes a default.
        /// </summary>
        internal static string DesignOluk_Mainform {
            get {
                return ResourceManager.GetString("DesignOluk_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four tab entries for this prefix are numbered 1 to 4, one property per key. Adding
        /// another entry needs both a new resource entry and a new property, because nothing here
        /// enumerates keys.
        /// </summary>
        internal static string DesignOluk_tabPage1 {
            get {
                return ResourceManager.GetString("DesignOluk_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignOluk_tabPage2 {
            get {
                return ResourceManager.GetString("DesignOluk_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignOluk_tabPage3 {
            get {
                return ResourceManager.GetString("DesignOluk_tabPage3", resourceCulture);
            }
        }
        
        internal static string DesignOluk_tabPage4 {
            get {
                return ResourceManager.GetString("DesignOluk_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignOluk2 entries use their own prefix. Even where a suffix matches a DesignOluk
        /// key, the two resolve to separate entries, so editing the text of one leaves the other
        /// unchanged.
        /// </summary>
        internal static string DesignOluk2_checkBox1 {
            get {
                return ResourceManager.GetString("DesignOluk2_checkBox1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Column1 and Column2 header keys carry the _HeaderText suffix as part of the key string.
        /// Callers must use the full name, because GetString does no partial or prefix matching.
        /// </summary>
        internal static string DesignOluk2_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_Column2_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this group the dataGridViewTextBoxColumn keys end in _HeaderText, while the
        /// DesignOluk keys for the same kind of suffix stop at the digit. Each property reads only
        /// the exact string it passes.
        /// </summary>
        internal static string DesignOluk2_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_dataGridViewTextBoxColumn1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_dataGridViewTextBoxColumn2_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_dataGridViewTextBoxColumn3_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignOluk2_Değeri_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered labels are not contiguous here: 11, 2, 28 and 4 each have a property. Their
        /// order follows plain string sorting of the keys, not their numbers.
        /// </summary>
        internal static string DesignOluk2_label11 {
            get {
                return ResourceManager.GetString("DesignOluk2_label11", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_label2 {
            get {
                return ResourceManager.GetString("DesignOluk2_label2", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_Label28 {
            get {
                return ResourceManager.GetString("DesignOluk2_Label28", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_Label4 {
            get {
                return ResourceManager.GetString("DesignOluk2_Label4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two link-label keys are separate entries. If a translation supplies only one of
        /// them, the other falls back to the neutral resources on its own.
        /// </summary>
        internal static string DesignOluk2_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignOluk2_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_linkLabel2 {
            get {
                return ResourceManager.GetString("DesignOluk2_linkLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resources at all can be found for any culture, including the neutral set,
        /// GetString throws MissingManifestResourceException instead of returning null. A broken
        /// resource setup therefore surfaces on the first read of any of these properties.
        /// </summary>
        internal static string DesignOluk2_Mainform {
            get {
                return ResourceManager.GetString("DesignOluk2_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab keys for DesignOluk2 repeat the numbering 1 to 4 under the new prefix, so the
        /// same suffix gives a distinct key for each prefix.
        /// </summary>
        internal static string DesignOluk2_tabPage1 {
            get {
                return ResourceManager.GetString("DesignOluk2_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_tabPage2 {
            get {
                return ResourceManager.GetString("DesignOluk2_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_tabPage3 {
            get {
                return ResourceManager.GetString("DesignOluk2_tabPage3", resourceCulture);
            }
        }
        
        internal static string DesignOluk2_tabPage4 {
            get {
                return ResourceManager.GetString("DesignOluk2_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignProgress prefix has two properties here, a link label and Mainform, and each
        /// is looked up the same way as the others.
        /// </summary>
        internal static string DesignProgress_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignProgress_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignProgress_Mainform {
            get {
                return ResourceManager.GetString("DesignProgress_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// Among the prefixes shown, only DesignSacak has a button1 key. The lookup is unchanged:
        /// the exact string together with resourceCulture.
        /// </summary>
        internal static string DesignSacak_button1 {
            get {
                return ResourceManager.GetString("DesignSacak_button1", resourceCulture);
            }
        }
        
        /// <summary>
        /// A checkBox1 entry under this prefix is distinct from the checkBox1 entry under
        /// DesignOluk2, because the prefix is part of the key.
        /// </summary>
        internal static string DesignSacak_checkBox1 {
            get {
                return ResourceManager.GetString("DesignSacak_checkBox1", resourceCulture);
            }
        }
        
        internal static string DesignSacak_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSacak_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_Column2_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three dataGridViewTextBoxColumn header keys for DesignSacak are numbered 1 to 3.
        /// Each returns null independently if its entry is missing in every culture.
        /// </summary>
        internal static string DesignSacak_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_dataGridViewTextBoxColumn1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSacak_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_dataGridViewTextBoxColumn2_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSacak_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_dataGridViewTextBoxColumn3_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSacak_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignSacak_Değeri_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label keys for this prefix are label2, label8 and label9, all in lowercase, and each
        /// must match its resource entry exactly.
        /// </summary>
        internal static string DesignSacak_label2 {
            get {
                return ResourceManager.GetString("DesignSacak_label2", resourceCulture);
            }
        }
        
        internal static string DesignSacak_label8 {
            get {
                return ResourceManager.GetString("DesignSacak_label8", resourceCulture);
            }
        }
        
        internal static string DesignSacak_label9 {
            get {
                return ResourceManager.GetString("DesignSacak_label9", resourceCulture);
            }
        }
        
        internal static string DesignSacak_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSacak_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSacak_Mainform {
            get {
                return ResourceManager.GetString("DesignSacak_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab keys for DesignSacak stop at tabPage2, so only two tab properties exist for this
        /// prefix.
        /// </summary>
        internal static string DesignSacak_tabPage1 {
            get {
                return ResourceManager.GetString("DesignSacak_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignSacak_tabPage2 {
            get {
                return ResourceManager.GetString("DesignSacak_tabPage2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignSeritX entries are label1, linkLabel1 and Mainform, each read as its own key.
        /// </summary>
        internal static string DesignSeritX_label1 {
            get {
                return ResourceManager.GetString("DesignSeritX_label1", resourceCulture);
            }
        }
        
        internal static string DesignSeritX_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSeritX_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSeritX_Mainform {
            get {
                return ResourceManager.GetString("DesignSeritX_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignSeritY uses the same suffixes as DesignSeritX, but the differing prefix letter
        /// makes every key distinct, so the two sets can be translated independently.
        /// </summary>
        internal static string DesignSeritY_label1 {
            get {
                return ResourceManager.GetString("DesignSeritY_label1", resourceCulture);
            }
        }
        
        internal static string DesignSeritY_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSeritY_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSeritY_Mainform {
            get {
                return ResourceManager.GetString("DesignSeritY_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignSundurmaDDKiris prefix begins the entries for DesignSundurma variants. Each
        /// variant's keys contain the full prefix, so entries never resolve across variants.
        /// </summary>
        internal static string DesignSundurmaDDKiris_checkBox1 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_checkBox1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_Column2_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dataGridViewTextBoxColumn header properties for this prefix are numbered 1 and 3,
        /// and each key is read on its own.
        /// </summary>
        internal static string DesignSundurmaDDKiris_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_dataGridViewTextBoxColumn1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_dataGridViewTextBoxColumn3_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_Değeri_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_label11 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_label11", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_label2 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_label2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label28 with a capital L sits beside lowercase label2 and label11 under the same prefix.
        /// The resource file must keep these casings for the default lookup to succeed.
        /// </summary>
        internal static string DesignSundurmaDDKiris_Label28 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_Label28", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_linkLabel2 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_linkLabel2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_Mainform {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four tab keys for DesignSundurmaDDKiris follow the same 1 to 4 pattern as the
        /// DesignOluk groups, each with its own entry.
        /// </summary>
        internal static string DesignSundurmaDDKiris_tabPage1 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_tabPage2 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_tabPage3 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_tabPage3", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaDDKiris_tabPage4 {
            get {
                return ResourceManager.GetString("DesignSundurmaDDKiris_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignSundurmaIKiris entries start here. In this group the label suffixes are
        /// label2, Label4, label8 and label9, matching the DesignOluk pattern rather than that of
        /// DesignSundurmaDDKiris.
        /// </summary>
        internal static string DesignSundurmaIKiris_checkBox1 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_checkBox1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_Column2_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this group all three dataGridViewTextBoxColumn header keys, 1, 2 and 3, have a
        /// property, each ending in _HeaderText.
        /// </summary>
        internal static string DesignSundurmaIKiris_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_dataGridViewTextBoxColumn1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_dataGridViewTextBoxColumn2_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_dataGridViewTextBoxColumn3_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_Değeri_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_label2 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_label2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_Label4 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_Label4", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_label8 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_label8", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_label9 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_label9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The link-label keys for this prefix are read as separate entries, and a culture-specific
        /// set may override either one without the other.
        /// </summary>
        internal static string DesignSundurmaIKiris_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_linkLabel2 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_linkLabel2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_Mainform {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab entries for DesignSundurmaIKiris run from 1 to 4, and each property reads its
        /// own key on every access.
        /// </summary>
        internal static string DesignSundurmaIKiris_tabPage1 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_tabPage2 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_tabPage3 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_tabPage3", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaIKiris_tabPage4 {
            get {
                return ResourceManager.GetString("DesignSundurmaIKiris_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignSundurmaKopruKiris entries start here. Their suffix set, with label11 and
        /// Label28, matches DesignSundurmaDDKiris, although all the keys are distinct.
        /// </summary>
        internal static string DesignSundurmaKopruKiris_checkBox1 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_checkBox1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_Column2_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// As in DesignSundurmaDDKiris, the dataGridViewTextBoxColumn header properties here are
        /// numbered 1 and 3.
        /// </summary>
        internal static string DesignSundurmaKopruKiris_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_dataGridViewTextBoxColumn1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_dataGridViewTextBoxColumn3_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_Değeri_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_label11 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_label11", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_label2 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_label2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_Label28 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_Label28", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_linkLabel2 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_linkLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Mainform key under this prefix is independent of every other Mainform key. Each
        /// prefix's entry must be supplied in the neutral resources, or it reads as null where no
        /// culture provides it.
        /// </summary>
        internal static string DesignSundurmaKopruKiris_Mainform {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab entries for DesignSundurmaKopruKiris are numbered 1 to 4, each read by exact
        /// key.
        /// </summary>
        internal static string DesignSundurmaKopruKiris_tabPage1 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_tabPage2 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_tabPage3 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_tabPage3", resourceCulture);
            }
        }
        
        internal static string DesignSundurmaKopruKiris_tabPage4 {
            get {
                return ResourceManager.GetString("DesignSundurmaKopruKiris_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignTaliKiris entries start here: two column headers, a value-column header,
        /// label1, linkLabel1, Mainform and three tabs.
        /// </summary>
        internal static string DesignTaliKiris_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKiris_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKiris_Column2_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKiris_Değeri_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_label1 {
            get {
                return ResourceManager.GetString("DesignTaliKiris_label1", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignTaliKiris_linkLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Mainform text for DesignTaliKiris is looked up anew on each read, so it reflects
        /// resourceCulture as it stands at that moment.
        /// </summary>
        internal static string DesignTaliKiris_Mainform {
            get {
                return ResourceManager.GetString("DesignTaliKiris_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignTaliKiris tab keys stop at tabPage3.
        /// </summary>
        internal static string DesignTaliKiris_tabPage1 {
            get {
                return ResourceManager.GetString("DesignTaliKiris_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_tabPage2 {
            get {
                return ResourceManager.GetString("DesignTaliKiris_tabPage2", resourceCulture);
            }
        }
        
        internal static string DesignTaliKiris_tabPage3 {
            get {
                return ResourceManager.GetString("DesignTaliKiris_tabPage3", resourceCulture);
            }
        }
        
        /// <summary>
        /// DesignTaliKirisRijit begins with the DesignTaliKiris prefix, but lookups compare whole
        /// key strings. Reading a DesignTaliKiris key therefore never returns a
        /// DesignTaliKirisRijit entry, and the reverse is also true.
        /// </summary>
        internal static string DesignTaliKirisRijit_Column1_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_Column1_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignTaliKirisRijit_Column2_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_Column2_HeaderText", resourceCulture);
            }
        }
        
        internal static string DesignTaliKirisRijit_Değeri_HeaderText {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_Değeri_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label1 entry for this prefix is separate from DesignTaliKiris_label1, and the two
        /// can hold different text.
        /// </summary>
        internal static string DesignTaliKirisRijit_label1 {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_label1", resourceCulture);
            }
        }
        
        internal static string DesignTaliKirisRijit_linkLabel1 {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_linkLabel1", resourceCulture);
            }
        }
        
        internal static string DesignTaliKirisRijit_Mainform {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_Mainform", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DesignTaliKirisRijit tab keys stop at tabPage2. These last properties follow the
        /// same pattern as every other getter in the class: one literal key plus resourceCulture,
        /// with no caching and no handling of null.
        /// </summary>
        internal static string DesignTaliKirisRijit_tabPage1 {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_tabPage1", resourceCulture);
            }
        }
        
        internal static string DesignTaliKirisRijit_tabPage2 {
            get {
                return ResourceManager.GetString("DesignTaliKirisRijit_tabPage2", resourceCulture);
            }
        }
    }
}
