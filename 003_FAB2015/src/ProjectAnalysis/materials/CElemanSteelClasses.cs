namespace ProjectAnalysis.materials
{
    /// <summary>
    /// Process-wide state shared by all element designs; it is not serialized and holds the last
    /// values assigned, so one project's classes persist until overwritten. A new project starts
    /// with B420C, the default the project loader gives a file that names none.
    /// </summary>
    public static  class  CElemanSteelClasses
    {
        public   static CSteelMaterial colonBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial colonEtriyeClass = new CSteelB420C();
        public   static CSteelMaterial temelClass = new CSteelB420C();

        public   static CSteelMaterial askBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial askEtriyeClass = new CSteelB420C();

        public   static CSteelMaterial ttpBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial ttpEtriyeClass = new CSteelB420C();

        public   static CSteelMaterial kirisBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial kirisEtriyeClass = new CSteelB420C();

        public   static CSteelMaterial olukBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial olukEtriyeClass = new CSteelB420C();

        public   static CSteelMaterial mksBoyunaClass = new CSteelB420C();
        public   static CSteelMaterial mksEtriyeClass = new CSteelB420C();

        /// <summary>
        /// Plate thickness kept here alongside the steel classes so element code can read it
        /// without the project object.
        /// </summary>
        public static double plakaKalinligi;
    }
}
