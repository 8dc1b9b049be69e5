// Stand-in for Microcharts' charts and entries: they keep what the app gives them; nothing is drawn.
using System.Collections.Generic;
using SkiaSharp;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float value) => Value = value;

        public float Value { get; }

        public string Label { get; set; }

        public string ValueLabel { get; set; }

        public SKColor Color { get; set; }

        public SKColor TextColor { get; set; }
    }

    public class Entry : ChartEntry
    {
        public Entry(float value) : base(value)
        {
        }
    }

    public enum ValueLabelOption
    {
        /// <summary>
        /// Only None exists here, unlike Microcharts, which also offers other value label
        /// placements.
        /// </summary>
        None,
    }

    public abstract class Chart
    {
        public IEnumerable<ChartEntry> Entries { get; set; }

        public SKColor BackgroundColor { get; set; }

        public float MaxValue { get; set; }

        public float MinValue { get; set; }

        public float LabelTextSize { get; set; }

        public float Margin { get; set; }
    }

    public class RadialGaugeChart : Chart
    {
    }

    public class BarChart : Chart
    {
    }

    public class PointChart : Chart
    {
        public ValueLabelOption ValueLabelOption { get; set; }
    }
}
