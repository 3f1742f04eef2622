// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, whose Mono build is an
// empty shell. It keeps only the members DorriNex uses (chart areas, named line series, Points.AddY
// and Points.Clear, legends) and draws through ZedGraph: the Chart hosts a ZedGraphControl and each
// Series is one ZedGraph line curve. All chart areas share the one ZedGraph pane.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only two chart types are defined here, while the real enum also has Point, Column, Bar,
    /// Area, Pie and many others.
    /// </summary>
    public enum SeriesChartType
    {
        Line,
        FastLine
    }

    public class ChartArea
    {
        public ChartArea()
        {
        }

        public ChartArea(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea(name);
            Add(area);
            return area;
        }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPointCollection
    {
        private readonly Series owner;

        internal DataPointCollection(Series owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.List.Count; }
        }

        // X is the 1-based point number, as the real chart does for points added by Y only.
        public int AddY(double yValue)
        {
            owner.List.Add(owner.List.Count + 1, yValue);
            owner.Changed();
            return owner.List.Count - 1;
        }

        public void Clear()
        {
            owner.List.Clear();
            owner.Changed();
        }
    }

    public class Series
    {
        internal readonly ZedGraph.PointPairList List = new ZedGraph.PointPairList();
        internal Chart Owner;

        public Series()
        {
            Points = new DataPointCollection(this);
            ChartType = SeriesChartType.Line;
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// ChartType is stored but never read, since Rebuild draws every series as a plain ZedGraph
        /// line; the real chart draws each series by this type.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; private set; }

        internal void Changed()
        {
            if (Owner != null)
                Owner.Redraw();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name)
                        return s;
                throw new ArgumentException("No series named '" + name + "' in the chart.");
            }
        }

        public Series Add(string name)
        {
            Series s = new Series(name);
            Add(s);
            return s;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            chart.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Rebuild();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Rebuild();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.DarkOrange, Color.ForestGreen, Color.Crimson, Color.DarkViolet, Color.Teal
        };

        private readonly Surface surface = new Surface();

        public Chart()
        {
            ChartAreas = new ChartAreaCollection();
            Legends = new Collection<Legend>();
            Series = new SeriesCollection(this);
            ZedGraph.GraphPane pane = surface.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Border.IsVisible = false;
            pane.Legend.IsVisible = false;
            surface.Dock = DockStyle.Fill;
            Controls.Add(surface);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        /// <summary>
        /// Legends is a plain collection here, so it lacks the Add(string) overload of the real
        /// LegendCollection.
        /// </summary>
        public Collection<Legend> Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Rebuild();
        }

        // Makes one ZedGraph curve per series, in series order, sharing the series' point list.
        // With any legend added, the one ZedGraph legend lists every series.
        internal void Rebuild()
        {
            ZedGraph.GraphPane pane = surface.GraphPane;
            pane.CurveList.Clear();
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                s.Owner = this;
                pane.AddCurve(s.Name, s.List, Palette[i % Palette.Length], ZedGraph.SymbolType.None);
            }
            pane.Legend.IsVisible = Legends.Count > 0;
            Redraw();
        }

        // The axes are rescaled at the next paint, so many point changes cost one rescale.
        internal void Redraw()
        {
            surface.Dirty = true;
            if (!surface.InvokeRequired)
                surface.Invalidate();
            else if (surface.IsHandleCreated)
                surface.BeginInvoke((MethodInvoker)surface.Invalidate);
        }

        private class Surface : ZedGraph.ZedGraphControl
        {
            internal volatile bool Dirty = true;

            protected override void OnPaint(PaintEventArgs e)
            {
                if (Dirty)
                {
                    Dirty = false;
                    GraphPane.AxisChange(e.Graphics);
                }
                base.OnPaint(e);
            }
        }
    }
}
