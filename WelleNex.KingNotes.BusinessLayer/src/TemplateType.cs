/*
 * Kinds of template; TemplateManager casts them to int, from Undefine 0 through TextBlock 3.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public enum TemplateType
    {
        Undefine,
        Letter,
        Template,
        TextBlock
    }
}
