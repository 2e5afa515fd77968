namespace ProjectAnalysis.prestressed.slab
{
    /// <summary>
    /// A static class is used only as a namespace holder for the enum.
    /// </summary>
    public static class CPTTwoWaySlabSupportConditionsEnum
    {
        /// <summary>
        /// Members take the default values 0 to 8 in declaration order, from all edges continuous
        /// to all edges discontinuous; inserting or reordering changes any stored or indexed
        /// numeric value.
        /// </summary>
        public enum SupportConditions
        {
            SPC_4EdgesContinous                  ,//4 ayrıt sürekli
            SPC_1ShortEdgeDiscontinous           ,//1 kýsa ayrýt süresiz
            SPC_1LongEdgeDiscontinous            ,//1 uzun ayrýt süresiz
            SPC_2ShortEdgesDiscontinous          ,//2 kýsa ayrýtlar süresiz
            SPC_2LongEdgesDiscontinous           ,//2 uzun ayrýtlar süresiz
            SPC_2AdjacentEdgesDiscontinous       ,//2 komþu ayrýtlar süresiz
            SPC_2ShortPlus1LongEdgesDiscontinous ,//2 Kýsa + 1 uzun ayrýtlar süresiz
            SPC_2LongPlus1ShortEdgesDiscontinous ,//2 uzun + 1 kýsa ayrýtlar süresiz
            SPC_4EdgesDiscontinous               ,//4 ayrýt sürekli deðil
        }
    }
}
