// Stand-in for the AGauge dial control, which no registry serves: draws the base arc, coloured
// ranges, scale lines and numbers, the needle at Value and the captions. Not the original code.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RP6Remotrol
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum
        {
            Gray,
            Red,
            Green,
            Advance,
            Yellow,
            Violet,
            Blue,
            Magenta
        }

        private const int Slots = 5;
        private float value;

        public AGauge()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            CapColors = new Color[Slots];
            CapsPosition = new Point[Slots];
            CapsText = new string[Slots];
            RangesColor = new Color[Slots];
            RangesEnabled = new bool[Slots];
            RangesStartValue = new float[Slots];
            RangesEndValue = new float[Slots];
            RangesInnerRadius = new int[Slots];
            RangesOuterRadius = new int[Slots];
            MaxValue = 100;
        }

        public float Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public Point Center { get; set; }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }

        /// <summary>
        /// Selects the caption slot that CapText, CapPosition and CapColor read and write.
        /// </summary>
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; }
        public Point[] CapsPosition { get; set; }
        public string[] CapsText { get; set; }
        public Color CapColor { get { return CapColors[Cap_Idx]; } set { CapColors[Cap_Idx] = value; Invalidate(); } }
        public Point CapPosition { get { return CapsPosition[Cap_Idx]; } set { CapsPosition[Cap_Idx] = value; Invalidate(); } }
        public string CapText { get { return CapsText[Cap_Idx]; } set { CapsText[Cap_Idx] = value; Invalidate(); } }

        /// <summary>
        /// Selects the range slot that the Range* properties read and write.
        /// </summary>
        public byte Range_Idx { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesStartValue { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }
        public Color RangeColor { get { return RangesColor[Range_Idx]; } set { RangesColor[Range_Idx] = value; } }
        public bool RangeEnabled { get { return RangesEnabled[Range_Idx]; } set { RangesEnabled[Range_Idx] = value; } }
        public float RangeStartValue { get { return RangesStartValue[Range_Idx]; } set { RangesStartValue[Range_Idx] = value; } }
        public float RangeEndValue { get { return RangesEndValue[Range_Idx]; } set { RangesEndValue[Range_Idx] = value; } }
        public int RangeInnerRadius { get { return RangesInnerRadius[Range_Idx]; } set { RangesInnerRadius[Range_Idx] = value; } }
        public int RangeOuterRadius { get { return RangesOuterRadius[Range_Idx]; } set { RangesOuterRadius[Range_Idx] = value; } }

        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }

        private float Angle(float v)
        {
            float span = MaxValue - MinValue;
            float share = span == 0 ? 0 : (Math.Min(Math.Max(v, MinValue), MaxValue) - MinValue) / span;
            return BaseArcStart + share * BaseArcSweep;
        }

        private PointF At(float angle, float radius)
        {
            double rad = angle * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(rad)), Center.Y + (float)(radius * Math.Sin(rad)));
        }

        private static RectangleF Circle(Point c, float r)
        {
            return new RectangleF(c.X - r, c.Y - r, 2 * r, 2 * r);
        }

        private void Tick(Graphics g, float v, Color color, int width, int inner, int outer)
        {
            using (var pen = new Pen(color, width))
            {
                g.DrawLine(pen, At(Angle(v), inner), At(Angle(v), outer));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);

            for (int i = 0; i < Slots; i++)
            {
                if (!RangesEnabled[i] || RangesOuterRadius[i] <= 0)
                    continue;
                float start = Angle(RangesStartValue[i]);
                float sweep = Angle(RangesEndValue[i]) - start;
                using (var path = new GraphicsPath())
                using (var brush = new SolidBrush(RangesColor[i]))
                {
                    path.AddArc(Circle(Center, RangesOuterRadius[i]), start, sweep);
                    if (RangesInnerRadius[i] > 0)
                        path.AddArc(Circle(Center, RangesInnerRadius[i]), start + sweep, -sweep);
                    else
                        path.AddLine(At(start + sweep, 0), At(start, 0));
                    path.CloseFigure();
                    g.FillPath(brush, path);
                }
            }

            if (BaseArcRadius > 0)
                using (var pen = new Pen(BaseArcColor, BaseArcWidth))
                    g.DrawArc(pen, Circle(Center, BaseArcRadius), BaseArcStart, BaseArcSweep);

            if (ScaleLinesMajorStepValue > 0)
            {
                int line = 0;
                for (float v = MinValue; v <= MaxValue + ScaleLinesMajorStepValue / 1000; v += ScaleLinesMajorStepValue, line++)
                {
                    for (int m = 1; m <= ScaleLinesMinorNumOf && v + ScaleLinesMajorStepValue <= MaxValue + ScaleLinesMajorStepValue / 1000; m++)
                    {
                        float minor = v + ScaleLinesMajorStepValue * m / (ScaleLinesMinorNumOf + 1);
                        if (ScaleLinesMinorNumOf % 2 == 1 && m == (ScaleLinesMinorNumOf + 1) / 2)
                            Tick(g, minor, ScaleLinesInterColor, ScaleLinesInterWidth, ScaleLinesInterInnerRadius, ScaleLinesInterOuterRadius);
                        else
                            Tick(g, minor, ScaleLinesMinorColor, ScaleLinesMinorWidth, ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius);
                    }
                    Tick(g, v, ScaleLinesMajorColor, ScaleLinesMajorWidth, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius);

                    if (line >= ScaleNumbersStartScaleLine && (line - ScaleNumbersStartScaleLine) % Math.Max(1, ScaleNumbersStepScaleLines) == 0)
                        DrawNumber(g, v);
                }
            }

            var needleColor = Color.FromName(NeedleColor1 == NeedleColorEnum.Advance ? "Gray" : NeedleColor1.ToString());
            using (var pen = new Pen(needleColor, Math.Max(1, NeedleWidth)))
                g.DrawLine(pen, Center, At(Angle(Value), NeedleRadius));
            using (var brush = new SolidBrush(NeedleColor2))
                g.FillEllipse(brush, Circle(Center, NeedleWidth + 2));

            for (int i = 0; i < Slots; i++)
            {
                if (!string.IsNullOrEmpty(CapsText[i]))
                    using (var brush = new SolidBrush(CapColors[i]))
                        g.DrawString(CapsText[i], Font, brush, CapsPosition[i]);
            }
        }

        private void DrawNumber(Graphics g, float v)
        {
            string text = ScaleNumbersFormat == null ? v.ToString() : v.ToString(ScaleNumbersFormat);
            SizeF size = g.MeasureString(text, Font);
            PointF p = At(Angle(v), ScaleNumbersRadius);
            var state = g.Save();
            g.TranslateTransform(p.X, p.Y);
            if (ScaleNumbersRotation != 0)
                g.RotateTransform(Angle(v) + ScaleNumbersRotation);
            using (var brush = new SolidBrush(ScaleNumbersColor))
                g.DrawString(text, Font, brush, -size.Width / 2, -size.Height / 2);
            g.Restore(state);
        }
    }
}

namespace RP6Remotrol.Forms.SensorForms
{
    /// <summary>
    /// The microphone and distance windows name the same dial from their own namespace.
    /// </summary>
    public class AGauge : RP6Remotrol.AGauge
    {
    }
}
