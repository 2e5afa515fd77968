#pragma warning disable 1591

namespace App.Localization {
    
    internal partial class ReportTexts {
        
        /// <summary>
        /// Like every property here, this one has only a getter, so callers can read the text but
        /// never assign it. What it returns depends only on StringTable.Get, ResourceManager and
        /// resourceCulture as they stand at the moment of the read.
        /// </summary>
        internal static string ALLREPORT_Text153 {
            get {
                // The resource name is not written as a literal. StringTable.Get(277512) produces
                // it at run time, GetString looks that name up for the current resourceCulture,
                // and the string found is returned unchanged.
                return ResourceManager.GetString(AppResources.StringTable.Get(277512), resourceCulture);
            }
        }
        
        /// <summary>
        /// No backing field caches the string, so two reads in a row perform two full lookups. Code
        /// that reads a text inside a loop pays for both calls on every pass, and copying it to a
        /// local first spends them once.
        /// </summary>
        internal static string ALLREPORT_Text154 {
            get {
                // Whatever GetString returns, null included, reaches the caller unchanged, because
                // the getter adds no check or fallback of its own. Report code that concatenates
                // or formats this value has to handle a null result itself.
                return ResourceManager.GetString(AppResources.StringTable.Get(277550), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text155 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277588), resourceCulture);
            }
        }
        
