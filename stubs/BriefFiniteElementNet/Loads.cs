// Stand-in for BriefFiniteElementNet (not served by any registry), written from the project's callers:
// load cases, load combinations, nodal and element loads.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BriefFiniteElementNet
{
    public enum LoadType
    {
        Dead = 1,
        Live,
        Snow,
        Wind,
        Quake,
        Crane,
        Other,
        OutOfBalance
    }

    /// <summary>A named load case; two cases with the same name and type are the same case.</summary>
    [Serializable]
    public struct LoadCase : IEquatable<LoadCase>
    {
        public string CaseName;
        public LoadType LoadType;

        public LoadCase(string caseName, LoadType loadType)
        {
            CaseName = caseName;
            LoadType = loadType;
        }

        /// <summary>The case that loads and results take when none is named.</summary>
        public static LoadCase DefaultLoadCase => new LoadCase();

        public bool Equals(LoadCase other) => CaseName == other.CaseName && LoadType == other.LoadType;
        public override bool Equals(object obj) => obj is LoadCase other && Equals(other);
        public override int GetHashCode() => (CaseName ?? "").GetHashCode() * 31 + (int)LoadType;
        public static bool operator ==(LoadCase a, LoadCase b) => a.Equals(b);
        public static bool operator !=(LoadCase a, LoadCase b) => !a.Equals(b);
        public override string ToString() => $"{CaseName} ({LoadType})";
    }

    /// <summary>Load cases with their factors.</summary>
    [Serializable]
    public class LoadCombination : Dictionary<LoadCase, double>
    {
        public LoadCombination() { }

        protected LoadCombination(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public LoadCombination Clone()
        {
            var c = new LoadCombination();
            foreach (var kv in this) c[kv.Key] = kv.Value;
            return c;
        }
    }

    /// <summary>A load on a node, in global axes.</summary>
    [Serializable]
    public class NodalLoad
    {
        public Force Force;
        public LoadCase Case;

        public NodalLoad(Force force, LoadCase @case)
        {
            Force = force;
            Case = @case;
        }
    }

    /// <summary>A load that acts on an element; the element turns it into nodal loads.</summary>
    [Serializable]
    public abstract class ElementalLoad
    {
        public LoadCase Case;
    }

    public enum LoadDirection
    {
        X,
        Y,
        Z
    }

    public enum CoordinationSystem
    {
        Global,
        Local
    }

    /// <summary>
    /// A load spread evenly over a line element's length (N/m), along a global or a local axis
    /// (local axes as <see cref="Element1D"/> defines them).
    /// </summary>
    [Serializable]
    public class UniformLoad1D : ElementalLoad
    {
        public double Magnitude;
        public LoadDirection Direction;
        public CoordinationSystem CoordinationSystem;

        public UniformLoad1D(double magnitude, LoadDirection direction, CoordinationSystem coordinationSystem, LoadCase @case)
        {
            Magnitude = magnitude;
            Direction = direction;
            CoordinationSystem = coordinationSystem;
            Case = @case;
        }
    }

    /// <summary>
    /// A uniform change of temperature of a line element (°C): restrained, it pushes its ends
    /// apart with E·A·α·ΔT.
    /// </summary>
    [Serializable]
    public class UniformTemperatureLoad1D : ElementalLoad
    {
        public double DeltaT, Alpha;

        public UniformTemperatureLoad1D(double deltaT, double alpha, LoadCase @case)
        {
            DeltaT = deltaT;
            Alpha = alpha;
            Case = @case;
        }
    }
}

namespace BriefFiniteElementNet.Loads
{
    /// <summary>Named by the program only in type aliases; no element takes it.</summary>
    [Serializable]
    public class PointLoad : ElementalLoad { }
}
