namespace WelleNex.KingNotes.GUI
{
    // Summary:
    //     Determine what task application needs to do.
    public enum ApplicationTask
    {
        // Summary:
        //     Backup.
        Backup,
        //
        // Summary:
        //     Recovery.
        Recovery,
        //
        // Summary:
        //     Optimize.
        Optimize,
    }
}