        /// <summary>
        /// Exceptions thrown by StringTable.Get or by GetString are not caught here, so a failed
        /// lookup surfaces where the property is read, inside the report code that asked for the
        /// text.
        /// </summary>
        internal static string ALLREPORT_Text156 {
            get {
                // resourceCulture is read on every call rather than captured once. A change to it
                // therefore takes effect on the very next read of this or any other property.
                return ResourceManager.GetString(AppResources.StringTable.Get(277626), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text157 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277664), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text158 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277702), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text159 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277740), resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are ordered by comparing their names character by character, which is why Text16
        /// sits between Text159 and Text160. A new property placed by the same rule keeps the list
        /// easy to scan.
        /// </summary>
        internal static string ALLREPORT_Text16 {
            get {
                // Only the integer argument ties this property to its text. Renaming
                // ALLREPORT_Text16 leaves the fetched resource the same, while editing 277778
                // makes the property read whatever entry the new value leads to.
                return ResourceManager.GetString(AppResources.StringTable.Get(277778), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text160 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277814), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text161 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277852), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text162 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277890), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text163 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277928), resourceCulture);
            }
        }
        
        /// <summary>
        /// No two properties here pass the same integer. They therefore ask for different resource
        /// names, unless StringTable.Get maps two different integers to one name.
        /// </summary>
        internal static string ALLREPORT_Text164 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(277966), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text165 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278004), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text166 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278042), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text167 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278080), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text168 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278118), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text169 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278156), resourceCulture);
            }
        }
        
        /// <summary>
        /// Because resourceCulture is a single static member shared by every property, assigning it
        /// changes the language of all texts at once, including texts a report has not read yet.
        /// </summary>
        internal static string ALLREPORT_Text17 {
            get {
                // Strings are immutable, so a caller that already holds a value read earlier keeps
                // that exact text even if resourceCulture or the resources change later. Only new
                // reads see the change.
                return ResourceManager.GetString(AppResources.StringTable.Get(278194), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text170 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278230), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text171 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278268), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text172 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278306), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text173 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278344), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text174 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278382), resourceCulture);
            }
        }
        
        /// <summary>
        /// The integer here is a plain literal, so the compiler cannot check that it leads to an
        /// existing resource. A wrong value only shows up when this property is actually read.
        /// </summary>
        internal static string ALLREPORT_Text175 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278420), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text176 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278458), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text177 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278496), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text178 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278534), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text179 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278572), resourceCulture);
            }
        }
        
        /// <summary>
        /// Being internal and static, the property can be read from any code in the same assembly
        /// without creating a ReportTexts instance, written as ReportTexts.ALLREPORT_Text18.
        /// </summary>
        internal static string ALLREPORT_Text18 {
            get {
                // The two calls must run in this order, because the string from StringTable.Get is
                // the first argument GetString needs to find the entry.
                return ResourceManager.GetString(AppResources.StringTable.Get(278610), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text180 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278646), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text181 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278684), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text182 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278722), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text183 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278760), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text184 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278798), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text185 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278836), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text186 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278874), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text187 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278912), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text188 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278950), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text189 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(278988), resourceCulture);
            }
        }
        
        /// <summary>
        /// A new text follows the same pattern: a getter-only static property whose integer makes
        /// StringTable.Get return the name of the new resource entry.
        /// </summary>
        internal static string ALLREPORT_Text19 {
            get {
                // Reusing another property's integer here would make both properties return the
                // same text under every culture, since the name and the culture would be
                // identical.
                return ResourceManager.GetString(AppResources.StringTable.Get(279026), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text190 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279062), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text191 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279100), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text192 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279138), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text193 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279176), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text194 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279214), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text195 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279252), resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture argument is the same static member in every getter. All texts read together
        /// for one report therefore come out in one language, as long as resourceCulture is not
        /// changed between the reads.
        /// </summary>
        internal static string ALLREPORT_Text196 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279290), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text197 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279328), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text198 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279366), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text199 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279404), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 follows Text199 and comes before Text20 under the character-by-character ordering.
        /// In numeric order it would sit beside Text3, so look for members by name rather than by
        /// where their number suggests.
        /// </summary>
        internal static string ALLREPORT_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279442), resourceCulture);
            }
        }
        
        /// <summary>
        /// A debugger that shows this property in a watch window runs both lookups, because a
        /// property getter is code and not stored data.
        /// </summary>
        internal static string ALLREPORT_Text20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279476), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text200 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279512), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text201 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279550), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text202 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279588), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text203 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279626), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text204 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279664), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text205 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279702), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text206 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279740), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text207 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279778), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text208 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279816), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text209 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279854), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter writes no field. The only shared state a read touches is whatever
        /// StringTable.Get, ResourceManager and resourceCulture hold.
        /// </summary>
        internal static string ALLREPORT_Text21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279892), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text210 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279928), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text211 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(279966), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text212 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280004), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text213 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280042), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text214 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280080), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text215 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280118), resourceCulture);
            }
        }
        
        /// <summary>
        /// Since the integers are spread across separate getters, finding which property reads a
        /// given resource means searching for its integer, not for the resource name.
        /// </summary>
        internal static string ALLREPORT_Text216 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280156), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text217 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280194), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text218 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280232), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text219 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280270), resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers bind to the property name at compile time. Renaming it makes every reference to
        /// the old name fail to compile, and it has no effect on which resource is read.
        /// </summary>
        internal static string ALLREPORT_Text22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280308), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text220 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280344), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text221 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280382), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text222 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280420), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text223 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280458), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text224 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280496), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text225 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280534), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in this getter touches the resources until the property is read. A resource
        /// entry that cannot be found goes unnoticed until then.
        /// </summary>
        internal static string ALLREPORT_Text226 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280572), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text227 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280610), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text228 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280648), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text229 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280686), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280724), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text230 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280760), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text231 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280798), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text232 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280836), resourceCulture);
            }
        }
        
        /// <summary>
        /// Moving a property to another position in the class changes nothing at run time. Only its
        /// integer, and the name that callers use, matter.
        /// </summary>
        internal static string ALLREPORT_Text25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280874), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280910), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280946), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(280982), resourceCulture);
            }
        }
        
        /// <summary>
        /// A read of ALLREPORT_Text3 calls StringTable.Get(281018), passes that name with
        /// resourceCulture to GetString, and returns the text resolved for that culture.
        /// </summary>
        internal static string ALLREPORT_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281018), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text30 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281052), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281088), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text32 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281124), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281160), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text34 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281196), resourceCulture);
            }
        }
        
        /// <summary>
        /// A getter is a method call, so the text is not a compile-time constant. It cannot be used
        /// where C# requires one, such as an attribute argument, a switch case label or a const
        /// initializer.
        /// </summary>
        internal static string ALLREPORT_Text35 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281232), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text36 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281268), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text37 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281304), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281340), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text39 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281376), resourceCulture);
            }
        }
        
        /// <summary>
        /// Two reads of the same property under different resourceCulture values can return
        /// different strings. Code that keeps a text in its own cache has to drop that copy when
        /// the culture changes.
        /// </summary>
        internal static string ALLREPORT_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281412), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text40 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281446), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text41 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281482), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text42 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281518), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text43 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281554), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281590), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text45 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281626), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text46 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281662), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text47 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281698), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text48 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281734), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text49 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281770), resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparing a returned text against a fixed literal ties the comparison to one culture,
        /// because the string this property yields changes with resourceCulture.
        /// </summary>
        internal static string ALLREPORT_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281806), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text50 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281840), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text51 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281876), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text52 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281912), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text53 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281948), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read may return a different string instance with the same content, so results
        /// should be compared by string equality, not by reference.
        /// </summary>
        internal static string ALLREPORT_Text54 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(281984), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text55 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282020), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text56 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282056), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text57 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282092), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text58 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282128), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text59 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282164), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text6 sits after Text59 and before Text60, again because names are compared character by
        /// character and "6" comes after "59".
        /// </summary>
        internal static string ALLREPORT_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282200), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in these getters depends on another property having been read first, so report
        /// code may read the texts in any order.
        /// </summary>
        internal static string ALLREPORT_Text60 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282234), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text61 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(282270), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the rest, this getter has no input to validate besides its fixed integer. Any
        /// variation in its result comes from resourceCulture and from the resource data.
        /// </summary>
        internal static string ALLREPORT_Text62 {
            get {
                // The call's result is returned directly, with no trimming or formatting applied
                // here. Any layout or filling of placeholders happens in the code that reads the
                // property.
                return ResourceManager.GetString(AppResources.StringTable.Get(282306), resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
