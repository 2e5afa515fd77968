using System;

namespace FAB2015
{
    /// <summary>
    /// Purlin record of the quantity take-off (projeMetraj.aşıklar): its catalogue section and the
    /// two result grids the reports print.
    /// </summary>
    [Serializable]
    public class Element_Aşık
    {
        public Cls_AsikSection sec;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.DataGridView dataGridView2;
    }
}
