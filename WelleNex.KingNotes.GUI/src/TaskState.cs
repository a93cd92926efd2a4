namespace WelleNex.KingNotes.GUI
{
    // Summary:
    //     Determine the state of the task.
    public enum TaskState
    {
        // Summary:
        //     The task is in progress.
        InProgress,
        //
        // Summary:
        //     The task is Finished with success.
        FinishedWithSuccess,
        //
        // Summary:
        //     The task is Finished with error.
        FinishedWithError,
    }
}
