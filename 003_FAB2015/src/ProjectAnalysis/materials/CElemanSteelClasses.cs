namespace ProjectAnalysis.materials
{
    /// <summary>
    /// Process-wide state shared by all element designs; it is not serialized and holds the last
    /// values assigned, so one project's classes persist until overwritten.
    /// </summary>
    public static  class  CElemanSteelClasses
    {
        public   static CSteelMaterial colonBoyunaClass;
        public   static CSteelMaterial colonEtriyeClass;
        public   static CSteelMaterial temelClass;

        public   static CSteelMaterial askBoyunaClass;
        public   static CSteelMaterial askEtriyeClass;

        public   static CSteelMaterial ttpBoyunaClass;
        public   static CSteelMaterial ttpEtriyeClass;

        public   static CSteelMaterial kirisBoyunaClass;
        public   static CSteelMaterial kirisEtriyeClass;

        public   static CSteelMaterial olukBoyunaClass;
        public   static CSteelMaterial olukEtriyeClass;

        public   static CSteelMaterial mksBoyunaClass;
        public   static CSteelMaterial mksEtriyeClass;

        /// <summary>
        /// Plate thickness kept here alongside the steel classes so element code can read it
        /// without the project object.
        /// </summary>
        public static double plakaKalinligi;
    }
}
