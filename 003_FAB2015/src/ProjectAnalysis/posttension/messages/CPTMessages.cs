using System;
using System.IO;

namespace ProjectAnalysis.posttension.messages
{
    /// <summary>
    /// Texts of the post-tension parts of the nonlinear window: dialog filters, the font of its PDF
    /// tables and its short messages (plain English words; the program's own texts are hidden).
    /// </summary>
    public static class CPTMessages
    {
        /// <summary>Filter of the beam data set files (the binary MyMAB2ClassValues).</summary>
        public static string msg_binary_files = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
        /// <summary>Filter of the PDF exports.</summary>
        public static string msg_pdf_files = "PDF files (*.pdf)|*.pdf";
        /// <summary>Arial of the system's font folder, for the PDF tables.</summary>
        public static string fontsArialTTF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf");
        public static string successfullySaved = "Saved";
        public static string manderlistadded = "Hinge added";
        public static string listassign = "Assigned";
        public static string listdeassign = "Assignments cleared";
        /// <summary>Caption of the record series of the north-south chart.</summary>
        public static string x_comp_name = "X component";
    }
}
