// Stand-in for the AGauge gauge control. It keeps only the members DorriNex uses: the value and its
// scale, five coloured ranges reached through Range_Idx, the major scale step, and the event raised
// when the value enters a range. It draws a 270 degree dial with System.Drawing in OnPaint.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AGaugeApp
{
    public class AGauge : Control
    {
        public delegate void ValueInRangeChangedDelegate(object sender, ValueInRangeChangedEventArgs e);

        public class ValueInRangeChangedEventArgs : EventArgs
        {
            public ValueInRangeChangedEventArgs(int valueInRange)
            {
                ValueInRange = valueInRange;
            }

            // Index (0-4) of the range the value has entered.
            public int ValueInRange { get; private set; }
        }

        // Raised when Value moves into a range other than the one it was in.
        public event ValueInRangeChangedDelegate ValueInRangeChanged;

        private const int RangeCount = 5;
        private const float StartAngle = 135f;
        private const float SweepAngle = 270f;

        private readonly bool[] rangeEnabled = { true, true, true, true, true };
        private readonly float[] rangeStart = new float[RangeCount];
        private readonly float[] rangeEnd = new float[RangeCount];
        private readonly Color[] rangeColor = { Color.LimeGreen, Color.Gold, Color.Red, Color.Gold, Color.Red };
        private float value;
        private float minValue;
        private float maxValue = 100f;
        private float majorStep = 10f;
        private int rangeIdx;
        private int valueInRange = -1;

        public AGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public float Value
        {
            get { return value; }
            set
            {
                this.value = value;
                int range = FindRange(value);
                if (range != valueInRange)
                {
                    valueInRange = range;
                    if (range >= 0 && ValueInRangeChanged != null)
                        ValueInRangeChanged(this, new ValueInRangeChangedEventArgs(range));
                }
                Redraw();
            }
        }

        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Redraw(); }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Redraw(); }
        }

        public float ScaleLinesMajorStepValue
        {
            get { return majorStep; }
            set { majorStep = value; Redraw(); }
        }

        // Selects which of the five ranges the Range* members below read and write.
        public int Range_Idx
        {
            get { return rangeIdx; }
            set
            {
                if (value < 0 || value >= RangeCount)
                    throw new ArgumentOutOfRangeException("Range_Idx", "Range_Idx must be 0 to 4.");
                rangeIdx = value;
            }
        }

        public bool RangeEnabled
        {
            get { return rangeEnabled[rangeIdx]; }
            set { rangeEnabled[rangeIdx] = value; Redraw(); }
        }

        public float RangeStartValue
        {
            get { return rangeStart[rangeIdx]; }
            set { rangeStart[rangeIdx] = value; Redraw(); }
        }

        public float RangeEndValue
        {
            get { return rangeEnd[rangeIdx]; }
            set { rangeEnd[rangeIdx] = value; Redraw(); }
        }

        public Color RangeColor
        {
            get { return rangeColor[rangeIdx]; }
            set { rangeColor[rangeIdx] = value; Redraw(); }
        }

        private int FindRange(float v)
        {
            for (int i = 0; i < RangeCount; i++)
            {
                if (rangeEnabled[i] && rangeStart[i] < rangeEnd[i] && v >= rangeStart[i] && v <= rangeEnd[i])
                    return i;
            }
            return -1;
        }

        // Setters may run off the UI thread; the repaint is then posted to it.
        private void Redraw()
        {
            if (!InvokeRequired)
                Invalidate();
            else if (IsHandleCreated)
                BeginInvoke((MethodInvoker)Invalidate);
        }

        // Dial angle (GDI+ degrees, clockwise from 3 o'clock) of a value, clamped to the scale.
        private float AngleOf(float v)
        {
            float span = maxValue - minValue;
            if (span <= 0)
                return StartAngle;
            float f = Math.Max(0f, Math.Min(1f, (v - minValue) / span));
            return StartAngle + f * SweepAngle;
        }

        private static PointF OnCircle(PointF c, float radius, float angle)
        {
            double a = angle * Math.PI / 180.0;
            return new PointF(c.X + radius * (float)Math.Cos(a), c.Y + radius * (float)Math.Sin(a));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float r = Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 4f;
            if (r < 10f)
                return;
            PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            float band = Math.Max(3f, r * 0.08f);

            // Coloured ranges, as a band just inside the dial arc.
            float rb = r - band / 2f;
            for (int i = 0; i < RangeCount; i++)
            {
                if (!rangeEnabled[i] || rangeEnd[i] <= rangeStart[i])
                    continue;
                float a0 = AngleOf(rangeStart[i]);
                float a1 = AngleOf(rangeEnd[i]);
                if (a1 - a0 <= 0f)
                    continue;
                using (Pen p = new Pen(rangeColor[i], band))
                    g.DrawArc(p, c.X - rb, c.Y - rb, 2 * rb, 2 * rb, a0, a1 - a0);
            }

            using (Pen dial = new Pen(ForeColor, 1.5f))
            using (Brush text = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawArc(dial, c.X - r, c.Y - r, 2 * r, 2 * r, StartAngle, SweepAngle);

                // Major scale lines with their numbers; at most 100 so a tiny step cannot hang the paint.
                float labels = r - 2.2f * band - Font.Size * 1.6f;
                float span = maxValue - minValue;
                if (majorStep > 0 && span > 0 && span / majorStep <= 100)
                {
                    int n = (int)Math.Floor(span / majorStep + 1e-4);
                    for (int k = 0; k <= n; k++)
                    {
                        float v = minValue + k * majorStep;
                        float a = AngleOf(v);
                        g.DrawLine(dial, OnCircle(c, r - 2.2f * band, a), OnCircle(c, r, a));
                        g.DrawString(v.ToString("0.##"), Font, text, OnCircle(c, labels, a), sf);
                    }
                }

                // Reading in figures under the hub.
                g.DrawString(value.ToString("0.##"), Font, text, new PointF(c.X, c.Y + r * 0.4f), sf);
            }

            // Needle, kept inside the numbers, and hub.
            float length = Math.Max(r * 0.3f, r - 2.2f * band - Font.Size * 3.2f);
            using (Pen needle = new Pen(Color.Firebrick, Math.Max(2f, r * 0.03f)))
            {
                needle.EndCap = LineCap.Triangle;
                g.DrawLine(needle, c, OnCircle(c, length, AngleOf(value)));
            }
            float hub = Math.Max(3f, r * 0.06f);
            using (Brush b = new SolidBrush(Color.DimGray))
                g.FillEllipse(b, c.X - hub, c.Y - hub, 2 * hub, 2 * hub);
        }
    }
}
