using System.Collections.Generic;

namespace FAB2015.buckling
{
    /// <summary>
    /// The column buckling check of the solved model (CBuckle, the check the analysis run stops
    /// on): the column lines found per floor and the lines the check reports, or a line saying
    /// none buckles; with crane combinations the crane check (CBuckleWithCrane) follows. Opened by
    /// the TT console (Buckling).
    /// </summary>
    public class CBuckleForm : FAB2015.various.ResultTableForm
    {
        /// <summary>Runs the checks on the solved model and lists what they report.</summary>
        public CBuckleForm()
            : base("Check", "Result")
        {
            Text = "Buckling";
            if (ProjectGlobal.model == null || ProjectGlobal.model.LastResult == null) return;
            CBuckle buckle = new CBuckle();
            buckle.findColumnsAsperFloor();
            table.Rows.Add("Column lines", buckle.realFloorColumnsList.Count.ToString());
            List<string> lines;
            bool buckled = buckle.areColumnsBuckled(out lines);
            table.Rows.Add("Columns", buckled ? "buckling" : "no buckling");
            foreach (string s in lines) table.Rows.Add("", s);
            if (ProjectGlobal.VincListCombinations != null && ProjectGlobal.VincListCombinations.Count > 0)
            {
                CBuckleWithCrane crane = new CBuckleWithCrane();
                List<string> craneLines;
                bool craneBuckled = crane.areColumnsBuckled(out craneLines);
                table.Rows.Add("Columns (crane)", craneBuckled ? "buckling" : "no buckling");
                foreach (string s in craneLines) table.Rows.Add("", s);
            }
        }
    }
}
