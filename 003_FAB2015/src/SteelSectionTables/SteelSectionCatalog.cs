/*
 * Reads semicolon-delimited section tables from a DATA folder beside the executing assembly into
 * four static lists, one per section shape. Each Load method first replaces its list with a new
 * one, so calling it again rebuilds the list instead of appending duplicates; other callers see
 * the shared static list change. Every numeric field goes through ParseNumber, which reconciles
 * comma decimals with the current culture. Every unit weight is scaled by
 * FAB2015.ProjectGlobal.gAcc. The loaders do not call one another and can run in any order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace SteelSectionTables
{
    [Serializable]
    internal class SteelSectionCatalog
    { 
        public static List<ProjectAnalysis.steel.CUPNSection> UpnSections = new List<ProjectAnalysis.steel.CUPNSection>();
        public static List<ProjectAnalysis.steel.CISteelSection> ISections = new List<ProjectAnalysis.steel.CISteelSection>();
        public static List<ProjectAnalysis.steel.CEqualLSteelSection> EqualLSections = new List<ProjectAnalysis.steel.CEqualLSteelSection>();
        public static List<ProjectAnalysis.steel.CBoxSteelSection> BoxSections = new List<ProjectAnalysis.steel.CBoxSteelSection>();

        public static Hashtable SectionCache = new Hashtable();
        
        /// <summary>
        /// The current culture is read on every call, so parsing follows any culture change made at
        /// run time. Convert.ToChar throws if the separator string is not exactly one character
        /// long.
        /// </summary>
        public static bool IsDecimalSeparatorComma()
        {
            char separator = System.Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			if (separator == ',') return true; else return false;
        }


        /// <summary>
        /// Expects the column order b;h;tw;tf;weight. Fy and E are the same fixed values for every
        /// row instead of being read from the file.
        /// </summary>
        public static void LoadUpnSections()
        {
            // UPN
            UpnSections = new List<ProjectAnalysis.steel.CUPNSection>();
            // Files are looked up relative to the running assembly's folder, not the process
            // working directory.
            string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string filePath = fullPath + "\\DATA\\UPN.TXT";

            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(filePath))
            {
                // Lines starting with # are skipped as comments. Quotes are not treated as field
                // enclosures, so a quote character stays part of the field text.
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { ";" });
                parser.HasFieldsEnclosedInQuotes = false;
                // The first line is discarded unparsed, so the data rows must start on the second
                // line.
                parser.ReadLine();// Skip first

                while (!parser.EndOfData)
                {
                    //Process row
                    string[] fields = parser.ReadFields();
                    // Fields are indexed by position. A row with too few fields throws
                    // IndexOutOfRangeException and aborts the load, leaving UpnSections holding
                    // only the rows read so far.
                    double b = ParseNumber(fields[0]);
                    double h = ParseNumber(fields[1]);
                    double tw = ParseNumber(fields[2]);
                    double tf = ParseNumber(fields[3]);
                    double unitWeight = ParseNumber(fields[4]) * FAB2015.ProjectGlobal.gAcc;

                    // double.ToString formats with the current culture. For example, b=50, h=100,
                    // tw=6 gives "UPN50x100x6", while b=5.5 would appear as "5,5" under a comma
                    // culture. Note that b comes before h in the name.
                    string textName = "UPN" + b.ToString() + "x" + h.ToString() + "x" + tw.ToString();

                    ProjectAnalysis.steel.CUPNSection upn = new ProjectAnalysis.steel.CUPNSection
                    {
                        name = textName,
                        unitWeight = unitWeight,
                        h = h,
                        b = b,
                        tw = tw,
                        tf = tf,
                        Fy = 345.0,
                        E = 200000.0
                    };
                    UpnSections.Add(upn);
                }
            }
        }

        /// <summary>
        /// Both tables are loaded into one list, and the first file's rows precede the second's.
        /// Each file has its own column order: file A lists b then h, file B lists h then b.
        /// </summary>
        public static void LoadBoxSections()
        {
            BoxSections = new List<ProjectAnalysis.steel.CBoxSteelSection>();
            string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string fullFilePathA = fullPath + "\\DATA\\BOX_PROFILLER_TS_6541_F.TXT";
            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fullFilePathA))
            {
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { ";" });
                parser.HasFieldsEnclosedInQuotes = false;
                parser.ReadLine();// Skip first

                // Process rows
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    double DisB = ParseNumber(fields[0]);
                    double DisD = ParseNumber(fields[1]);
                    double Dis2T = ParseNumber(fields[2]);
                    // The fourth column is a weight scaled by gAcc. The fifth column becomes Wp.
                    double Db = ParseNumber(fields[3]) * FAB2015.ProjectGlobal.gAcc;
                    double WpY = ParseNumber(fields[4]);

                    // Concatenating a double uses current-culture formatting, the same as the UPN
                    // names.
                    string textName = "B" + DisB + "x" + DisD + "x" + Dis2T;

                    ProjectAnalysis.steel.CBoxSteelSection bsnr = new ProjectAnalysis.steel.CBoxSteelSection
                    {
                        name = textName,
                        unitWeight = Db,
                        h = DisD,
                        b = DisB,
                        t = Dis2T,
                        Fy = 345.0,
                        E = 200000.0,
                        Wp = WpY
                    };

                    BoxSections.Add(bsnr);

                }
            }
            // Because the name follows each file's own column order, a row "100;50;4" in file A
            // gives b=100, h=50, while the same row here gives h=100, b=50. Both rows are named
            // "B100x50x4".
            string fullFilePathB = fullPath + "\\DATA\\BOX_PROFILLER_TS_6542_F.TXT";
            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fullFilePathB))
            {
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { ";" });
                parser.HasFieldsEnclosedInQuotes = false;
                parser.ReadLine();// Skip first

                // Process rows
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    double DisD = ParseNumber(fields[0]);
                    double DisB = ParseNumber(fields[1]);
                    double Dis2T = ParseNumber(fields[2]);
                    double Db = ParseNumber(fields[3]) * FAB2015.ProjectGlobal.gAcc;
                    double WpY = ParseNumber(fields[4]);

                    string textName = "B" + DisD + "x" + DisB + "x" + Dis2T;

                    ProjectAnalysis.steel.CBoxSteelSection bsnr = new ProjectAnalysis.steel.CBoxSteelSection
                    {
                        name = textName,
                        unitWeight = Db,
                        h = DisD,
                        b = DisB,
                        t = Dis2T,
                        Fy = 345.0,
                        E = 200000.0,
                        Wp = WpY
                    };

                    BoxSections.Add(bsnr);
                }
            }
        }

        public static double ParseNumber(string a) {
            bool b = IsDecimalSeparatorComma();
            if (b)
            {
            }
            else
            {
                a = a.Replace(',', '.');
            }
            return System.Convert.ToDouble(a);
        }


        /// <summary>
        /// Unlike the UPN and box loaders, the name is taken as-is from the first column, and Fy
        /// and E are not set.
        /// </summary>
        public static void LoadEqualLSections()
        {
            // EQUAL ANGLES
            string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string filePath = fullPath + "\\DATA\\EqualAngles.TXT";
            EqualLSections = new List<ProjectAnalysis.steel.CEqualLSteelSection>();

            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(filePath))
            {
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { ";" });
                parser.HasFieldsEnclosedInQuotes = false;
                parser.ReadLine();    // Skip

                while (!parser.EndOfData)
                {
                    //Process row
                    string[] fields = parser.ReadFields();

                    string name = fields[0];
                    // The second column holds the weight, which is scaled by gAcc. The third and
                    // fourth columns are leg size and thickness.
                    double unitWeight = ParseNumber(fields[1]) * FAB2015.ProjectGlobal.gAcc;
                    double h = ParseNumber(fields[2]);
                    double t = ParseNumber(fields[3]);
                    double e2 = ParseNumber(fields[4]);

                    ProjectAnalysis.steel.CEqualLSteelSection LI = new ProjectAnalysis.steel.CEqualLSteelSection
                    {
                        name = name,
                        unitWeight = unitWeight,
                        h = h,
                        t = t
                    };

                    EqualLSections.Add(LI);
                }
            }
        }

        /// <summary>
        /// The name is read from the first column. The four dimension columns are divided by 1000,
        /// so h=300 is stored as 0.3, whereas UPN and box dimensions are stored exactly as read.
        /// </summary>
        public static void LoadISections()
        {
            // I PROFILES
            string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string filePath = fullPath + "\\DATA\\I_NBP_TABLE.TXT";
            ISections = new List<ProjectAnalysis.steel.CISteelSection>();

            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(filePath))
            {
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { ";" });
                parser.HasFieldsEnclosedInQuotes = false;
                // Discards the first line unparsed, the same as the other loaders.
                parser.ReadLine();

                while (!parser.EndOfData)
                {
                    //Process row
                    string[] fields = parser.ReadFields();

                    string name = fields[0];
                    double unitWeight = ParseNumber(fields[1]) * FAB2015.ProjectGlobal.gAcc;
                    double h = ParseNumber(fields[2]) / 1000.0;
                    double b = ParseNumber(fields[3]) / 1000.0;
                    double tw = ParseNumber(fields[4]) / 1000.0;
                    double tf = ParseNumber(fields[5]) / 1000.0;

                    ProjectAnalysis.steel.CISteelSection I = new ProjectAnalysis.steel.CISteelSection
                    {
                        name = name,
                        unitWeight = unitWeight,
                        h = h,
                        b = b,
                        tw = tw,
                        tf = tf
                    };

                    ISections.Add(I);
                }
            }

        }
    }
}
