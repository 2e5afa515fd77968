// PLAIN STAND-IN for OpenSees (the Open System for Earthquake Engineering Simulation, a program of
// its own that is not on these machines and is not rebuilt). It is NOT an analysis: it reads the Tcl
// input file it is given, notes the Node recorders the file defines ("recorder Node -file F ...
// -node n1 n2 ... | -nodeRange a b ... -dof d1 d2 ... disp", "-time" adds a time column) and, for
// every "analyze N dt" that comes after them, writes N lines to each recorder file, one per
// analysis step, holding ZERO for every recorded value (and the step's time when asked). It lets
// the program's own writing, running and reading of the OpenSees files run end to end; the
// displacements it writes say nothing about the model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace OpenSeesStandIn
{
    class Recorder
    {
        public string file;
        public int values;
        public bool time;
        public StreamWriter writer;
    }

    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("OpenSees stand-in: writes the recorder files of the input; its displacements are zeros, not an analysis.");
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: OpenSees <input.tcl>");
                return 1;
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            List<Recorder> recorders = new List<Recorder>();
            double time = 0;
            int steps = 0;
            foreach (string raw in File.ReadAllLines(args[0]))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t[0] == "recorder" && t.Length > 1 && t[1] == "Node")
                {
                    Recorder r = recorder(t, dir);
                    if (r != null) recorders.Add(r);
                }
                else if (t[0] == "analyze" && t.Length > 1)
                {
                    int n = int.Parse(t[1], CultureInfo.InvariantCulture);
                    double dt = t.Length > 2 ? double.Parse(t[2], CultureInfo.InvariantCulture) : 0;
                    for (int k = 0; k < n; k++)
                    {
                        time += dt;
                        foreach (Recorder r in recorders) line0(r, time);
                    }
                    if (recorders.Count > 0) steps += n;
                }
                else if (t[0] == "wipe" || t[0] == "remove")
                {
                    close(recorders);
                }
            }
            close(recorders);
            Console.WriteLine("stand-in: " + steps + " recorded steps written");
            return 0;
        }

        static Recorder recorder(string[] t, string dir)
        {
            Recorder r = new Recorder();
            int nodes = 0, dofs = 0;
            for (int i = 2; i < t.Length; i++)
            {
                if (t[i] == "-file" && i + 1 < t.Length) r.file = t[++i];
                else if (t[i] == "-time") r.time = true;
                else if (t[i] == "-nodeRange" && i + 2 < t.Length)
                {
                    nodes += int.Parse(t[i + 2], CultureInfo.InvariantCulture) - int.Parse(t[i + 1], CultureInfo.InvariantCulture) + 1;
                    i += 2;
                }
                else if (t[i] == "-node")
                {
                    while (i + 1 < t.Length && !t[i + 1].StartsWith("-")) { nodes++; i++; }
                }
                else if (t[i] == "-dof")
                {
                    while (i + 1 < t.Length && !t[i + 1].StartsWith("-") && char.IsDigit(t[i + 1][0])) { dofs++; i++; }
                }
            }
            if (r.file == null) return null;
            r.values = nodes * dofs;
            r.writer = new StreamWriter(Path.Combine(dir, r.file), false, new UTF8Encoding(false));
            return r;
        }

        static void line0(Recorder r, double time)
        {
            if (r.writer == null) return;
            StringBuilder sb = new StringBuilder();
            if (r.time) sb.Append(time.ToString("R", CultureInfo.InvariantCulture)).Append(' ');
            for (int i = 0; i < r.values; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append('0');
            }
            r.writer.WriteLine(sb.ToString());
        }

        static void close(List<Recorder> recorders)
        {
            foreach (Recorder r in recorders)
                if (r.writer != null) { r.writer.Dispose(); r.writer = null; }
        }
    }
}
