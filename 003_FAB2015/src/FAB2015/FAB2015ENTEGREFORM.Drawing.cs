namespace FAB2015
{
    using FAB2015.drawing;

    /// <summary>The main window's DXF drawings (axis plan, elevations, detail sheets).</summary>
    public partial class FAB2015ENTEGREFORM
    {
        private CGeneralDrawing drawing;

        /// <summary>The window's DXF drawings, made when first used (a plain class: no WPF part).</summary>
        internal CGeneralDrawing generalDrawing
        {
            get
            {
                if (drawing == null) drawing = new CGeneralDrawing(this);
                return drawing;
            }
        }
    }
}
