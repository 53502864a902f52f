// Stand-in for the C2DPushGraph control, which no registry serves: keeps the values pushed per
// line and draws them as scrolling lines over a grid, with labels. Not the original code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C2DPushGraph.Graphing
{
    public class Line
    {
        public Color Color { get; set; }
        public int Thickness { get; set; }
        internal readonly List<int> Values = new List<int>();

        public Line(Color color)
        {
            Color = color;
            Thickness = 1;
        }
    }

    public class C2DPushGraph : Control
    {
        private readonly Dictionary<int, Line> lines = new Dictionary<int, Line>();
        private int scrolled;

        public C2DPushGraph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            LineInterval = 5;
            GridSize = 15;
            MaxPeekMagnitude = 100;
            ShowGrid = true;
            ShowLabels = true;
            TextColor = Color.White;
            GridColor = Color.Green;
        }

        public bool AutoAdjustPeek { get; set; }
        public Color GridColor { get; set; }
        public ushort GridSize { get; set; }
        public bool HighQuality { get; set; }
        public ushort LineInterval { get; set; }
        public string MaxLabel { get; set; }
        public string MinLabel { get; set; }
        public int MaxPeekMagnitude { get; set; }
        public int MinPeekMagnitude { get; set; }
        public bool ShowGrid { get; set; }
        public bool ShowLabels { get; set; }
        public Color TextColor { get; set; }

        public Line AddLine(int id, Color color)
        {
            var line = new Line(color);
            lines[id] = line;
            return line;
        }

        public void Push(int value, int lineId)
        {
            Line line;
            if (lines.TryGetValue(lineId, out line))
            {
                line.Values.Add(value);
                // Only as many values as fit the width are kept.
                int keep = Width / Math.Max(1, (int)LineInterval) + 2;
                if (line.Values.Count > keep)
                    line.Values.RemoveRange(0, line.Values.Count - keep);
                if (AutoAdjustPeek && value > MaxPeekMagnitude)
                    MaxPeekMagnitude = value;
            }
        }

        /// <summary>
        /// Scrolls the graph by one step of LineInterval and redraws it.
        /// </summary>
        public void UpdateGraph()
        {
            scrolled = (scrolled + LineInterval) % Math.Max(1, (int)GridSize);
            Invalidate();
        }

        private float Y(int value, int top, int height)
        {
            float span = Math.Max(1, MaxPeekMagnitude - MinPeekMagnitude);
            float share = Math.Min(Math.Max((value - MinPeekMagnitude) / span, 0f), 1f);
            return top + height - share * height;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = HighQuality ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.Clear(BackColor);

            int left = 0;
            if (ShowLabels)
            {
                using (var brush = new SolidBrush(TextColor))
                {
                    left = (int)Math.Max(g.MeasureString(MaxLabel ?? "", Font).Width, g.MeasureString(MinLabel ?? "", Font).Width) + 4;
                    g.DrawString(MaxLabel ?? "", Font, brush, 2, 2);
                    g.DrawString(MinLabel ?? "", Font, brush, 2, Height - Font.Height - 2);
                }
            }

            if (ShowGrid && GridSize > 0)
            {
                using (var pen = new Pen(GridColor))
                {
                    for (int x = Width - scrolled; x > left; x -= GridSize)
                        g.DrawLine(pen, x, 0, x, Height);
                    for (int y = Height; y > 0; y -= GridSize)
                        g.DrawLine(pen, left, y, Width, y);
                }
            }

            foreach (var line in lines.Values)
            {
                if (line.Values.Count < 2)
                    continue;
                var points = new List<PointF>();
                for (int i = line.Values.Count - 1, x = Width - 1; i >= 0 && x >= left; i--, x -= LineInterval)
                    points.Add(new PointF(x, Y(line.Values[i], 2, Height - 4)));
                if (points.Count > 1)
                    using (var pen = new Pen(line.Color, line.Thickness))
                        g.DrawLines(pen, points.ToArray());
            }
        }
    }
}
