namespace FAB2015
{
    using System;
    using System.Globalization;

    /// <summary>
    /// The number format of the window's result combos (the modal periods of eigenCombo, s): a
    /// format provider that always writes and reads numbers with the invariant culture's '.'
    /// decimal point, so a value listed with it parses back to the same number on any Windows
    /// locale.
    /// </summary>
    public class AcctNumberFormat : IFormatProvider
    {
        /// <summary>The invariant number format for numeric formatting and parsing; null for anything else.</summary>
        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(NumberFormatInfo))
                return NumberFormatInfo.InvariantInfo;
            return null;
        }
    }
}
