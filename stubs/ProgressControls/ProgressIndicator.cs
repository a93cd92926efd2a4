// Stand-in for ProgressControls.ProgressIndicator: a busy indicator, a circle of dots whose bright dot turns while started.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ProgressControls
{
    public class ProgressIndicator : Control
    {
        private const int DotCount = 8;

        private readonly Timer timer = new Timer();
        private Color circleColor = Color.DarkGray;
        private int step;

        public ProgressIndicator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(50, 50);
            timer.Interval = 50;
            timer.Tick += delegate
            {
                step = (step + 1) % DotCount;
                Invalidate();
            };
        }

        /// <summary>Colour of the dots.</summary>
        public Color CircleColor
        {
            get { return circleColor; }
            set { circleColor = value; Invalidate(); }
        }

        /// <summary>Milliseconds between two steps of the turn.</summary>
        public int AnimationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        /// <summary>Starts the turning.</summary>
        public void Start()
        {
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float size = Math.Min(Width, Height);
            float dot = size / 5f;
            float radius = (size - dot) / 2f;
            PointF centre = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < DotCount; i++)
            {
                // The dot at the current step is solid; the ones behind it fade out.
                int age = (step - i + DotCount) % DotCount;
                int alpha = 255 - age * 200 / DotCount;
                double angle = 2 * Math.PI * i / DotCount - Math.PI / 2;
                float x = centre.X + (float)(radius * Math.Cos(angle)) - dot / 2;
                float y = centre.Y + (float)(radius * Math.Sin(angle)) - dot / 2;
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, circleColor)))
                    e.Graphics.FillEllipse(brush, x, y, dot, dot);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
