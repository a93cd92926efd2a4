namespace WelleNex.KingNotes.PresentationLayer
{
    /// <summary>
    /// Kind of the open document. The values mirror the business layer's TemplateType, so the two convert by cast.
    /// </summary>
    public enum DocumentType
    {
        Undefine,
        Letter,
        Template,
        TextBlock
    }
}
