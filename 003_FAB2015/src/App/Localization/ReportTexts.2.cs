/*
 * Exposes localized report and form texts as static read-only string properties, each of which
 * fetches one string afresh on every read. Each getter first turns a fixed integer into a resource
 * key through AppResources.StringTable.Get. It then asks the class's shared ResourceManager for
 * that key in the culture held by resourceCulture. No getter caches its result or changes any
 * state, so a change to resourceCulture or to the loaded resources shows on the next read. The
 * property name plays no part in the lookup; only the integer argument decides which entry comes
 * back.
 */
namespace App.Localization {
    internal partial class ReportTexts {
        
        /// <summary>
        /// Returns the text whose key StringTable.Get produces for 282342. The getter has no
        /// fallback of its own, so whatever GetString yields reaches the caller unchanged,
        /// including null when the resources hold no entry for that key.
        /// </summary>
        internal static string ALLREPORT_Text63 {
            get {
                // The key lookup runs first because GetString needs the name. An exception from
                // StringTable.Get leaves the getter before any resource is read, and a null key
                // makes GetString throw ArgumentNullException rather than return null.
                return ResourceManager.GetString(AppResources.StringTable.Get(282342), resourceCulture);
            }
        }
        
        /// <summary>
        /// The number is the only link between this property and its text: 282378 here, 282342 for
        /// Text63. A getter copied without changing its number would return the same entry as the
        /// one it was copied from.
        /// </summary>
        internal static string ALLREPORT_Text64 {
            get {
                // If no resource set can be found even for the neutral culture, GetString throws
                // MissingManifestResourceException. Nothing here catches it, so it leaves this
                // getter just like any failure in StringTable.Get.
                return ResourceManager.GetString(AppResources.StringTable.Get(282378), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing stores the fetched string, so each read of this property repeats both lookups. A
        /// loop that reads it once per row pays a key lookup and a resource lookup every time.
        /// </summary>
        internal static string ALLREPORT_Text65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282414), resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at call time. Setting it between two reads of this property can
        /// give two different languages for the same member, and nothing in these getters locks it
        /// or takes a snapshot of it.
        /// </summary>
        internal static string ALLREPORT_Text66 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282450), resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the calling thread's current UI culture.
        /// The same property can then return different texts on threads with different UI cultures.
        /// </summary>
        internal static string ALLREPORT_Text67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282486), resourceCulture);
            }
        }
        
        /// <summary>
        /// If the requested culture has no entry for the key, GetString falls back through the
        /// parent cultures to the neutral resources. It returns null only when none of them has the
        /// key.
        /// </summary>
        internal static string ALLREPORT_Text68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282522), resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property does not change the text it returns, because the name never
        /// reaches the lookup. A rename instead breaks callers at compile time, so it cannot
        /// silently switch them to another entry.
        /// </summary>
        internal static string ALLREPORT_Text69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282558), resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are in ordinal string order, so Text7 sorts after Text69 and before Text70. Its
        /// argument 282594 still lies between its neighbours' 282558 and 282628, so the numbers
        /// follow member order, not the numeric value of the suffix.
        /// </summary>
        internal static string ALLREPORT_Text7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282594), resourceCulture);
            }
        }
        
        /// <summary>
        /// The step from Text7's 282594 to this 282628 is 34, not 36. The same 34 follows Text8
        /// (282988 to 283022) and Text9 (283382 to 283416), so a new member's number cannot be
        /// found by adding a fixed step.
        /// </summary>
        internal static string ALLREPORT_Text70 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282628), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text71 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282664), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text72 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282700), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text73 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282736), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text74 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282772), resourceCulture);
            }
        }
        
        /// <summary>
        /// The arguments in this run climb by a steady 36: 282772 for Text74, 282808 here, 282844
        /// for Text76. This makes a mistyped digit easy to spot against the neighbours, though the
        /// code itself checks no spacing.
        /// </summary>
        internal static string ALLREPORT_Text75 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282808), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282844), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text77 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282880), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text78 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282916), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text79 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282952), resourceCulture);
            }
        }
        
        /// <summary>
        /// Ordinal order again puts a one-digit suffix before its two-digit successors: Text79 at
        /// 282952, Text8 at 282988, Text80 at 283022.
        /// </summary>
        internal static string ALLREPORT_Text8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282988), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text80 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283022), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text81 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283058), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text82 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283094), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text83 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283130), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text84 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283166), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text85 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283202), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text86 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283238), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text87 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283274), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text88 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283310), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text89 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283346), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last one-digit ALLREPORT suffix, and the numbers stay in member order across
        /// it: 283346 for Text89, 283382 here, 283416 for Text90.
        /// </summary>
        internal static string ALLREPORT_Text9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283382), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text90 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283416), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text91 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283452), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text92 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283488), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text93 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283524), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text94 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283560), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text95 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283596), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text96 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283632), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text97 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283668), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text98 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283704), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the final ALLREPORT member. The next group continues from 283740 to 283776
        /// without a break, so the two prefixes differ only by name, not by table, manager or
        /// culture.
        /// </summary>
        internal static string ALLREPORT_Text99 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283740), resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins the ASKREPORT members, which use the same ResourceManager, resourceCulture and
        /// StringTable.Get call as the ALLREPORT ones. These properties give a caller no way to
        /// pick a different resource source or culture per group.
        /// </summary>
        internal static string ASKREPORT_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283776), resourceCulture);
            }
        }
        
        /// <summary>
        /// Ordinal order places Text10 through Text19 between Text1 and Text2, which is why Text2
        /// comes only after Text19 below. If the order is kept, alphabetical position, not the
        /// numeric suffix, decides where a new member goes.
        /// </summary>
        internal static string ASKREPORT_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283810), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283846), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283882), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283918), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283954), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(283990), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284026), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284062), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284098), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284134), resourceCulture);
            }
        }
        
        /// <summary>
        /// The argument after Text19's 284134 is 284170 here, then 284204 for Text20. Keeping the
        /// argument in step with member position makes a misplaced member stand out.
        /// </summary>
        internal static string ASKREPORT_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284170), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284204), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284240), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284276), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284312), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284348), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284384), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284420), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284456), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284492), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284528), resourceCulture);
            }
        }
        
        /// <summary>
        /// As with Text2, the one-digit suffix sits after the whole Text2x run. Its number 284564
        /// is followed by a step of 34 into Text30's 284598.
        /// </summary>
        internal static string ASKREPORT_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284564), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text30 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284598), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284634), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text32 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284670), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix is used as it stands. This member has its own number, 284706, distinct from
        /// ASKREPORT_Text32's 284670, so the two return separate entries even though their names
        /// share a stem.
        /// </summary>
        internal static string ASKREPORT_Text32OG {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284706), resourceCulture);
            }
        }
        
        /// <summary>
        /// The step into this property is 40 (284706 to 284746) instead of the usual 36. This is
        /// one more sign that the gap between arguments is not fixed and cannot be used to compute
        /// a number.
        /// </summary>
        internal static string ASKREPORT_Text33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284746), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text34 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284782), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text35 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284818), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text36 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284854), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text37 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284890), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284926), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text39 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284962), resourceCulture);
            }
        }
        
        /// <summary>
        /// The one-digit suffix again follows the Text3x run. The step out of it into Text40 is 34
        /// (284998 to 285032), as with the other one-digit members.
        /// </summary>
        internal static string ASKREPORT_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(284998), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text40 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285032), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text41 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285068), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text42 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285104), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text43 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285140), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285176), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text45 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285212), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text46 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285248), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text47 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285284), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text48 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285320), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text49 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285356), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like ASKREPORT_Text4, this sits after the two-digit run that shares its first digit.
        /// 285392 is followed by 285426 for Text50.
        /// </summary>
        internal static string ASKREPORT_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285392), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text50 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285426), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text51 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285462), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text52 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285498), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text53 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285534), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text54 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285570), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text55 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285606), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text56 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285642), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text57 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285678), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text58 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285714), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text59 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285750), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285786), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text60 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285820), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text61 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285856), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text62 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285892), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text63 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285928), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text64 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(285964), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286000), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286036), resourceCulture);
            }
        }
        
        /// <summary>
        /// Ordinal order puts Text671 after Text67 and before Text68. Its 286072 is followed by
        /// 286110 for Text68, a step of 38, so again only each exact number matters to the lookup.
        /// </summary>
        internal static string ASKREPORT_Text671 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286072), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286110), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286146), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other one-digit suffixes, Text7 follows Text69. The step into Text8 is 34
        /// (286182 to 286216), and into Text9 it is 34 again.
        /// </summary>
        internal static string ASKREPORT_Text7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286182), resourceCulture);
            }
        }
        
        internal static string ASKREPORT_Text8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286216), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last ASKREPORT member. The next argument is 34 higher, 286284, for the first
        /// member with a different prefix.
        /// </summary>
        internal static string ASKREPORT_Text9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286250), resourceCulture);
            }
        }
        
        /// <summary>
        /// This identifier uses letters outside ASCII, which C# allows. Callers must spell it
        /// exactly, dotted and dotless i included, because the compiler treats each as a different
        /// character.
        /// </summary>
        internal static string AzaltılmısYatayTasarımIvme_groupBox1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286284), resourceCulture);
            }
        }
        
        /// <summary>
        /// The steps here are 76 (286284 to 286360) and 76 again to the HeaderText member. That is
        /// far wider than in the report groups, so spacing differs between name families as well as
        /// within them.
        /// </summary>
        internal static string AzaltılmısYatayTasarımIvme_groupBox2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286360), resourceCulture);
            }
        }
        
        internal static string AzaltılmısYatayTasarımIvme_İvme_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286436), resourceCulture);
            }
        }
        
        /// <summary>
        /// 286524 ends the ascending run before the two backStage members. The run resumes 66
        /// higher, at 286590, with BAGKIRISI_Text1.
        /// </summary>
        internal static string AzaltılmısYatayTasarımIvme_this {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286524), resourceCulture);
            }
        }
        
        /// <summary>
        /// The argument 100376 is far below the numbers on either side. The arguments in this class
        /// are therefore not ordered by member position throughout, and neighbours cannot be used
        /// to infer or check a member's number.
        /// </summary>
        internal static string backStageButton14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100376), resourceCulture);
            }
        }
        
        /// <summary>
        /// 99978 is lower than backStageButton14's 100376 even though this member comes later. An
        /// ascending check over all arguments would fail here, so it must not be relied on.
        /// </summary>
        internal static string backStageTab1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(99978), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the ascending run at 286590. It reads through the same ResourceManager and
        /// resourceCulture as every member above, so its text follows the same culture and fallback
        /// rules.
        /// </summary>
        internal static string BAGKIRISI_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286590), resourceCulture);
            }
        }
        
        /// <summary>
        /// Ordinal order again puts Text10 through Text12 directly after Text1. The steps are 34
        /// into Text10 (286590 to 286624) and 36 between Text10, Text11 and Text12.
        /// </summary>
        internal static string BAGKIRISI_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286624), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286660), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286696), resourceCulture);
            }
        }
        
        /// <summary>
        /// From Text2 on, each step is 34: 286732, 286766, 286800 and so on up to Text9's 286970.
        /// That differs from the 36 steps between Text10, Text11 and Text12 just above.
        /// </summary>
        internal static string BAGKIRISI_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286732), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286766), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286800), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286834), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286868), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286902), resourceCulture);
            }
        }
        
        internal static string BAGKIRISI_Text8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286936), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last BAGKIRISI member. Its 286970 is followed by a step of 34 into the final member's
        /// 287004.
        /// </summary>
        internal static string BAGKIRISI_Text9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(286970), resourceCulture);
            }
        }
        
        /// <summary>
        /// The final member returns the entry for its own argument, 287004, in resourceCulture.
        /// Like every getter above, it leaves no state behind that later reads depend on.
        /// </summary>
        internal static string BDKIRISI_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287004), resourceCulture);
            }
        }
    }
}
