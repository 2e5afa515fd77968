using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ProjectAnalysis.opensees
{
    /// <summary>
    /// A ground-motion record file as the program reads it (the main window's LoadDeformationData
    /// reads the same kind): 64 header lines, then accelerations in cm/s² separated by blanks,
    /// any number a line; the values are turned into m/s² (÷ 100). The sampling interval is taken
    /// from the header line that names it ("INTERVAL", "DT" or "DELTA" followed by a number),
    /// else 0.01 s (100 samples a second).
    /// </summary>
    public class CGroundMotionRecord
    {
        public const int headerLines = 64;
        public string path;
        /// <summary>Accelerations, m/s².</summary>
        public List<double> values = new List<double>();
        /// <summary>Time step (s), peak |acceleration| (m/s²) and its time (s), duration (s).</summary>
        public double dt = 0.01, pga, tPga, duration;
        /// <summary>True when the header named the time step.</summary>
        public bool dtFromHeader;

        /// <summary>Reads the file (FormatException on a value that is not a number, as the main window's reader).</summary>
        public static CGroundMotionRecord read(string path)
        {
            CGroundMotionRecord r = new CGroundMotionRecord();
            r.path = path;
            char[] sep = { ' ', '\t' };
            using (StreamReader sr = new StreamReader(path))
            {
                string line;
                for (int i = 0; i < headerLines; i++)
                {
                    line = sr.ReadLine();
                    if (line == null) break;
                    if (!r.dtFromHeader) r.headerStep(line);
                }
                while ((line = sr.ReadLine()) != null)
                {
                    foreach (string tk in line.Split(sep, StringSplitOptions.RemoveEmptyEntries))
                        r.values.Add(Convert.ToDouble(tk, CultureInfo.InvariantCulture.NumberFormat) / 100);
                }
            }
            for (int i = 0; i < r.values.Count; i++)
            {
                if (Math.Abs(r.values[i]) > r.pga)
                {
                    r.pga = Math.Abs(r.values[i]);
                    r.tPga = i * r.dt;
                }
            }
            r.duration = r.values.Count * r.dt;
            return r;
        }

        void headerStep(string line)
        {
            Match m = Regex.Match(line, @"(INTERVAL|\bDT\b|DELTA)[^0-9\-\.]*([0-9]*[\.,]?[0-9]+(?:[eE][\-+]?[0-9]+)?)", RegexOptions.IgnoreCase);
            if (!m.Success) return;
            double v;
            if (double.TryParse(m.Groups[2].Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v) && v > 0 && v < 1)
            {
                dt = v;
                dtFromHeader = true;
            }
        }
    }
}
