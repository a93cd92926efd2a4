using ComponentFactory.Krypton.Toolkit;


namespace WelleNex.KingNotes.GUI
{
    /// <summary>
    /// Klass frm palette.
    /// </summary>
    public partial class frmPalette : KryptonForm
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmPalette"/> class.
        /// </summary>
        public frmPalette()
        {
            // Builds the palette and manager; the manager makes MainPalette global, so other
            // Krypton windows take its theme while this form stays hidden.
            InitializeComponent();
            // Mark the palette as invisible, as we don't want it to really appear
            this.Visible = false;
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases the palette and manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
