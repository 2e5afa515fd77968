namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// True once the analysis has been set up on the model: a model exists and its load
        /// combinations are registered in hashLoadCombos (the reports read displacements and
        /// internal forces under those combinations).
        /// </summary>
        public static bool modelInitOk
        {
            get { return model != null && hashLoadCombos != null && hashLoadCombos.Count > 0; }
        }

        /// <summary>True once the model has been built: it holds nodes and elements.</summary>
        public static bool modelCreatedOk
        {
            get { return model != null && model.Nodes.Count > 0 && model.Elements.Count > 0; }
        }
    }
}
