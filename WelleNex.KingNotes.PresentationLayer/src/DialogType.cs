namespace WelleNex.KingNotes.PresentationLayer
{
    /// <summary>
    /// Built-in dialogs of the editor that DocumentWriter.ShowDialog opens.
    /// </summary>
    public enum DialogType
    {
        Font,
        Paragraph
    }
}
