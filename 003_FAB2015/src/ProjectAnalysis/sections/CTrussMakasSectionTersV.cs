namespace ProjectAnalysis.sections
{
    /// <summary>
    /// Üçgen geometrili kafes sistemi kesiti
    /// </summary>
    [System.Serializable]
    public class CTrussMakasSectionTersV
    {
        /// <summary>
        /// Same fields as CTrussMakasSection, held in a separate serializable type for the
        /// inverted-V geometry.
        /// </summary>
        public string Label;
        /// <summary>
        /// Açıklık
        /// </summary>
        public double Span;
        /// <summary>
        /// Mahya yüksekliği
        /// </summary>
        public double RidgeHeight;
        /// <summary>
        /// Yan sistem yüksekliği
        /// </summary>
        public double sideH;
        /// <summary>
        /// Design yield strength
        /// </summary>
        public double YieldStrength;
        /// <summary>
        /// Design ultimate strength
        /// </summary>
        public double TensileStrength;
        /// <summary>
        /// Number of posts on each side of the ridge; the name states that the post at the ridge is
        /// not included in this count.
        /// </summary>
        public int numberOfDikmeOnEachSideWithoutMahyaDikme;
        /// <summary>
        /// Dikme eleman kesiti
        /// </summary>
        public ProjectAnalysis.steel.CEqualLSteelSection secDikme;
        /// <summary>
        /// Üst Başlık kesiti
        /// </summary>
        public ProjectAnalysis.steel.CEqualLSteelSection secUst;
        /// <summary>
        /// Alt Başlık kesiti
        /// </summary>
        public ProjectAnalysis.steel.CEqualLSteelSection secAlt;
        /// <summary>
        /// Çapraz elemanları kesiti
        /// </summary>
        public ProjectAnalysis.steel.CEqualLSteelSection secCapraz;
        

        /// <summary>
        /// The numeric fields are left at zero and Label at null until the caller sets them.
        /// </summary>
        public CTrussMakasSectionTersV()
        {
            // All four angle profiles start as null; an instance is incomplete until each one is
            // assigned.
            this.secDikme = null;
            this.secUst = null;
            this.secAlt = null;
            this.secCapraz = null;
        }
    }
}
