/// <summary>
/// The text form of Phrase.Add that the report writers call (Add(string) of iTextSharp 5), which
/// iTextSharp.LGPLv2.Core 3.8.1 lacks: the text goes in as one chunk in the phrase's own font.
/// It stands in the global namespace so that every file adding text to a phrase sees it.
/// </summary>
internal static class PhraseTextExtensions
{
    /// <summary>
    /// Adds <paramref name="text"/> to the phrase (or paragraph) as a chunk in its current font.
    /// A null text adds nothing and gives false, as iTextSharp's Phrase.Add(string) does.
    /// </summary>
    public static bool Add(this iTextSharp.text.Phrase phrase, string text)
    {
        if (text == null) return false;
        return phrase.Add(new iTextSharp.text.Chunk(text, phrase.Font));
    }
}
