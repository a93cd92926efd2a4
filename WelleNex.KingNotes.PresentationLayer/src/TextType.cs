namespace WelleNex.KingNotes.PresentationLayer
{
    /// <summary>
    /// What DocumentWriter.InsertText does with its text: insert RTF, a text frame, a table ("rows|cols"), a line or
    /// a variable, fill the variables, or switch between header and footer.
    /// </summary>
    public enum TextType
    {
        RTFContent,
        TextFrame,
        ReplaceVariables,
        AddVariable,
        Table,
        Line,
        HeaderFooter
    }
}
