namespace FAB2015
{
    using System.Windows.Forms;

    /// <summary>
    /// The TT console's analysis log (the console's analysisLog): a list of timestamped lines the
    /// analysis run writes (TTPLAKKONSOL.addtoProgress through its LogWriter), newest at the bottom.
    /// </summary>
    public class TTConsoleLog : UserControl
    {
        /// <summary>The log lines.</summary>
        public ListBox listBox1;

        /// <summary>An empty log filling its control.</summary>
        public TTConsoleLog()
        {
            listBox1 = new ListBox();
            listBox1.Dock = DockStyle.Fill;
            listBox1.HorizontalScrollbar = true;
            listBox1.IntegralHeight = false;
            listBox1.Name = "listBox1";
            Controls.Add(listBox1);
        }
    }
}
