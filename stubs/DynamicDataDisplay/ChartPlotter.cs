// Stand-in for the chart library (a renderer): it keeps the axes, lines and graphs that it is
// given and draws nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://research.microsoft.com/DynamicDataDisplay/1.0", "Microsoft.Research.DynamicDataDisplay")]

namespace Microsoft.Research.DynamicDataDisplay
{
    /// <summary>
    /// What a plotter holds: its lines and graphs.
    /// </summary>
    public class PlotterChildrenCollection : Collection<object>
    {
        public void RemoveAll(Type type)
        {
            foreach (object child in this.Where(type.IsInstanceOfType).ToList())
                Remove(child);
        }
    }

    [ContentProperty("Children")]
    public class Plotter : Control
    {
        public PlotterChildrenCollection Children { get; } = new PlotterChildrenCollection();
    }

    public class ChartPlotter : Plotter
    {
        public HorizontalAxis HorizontalAxis { get; set; }

        public HorizontalAxis MainHorizontalAxis { get; set; }

        public LineGraph AddLineGraph(object pointSource, Color color, double thickness, string description)
        {
            LineGraph graph = new LineGraph { DataSource = pointSource, Color = color, Thickness = thickness, Description = description };
            Children.Add(graph);
            return graph;
        }
    }

    public class HorizontalAxis : FrameworkElement
    {
    }

    public class HorizontalLine : FrameworkElement
    {
        public Brush Stroke { get; set; }
    }

    public class LineGraph
    {
        public object DataSource { get; set; }

        public Color Color { get; set; }

        public double Thickness { get; set; }

        public string Description { get; set; }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    /// <summary>
    /// A sequence of points and the mappings that give each point its X and Y.
    /// </summary>
    public class EnumerableDataSource<T>
    {
        public EnumerableDataSource(IEnumerable<T> data)
        {
            Data = data;
        }

        public IEnumerable<T> Data { get; }

        public Func<T, double> XMapping { get; private set; }

        public Func<T, double> YMapping { get; private set; }

        public void SetXMapping(Func<T, double> mapping)
        {
            XMapping = mapping;
        }

        public void SetYMapping(Func<T, double> mapping)
        {
            YMapping = mapping;
        }
    }
}
