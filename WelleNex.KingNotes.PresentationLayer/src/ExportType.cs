namespace WelleNex.KingNotes.PresentationLayer
{
    /// <summary>
    /// File formats for loading, saving and exporting a document.
    /// </summary>
    public enum ExportType
    {
        RTF,
        MSWord,
        MSWord2007,
        Text,
        Html,
        PDF
    }
}
