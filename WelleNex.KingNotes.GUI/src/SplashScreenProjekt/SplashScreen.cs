/*
 * Shows a borderless, semi-transparent splash form on its own STA background thread with its own
 * message loop, while the calling thread waits in Show until the form's handle exists. Static
 * fields carry the parent size, location, info text and optional appearance table from Show into
 * the constructor, which reads them on the new thread. A timer steps opacity up toward MaxOpacity;
 * CloseForm makes the step negative so the same tick handler fades the form out and then closes
 * it, ending that thread's message loop. CloseFormAndFade also fades a given form in on the
 * calling thread.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace SplashScreenProjekt
{
    /// <summary>
    /// Summary description for SplashScreen.
    /// </summary>
    public class SplashScreen : System.Windows.Forms.Form
    {
        #region Windows Forms Variables

        private ProgressControls.ProgressIndicator progressIndicator1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties and variables

        /// <summary>
        /// The caller's thread and the splash thread both use this field; CloseForm clears it, so a
        /// later Show starts a fresh thread and form.
        /// </summary>
        static private SplashScreen ms_frmSplash = null; //Needs to be static because of the static methods

        static private Thread ms_oThread = null;

        /// <summary>
        /// Opacity steps per timer tick; the increment's sign selects fade-in or fade-out in
        /// timer1_Tick.
        /// </summary>
        private double m_dblOpacityIncrement = .04;
        private double m_dblOpacityDecrement = .06;
        /// <summary>
        /// Poll interval for Show's wait loop and FadeIn's sleep; the timer itself uses
        /// CustomTimerInterval.
        /// </summary>
        private const int TIMER_INTERVAL = 50;
        private int CustomTimerInterval = 50;
        /// <summary>
        /// Static, so a FormFadeIn value read from one appearance table stays in effect for later
        /// FadeIn calls.
        /// </summary>
        private static double FormFadeIncrement = .33;
        static private Size _ParentSize;
        static private Point _ParentLocation;
        private DateTime m_dtStart = DateTime.Now;
        private int m_iActualTicks = 0;
        //Splash general properties
        static private string _InfoText;
        /// <summary>
        /// Fade-in stops once opacity reaches this value; TimeUntilShow is the delay in
        /// milliseconds before fading starts, 0 meaning at once.
        /// </summary>
        private double MaxOpacity = .7;
        private double TimeUntilShow = 0;
        private DateTime StartTime;
        /// <summary>
        /// String-keyed settings whose values are read via ToString and parsed; missing or
        /// unparsable entries keep the defaults.
        /// </summary>
        static private Hashtable _SplashAppearance;

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Runs on the splash thread inside ShowForm and reads the static fields Show set just
        /// before.
        /// </summary>
        public SplashScreen()
        {
            InitializeComponent();

            // Matching the parent's client size and location makes the splash cover that form.
            ClientSize = _ParentSize;
            this.Location = _ParentLocation;

            if (_SplashAppearance != null)
            {
                SetSplashAppearance();
                // Must run before the timer interval is assigned below, because it may replace
                // CustomTimerInterval.
                SetFadeProperties();
            }

            //Infotext initializations
            progressIndicator1.Location = new Point(ClientSize.Width / 2 - progressIndicator1.Width / 2, ClientSize.Height / 2 - progressIndicator1.Height / 2);

            lblStatus.BackColor = Color.Transparent;
            // The label sits 20 px below the indicator at half its X; e.g. width 421 and a 50 px
            // indicator give indicator X 185 and label X 92.
            lblStatus.Location = new Point(progressIndicator1.Location.X / 2, progressIndicator1.Location.Y + progressIndicator1.Height + 20);
            lblStatus.Text = _InfoText;

            //Timer initializations
            timer1.Interval = CustomTimerInterval;
            timer1.Start();

            StartTime = DateTime.Now;

            //Start animation
            progressIndicator1.Start();
        }

        /// <summary>
        /// Set up Fading behaviour
        /// </summary>
        private void SetFadeProperties()
        {
            // Parsed floats are stored in double fields; parsing follows the current culture's
            // decimal separator. The tick handler only fades in while SplashFadeIn stays positive.
            float Temp;

            if (_SplashAppearance["SplashFadeIn"] != null)
            {
                if (float.TryParse(_SplashAppearance["SplashFadeIn"].ToString(), out Temp))
                    m_dblOpacityIncrement = Temp;
            }

            if (_SplashAppearance["SplashFadeOut"] != null)
            {
                if (float.TryParse(_SplashAppearance["SplashFadeOut"].ToString(), out Temp))
                    m_dblOpacityDecrement = Temp;
            }

            if (_SplashAppearance["SplashTimeInterval"] != null)
            {
                int Temp2;
                // Becomes the Windows Forms timer interval in milliseconds, which must be greater
                // than zero.
                if (int.TryParse(_SplashAppearance["SplashTimeInterval"].ToString(), out Temp2))
                    CustomTimerInterval = Temp2;
            }

            if (_SplashAppearance["FormFadeIn"] != null)
            {
                if (float.TryParse(_SplashAppearance["FormFadeIn"].ToString(), out Temp))
                    FormFadeIncrement = Temp;
            }
        }

        /// <summary>
        /// Sets up other general properties
        /// </summary>
        private void SetSplashAppearance()
        {
            // With a table present these defaults replace the designer's bold 11.25 pt font even
            // if no font keys are given.
            string FontName = "Arial";
            float FontSize = 10;

            if (_SplashAppearance["MessageFontName"] != null)
                FontName = _SplashAppearance["MessageFontName"].ToString();

            float Temp;

            if (_SplashAppearance["MessageFontSize"] != null)
            {
                if (float.TryParse(_SplashAppearance["MessageFontSize"].ToString(), out Temp))
                    FontSize = Temp;
            }

            lblStatus.Font = new Font(FontName, FontSize);

            int MessageFontColorR = 0;
            int MessageFontColorG = 0;
            int MessageFontColorB = 0;

            string[] Colors;
            int Temp2;

            if (_SplashAppearance["MessageFontColor"] != null)
            {
                // Expects "R,G,B"; any other part count leaves black, and each part that fails to
                // parse stays 0, so "255,128,x" gives (255,128,0). Color.FromArgb throws for
                // values outside 0–255.
                Colors = _SplashAppearance["MessageFontColor"].ToString().Split(',');

                if (Colors.Length == 3)
                {
                    if (int.TryParse(Colors[0], out Temp2))
                        MessageFontColorR = Temp2;

                    if (int.TryParse(Colors[1], out Temp2))
                        MessageFontColorG = Temp2;

                    if (int.TryParse(Colors[2], out Temp2))
                        MessageFontColorB = Temp2;
                }
            }

            lblStatus.ForeColor = Color.FromArgb(MessageFontColorR, MessageFontColorG, MessageFontColorB);

            int CircleColorR = 0;
            int CircleColorG = 0;
            int CircleColorB = 0;

            if (_SplashAppearance["CircleColor"] != null)
            {
                Colors = _SplashAppearance["CircleColor"].ToString().Split(',');

                if (Colors.Length == 3)
                {
                    if (int.TryParse(Colors[0], out Temp2))
                        CircleColorR = Temp2;

                    if (int.TryParse(Colors[1], out Temp2))
                        CircleColorG = Temp2;

                    if (int.TryParse(Colors[2], out Temp2))
                        CircleColorB = Temp2;
                }
            }

            progressIndicator1.CircleColor = Color.FromArgb(CircleColorR, CircleColorG, CircleColorB);

            int CircleDimensionX = 50;
            int CircleDimensionY = 50;

            // Both keys must be present, otherwise the indicator is 50×50 rather than the
            // designer's 70×70.
            if (_SplashAppearance["CircleWidth"] != null && _SplashAppearance["CircleHeight"] != null)
            {
                if (int.TryParse(_SplashAppearance["CircleWidth"].ToString(), out Temp2))
                    CircleDimensionX = Temp2;

                if (int.TryParse(_SplashAppearance["CircleHeight"].ToString(), out Temp2))
                    CircleDimensionY = Temp2;
            }

            progressIndicator1.Size = new Size(CircleDimensionX, CircleDimensionY);

            int CircleTimerInt = 50;

            if (_SplashAppearance["CircleSpeed"] != null)
            {
                if (int.TryParse(_SplashAppearance["CircleSpeed"].ToString(), out Temp2))
                    CircleTimerInt = Temp2;
            }

            progressIndicator1.AnimationSpeed = CircleTimerInt;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Show the Splash Screen (Loading...)
        /// </summary>
        /// <param name="parentSize">Size of form opened behind this one</param>
        /// <param name="parentLocation">Location of form opened behind this one</param>
        /// <param name="infoText">Current info text</param>
        static public void Show(Size parentSize, Point parentLocation, string infoText)
        {
            // Set before the early return, so a second call while a splash is up changes these
            // fields without touching the existing form, whose constructor already read them. This
            // overload clears the table, so designer appearance and default fades apply.
            _ParentSize = parentSize;
            _ParentLocation = parentLocation;
            _InfoText = infoText;
            _SplashAppearance = null;

            if (ms_frmSplash != null)
                return;

            // A background thread does not keep the process alive, and Windows Forms needs the STA
            // apartment.
            ms_oThread = new Thread(new ThreadStart(ShowForm));
            ms_oThread.IsBackground = true;
            ms_oThread.SetApartmentState(ApartmentState.STA);
            ms_oThread.Start();

            // Waits until ShowForm has assigned the form and its handle exists, so a CloseForm
            // call right after Show finds the form.
            while (ms_frmSplash == null || ms_frmSplash.IsHandleCreated == false)
            {
                System.Threading.Thread.Sleep(TIMER_INTERVAL);
            }
        }

        /// <summary>
        /// Same as the other Show, but keeps the appearance table for the constructor.
        /// </summary>
        static public void Show(Size parentSize, Point parentLocation, string infoText, Hashtable splashAppearance)
        {
            _ParentSize = parentSize;
            _ParentLocation = parentLocation;
            _InfoText = infoText;
            _SplashAppearance = splashAppearance;

            if (ms_frmSplash != null)
                return;

            ms_oThread = new Thread(new ThreadStart(ShowForm));
            ms_oThread.IsBackground = true;
            ms_oThread.SetApartmentState(ApartmentState.STA);
            ms_oThread.Start();

            while (ms_frmSplash == null || ms_frmSplash.IsHandleCreated == false)
            {
                System.Threading.Thread.Sleep(TIMER_INTERVAL);
            }
        }

        #endregion

        #region Form start and close

        /// <summary>
        /// A private entry point for the thread.
        /// </summary>
        static private void ShowForm()
        {
            // The field is assigned only after the constructor finishes; Application.Run then
            // pumps messages on this thread until the form closes.
            ms_frmSplash = new SplashScreen();
            Application.Run(ms_frmSplash);
        }

        /// <summary>
        /// A static method to close the SplashScreen
        /// </summary>
        static public void CloseForm()
        {
            // Only flips the step negative; the actual close happens later on the splash thread in
            // timer1_Tick. The static references are cleared at once, so a new Show can start
            // another splash while this one still fades out.
            if (ms_frmSplash != null && ms_frmSplash.IsDisposed == false)
            {
                //Make it start going away.
                ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
            }

            ms_oThread = null;  //we don't need these any more.
            ms_frmSplash = null;
        }

        static public void CloseFormAndFade(Form parentForm)
        {
            if (ms_frmSplash != null && ms_frmSplash.IsDisposed == false)
            {
                //Make it start going away.
                ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
            }

            ms_oThread = null;  //we don't need these any more.
            ms_frmSplash = null;
            // FadeIn runs on the caller's thread and blocks it until the fade ends.
            FadeIn(parentForm);
        }

        static private void FadeIn(Form fadeForm)
        {
            // With 0.33 the body runs at 0.33, 0.66 and 0.99; the next sum, 1.32, ends the loop,
            // and the Form setter caps opacity at 1. DoEvents keeps the caller's form painting
            // during the sleeps.
            fadeForm.Opacity = 0;

            while ((fadeForm.Opacity += FormFadeIncrement) <= 1)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(TIMER_INTERVAL);
                fadeForm.Refresh();
            }
        }

        /// <summary>
        /// Milliseconds since the form object was created, taken from m_dtStart's initializer.
        /// </summary>
        private double ElapsedMilliSeconds()
        {
            TimeSpan TS = DateTime.Now - m_dtStart;

            return TS.TotalMilliseconds;
        }

        /// <summary>
        /// Fades the splash in after the delay, or out until it closes.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {            
            // Fade-in from 0.01 at 0.04 per tick passes 0.7 after 18 ticks, about 900 ms at 50 ms,
            // ending near 0.73. Fade-out at 0.06 then takes about 13 ticks; Form clamps the
            // negative result to 0, and the following tick closes the form.
            if (m_dblOpacityIncrement > 0)
            {
                // Fading in mode
                m_iActualTicks++;

                if (Opacity < MaxOpacity)
                {
                    TimeSpan Elapsed = DateTime.Now - StartTime;

                    double Time = Elapsed.TotalMilliseconds;

                    if (Time > TimeUntilShow)
                        Opacity += m_dblOpacityIncrement;
                }
            }
            else
            {
                // Fading out mode
                if (Opacity > 0)
                    Opacity += m_dblOpacityIncrement;
                else
                {
                    // Stopping first keeps further ticks from firing while Close ends
                    // Application.Run and lets the thread finish.
                    timer1.Stop();
                    Close();
                }
            }
        }
        #endregion

        #region Code Written by MS

        /// <summary>
        /// components owns timer1, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblStatus = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.progressIndicator1 = new ProgressControls.ProgressIndicator();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblStatus.Location = new System.Drawing.Point(208, 64);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(23, 18);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "...";
            this.lblStatus.UseWaitCursor = true;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// progressIndicator1
			// 
			this.progressIndicator1.CircleColor = System.Drawing.Color.Navy;
			this.progressIndicator1.Location = new System.Drawing.Point(103, 12);
			this.progressIndicator1.Name = "progressIndicator1";
			this.progressIndicator1.Size = new System.Drawing.Size(70, 70);
			this.progressIndicator1.TabIndex = 3;
			this.progressIndicator1.Text = "progressIndicator1";
            this.progressIndicator1.UseWaitCursor = true;
			// 
			// SplashScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Gray;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(421, 113);
			this.Controls.Add(this.progressIndicator1);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.Opacity = 0.01;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SplashScreen";
            this.UseWaitCursor = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
        #endregion
    }
}
