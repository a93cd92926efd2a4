using System;

namespace WelleNex.KingNotes.PresentationLayer
{
    public delegate void TxtSelEventHandler(object sender, TxtSelEventArgs e);

    /// <summary>
    /// Carries the format of the selection, so the ribbon can mirror bold, italic, font and the like.
    /// </summary>
    public class TxtSelEventArgs : EventArgs
    {
        private TextFormatState _textState;

        public TxtSelEventArgs(TextFormatState TextState)
        {
            _textState = TextState;
        }

        public TextFormatState TextState
        {
            get { return _textState; }
        }
    }
}
