// Stand-in for the Iocomp plot control's object lists (a renderer); written from the
// program's callers only.
using System;
using System.Collections.Generic;
using Iocomp.Instrumentation.Plotting;

namespace Iocomp.Classes
{
    /// <summary>Objects of one plot in the order they were added.</summary>
    public class PlotObjectCollection<T> where T : PlotObject
    {
        internal readonly List<T> items = new List<T>();
        readonly Plot plot;

        internal PlotObjectCollection(Plot plot) { this.plot = plot; }

        public T this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }

        public void Add(T item)
        {
            item.plot = plot;
            items.Add(item);
            plot.Touch();
        }

        public void Clear() { items.Clear(); plot.Touch(); }

        internal T Find(string name) { return items.Find(o => o.Name == name); }

        internal PlotObjectsOfType<TItem> OfType<TItem>() where TItem : PlotObject
        {
            return new PlotObjectsOfType<TItem>(i => items[i]);
        }
    }

    /// <summary>The same list seen as one kind of object: null where the object is of another kind.</summary>
    public class PlotObjectsOfType<T> where T : PlotObject
    {
        readonly Func<int, PlotObject> get;

        internal PlotObjectsOfType(Func<int, PlotObject> get) { this.get = get; }

        public T this[int index] { get { return get(index) as T; } }
    }

    public class PlotChannelCollection : PlotObjectCollection<PlotChannelBase>
    {
        internal PlotChannelCollection(Plot plot) : base(plot)
        {
            Trace = OfType<PlotChannelTrace>();
            Bar = OfType<PlotChannelBar>();
            Digital = OfType<PlotChannelDigital>();
        }

        public PlotObjectsOfType<PlotChannelTrace> Trace { get; private set; }
        public PlotObjectsOfType<PlotChannelBar> Bar { get; private set; }
        public PlotObjectsOfType<PlotChannelDigital> Digital { get; private set; }
    }

    public class PlotDataCursorCollection : PlotObjectCollection<PlotDataCursorChannels>
    {
        internal PlotDataCursorCollection(Plot plot) : base(plot) { Channels = OfType<PlotDataCursorChannels>(); }

        public PlotObjectsOfType<PlotDataCursorChannels> Channels { get; private set; }
    }

    public class PlotAnnotationCollection : PlotObjectCollection<PlotAnnotation>
    {
        internal PlotAnnotationCollection(Plot plot) : base(plot)
        {
            Rectangle = OfType<PlotAnnotationRectangle>();
            TextBox = OfType<PlotAnnotationTextBox>();
        }

        public PlotObjectsOfType<PlotAnnotationRectangle> Rectangle { get; private set; }
        public PlotObjectsOfType<PlotAnnotationTextBox> TextBox { get; private set; }
    }
}
