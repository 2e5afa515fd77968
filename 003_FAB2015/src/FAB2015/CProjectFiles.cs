using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace FAB2015
{
    /// <summary>
    /// The section catalogue files ("geometry" files): a catalogue object (Class_Ayarlar,
    /// Class_Ayarlar2) written as JSON with its lists of sections, and read back. The working
    /// copies under ProjectGlobal.localApppDataPath keep the catalogues between sessions.
    /// </summary>
    public static class CGeometryFile
    {
        /// <summary>Writes the catalogue to the file as JSON, making its folder when missing.</summary>
        public static void Save(string path, object catalogue)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(catalogue.GetType());
            using (FileStream stream = File.Create(path))
                serializer.WriteObject(stream, catalogue);
        }

        /// <summary>Reads a catalogue of type T written by <see cref="Save"/>.</summary>
        public static T Load<T>(string path)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (FileStream stream = File.OpenRead(path))
                return (T)serializer.ReadObject(stream);
        }
    }

    /// <summary>
    /// The recently opened or saved project files, newest first (at most <see cref="MaxCount"/>),
    /// kept one path a line in recent.txt under ProjectGlobal.localApppDataPath.
    /// </summary>
    public static class CRecentProjects
    {
        /// <summary>How many files the list keeps.</summary>
        public const int MaxCount = 10;

        static string listPath
        {
            get { return Path.Combine(ProjectGlobal.localApppDataPath, "recent.txt"); }
        }

        /// <summary>The files of the list, newest first; empty when there is no list yet.</summary>
        public static List<string> Files
        {
            get
            {
                List<string> files = new List<string>();
                if (!File.Exists(listPath)) return files;
                foreach (string line in File.ReadAllLines(listPath, Encoding.UTF8))
                    if (line.Trim().Length > 0 && !contains(files, line.Trim())) files.Add(line.Trim());
                return files;
            }
        }

        /// <summary>Puts the file at the top of the list (moving it when already there).</summary>
        public static void Add(string fileName)
        {
            string full = Path.GetFullPath(fileName);
            List<string> files = Files;
            removeFrom(files, full);
            files.Insert(0, full);
            while (files.Count > MaxCount) files.RemoveAt(files.Count - 1);
            write(files);
        }

        /// <summary>Takes the file off the list.</summary>
        public static void Remove(string fileName)
        {
            List<string> files = Files;
            removeFrom(files, Path.GetFullPath(fileName));
            write(files);
        }

        static void write(List<string> files)
        {
            Directory.CreateDirectory(ProjectGlobal.localApppDataPath);
            File.WriteAllLines(listPath, files.ToArray(), Encoding.UTF8);
        }

        static bool contains(List<string> files, string file)
        {
            foreach (string f in files)
                if (string.Equals(f, file, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        static void removeFrom(List<string> files, string file)
        {
            for (int i = files.Count - 1; i >= 0; i--)
                if (string.Equals(files[i], file, StringComparison.OrdinalIgnoreCase)) files.RemoveAt(i);
        }
    }

    /// <summary>
    /// The undo history of a window: snapshots of the whole project (the project file's bytes),
    /// oldest first, with the position of the current state. Recording a new state drops the
    /// states after the current one (the redo side) and, past <see cref="MaxCount"/>, the oldest.
    /// </summary>
    public class CProjectHistory
    {
        /// <summary>How many states the history keeps.</summary>
        public const int MaxCount = 20;

        readonly List<byte[]> states = new List<byte[]>();
        int current = -1;

        /// <summary>Number of states held.</summary>
        public int Count
        {
            get { return states.Count; }
        }

        /// <summary>Index of the current state; −1 when the history is empty.</summary>
        public int Current
        {
            get { return current; }
        }

        /// <summary>Records the project as it stands now (or the given record of it) as the newest state.</summary>
        public void Record(ProjectAnalysis.main.MyData data = null)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                (data ?? ProjectAnalysis.main.MyData.Capture()).Write(stream);
                if (current < states.Count - 1) states.RemoveRange(current + 1, states.Count - current - 1);
                states.Add(stream.ToArray());
            }
            while (states.Count > MaxCount) states.RemoveAt(0);
            current = states.Count - 1;
        }

        /// <summary>Moves the current state by step (−1 back, 1 forward) and returns it; null when there is none that way.</summary>
        public byte[] Move(int step)
        {
            if (current < 0 || current + step < 0 || current + step >= states.Count) return null;
            current += step;
            return states[current];
        }

        /// <summary>Forgets every state.</summary>
        public void Clear()
        {
            states.Clear();
            current = -1;
        }
    }
}
