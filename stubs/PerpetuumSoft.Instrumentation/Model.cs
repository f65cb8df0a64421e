// Stand-in for PerpetuumSoft.Instrumentation (PerpetuumSoft's gauge library): the instrument model.
// An instrument is a tree of named elements (groups, circles, labels, sliders, scales ...) that hold
// what is set on them. Elements are placed by Location (top-left corner) and Size in instrument
// units; nothing is drawn here, but a change of what a widget draws (visibility, text, fill) is told to
// the instrument, so that its widget redraws.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PerpetuumSoft.Framework.Drawing;

namespace PerpetuumSoft.Instrumentation.Model
{
    /// <summary>A named part of an instrument.</summary>
    public abstract class Element
    {
        private bool visible = true;

        public string Name { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { Set(ref visible, value); }
        }

        public Vector Location { get; set; }
        public Vector Size { get; set; }

        /// <summary>The elements inside this one (none for a plain element).</summary>
        internal virtual IEnumerable<Element> Children
        {
            get { return new Element[0]; }
        }

        /// <summary>This element or the first element below it with the given name; null if none.</summary>
        public Element GetObject(string name)
        {
            if (string.Equals(Name, name, StringComparison.Ordinal))
            {
                return this;
            }
            foreach (Element child in Children)
            {
                Element found = child.GetObject(name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The group that holds this element; null for the instrument itself.</summary>
        internal Group Parent { get; set; }

        /// <summary>Sets a drawn value; a new value is told to the instrument.</summary>
        protected void Set<T>(ref T field, T value)
        {
            if (!Equals(field, value))
            {
                field = value;
                OnChanged();
            }
        }

        /// <summary>Tells the instrument that holds this element that something drawn has changed.</summary>
        private void OnChanged()
        {
            Element root = this;
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            Instrument instrument = root as Instrument;
            if (instrument != null && instrument.Changed != null)
            {
                instrument.Changed(instrument, EventArgs.Empty);
            }
        }

        /// <summary>Brings derived values up to date after changes. Nothing here is derived or drawn.</summary>
        public void Recalculate()
        {
        }

        /// <summary>The topmost visible element at the point (instrument units), or null.</summary>
        internal Element HitTest(double x, double y)
        {
            if (!Visible)
            {
                return null;
            }
            List<Element> children = new List<Element>(Children);
            for (int i = children.Count - 1; i >= 0; i--)
            {
                Element hit = children[i].HitTest(x, y);
                if (hit != null)
                {
                    return hit;
                }
            }
            return Size.X > 0 && Size.Y > 0 && Contains(x - Location.X, y - Location.Y) ? this : null;
        }

        /// <summary>Whether a point, relative to Location, lies on the element.</summary>
        internal virtual bool Contains(double dx, double dy)
        {
            return dx >= 0 && dy >= 0 && dx < Size.X && dy < Size.Y;
        }
    }

    /// <summary>Elements kept together; they are found and hit through the group.</summary>
    public class Group : Element
    {
        private readonly Collection<Element> elements = new Collection<Element>();

        internal Collection<Element> Elements
        {
            get { return elements; }
        }

        /// <summary>Adds an element to the group, which then holds it.</summary>
        internal void Add(Element element)
        {
            element.Parent = this;
            elements.Add(element);
        }

        internal override IEnumerable<Element> Children
        {
            get { return elements; }
        }
    }

    /// <summary>The whole gauge that a widget shows.</summary>
    public class Instrument : Group
    {
        /// <summary>Raised when something drawn of an element of the instrument changes.</summary>
        internal EventHandler Changed;
    }

    /// <summary>A filled circle (an ellipse within Location and Size).</summary>
    public class Circle : Element
    {
        private Fill fill;

        public Fill Fill
        {
            get { return fill; }
            set { Set(ref fill, value); }
        }

        internal override bool Contains(double dx, double dy)
        {
            double rx = Size.X / 2, ry = Size.Y / 2;
            double nx = (dx - rx) / rx, ny = (dy - ry) / ry;
            return nx * nx + ny * ny <= 1;
        }
    }

    /// <summary>A text on the instrument.</summary>
    public class Label : Element
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { Set(ref text, value); }
        }

        public Fill Fill { get; set; }
    }

    /// <summary>An element that holds a value and tells when it changes.</summary>
    public abstract class SliderBase : Element
    {
        private double value;

        public double Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ValueChanged;
    }

    /// <summary>A pointer, bar or switch bound to a value.</summary>
    public class Slider : SliderBase
    {
    }

    /// <summary>A value range along which sliders move.</summary>
    public class Scale : Element
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    /// <summary>A line from StartPoint that other elements follow.</summary>
    public class Guide : Element
    {
        public Vector StartPoint { get; set; }
    }

    /// <summary>Texts placed at given values of a scale.</summary>
    public class CustomLabels : Element
    {
        private readonly Collection<TextItem> labels = new Collection<TextItem>();

        public Collection<TextItem> Labels
        {
            get { return labels; }
        }
    }

    /// <summary>One text of CustomLabels, at a value.</summary>
    public class TextItem
    {
        public TextItem(SmartValue value, string text)
        {
            Value = value;
            Text = text;
        }

        public SmartValue Value { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>A value given to an element.</summary>
    public class SmartValue
    {
        public SmartValue(double value)
        {
            Value = value;
        }

        public double Value { get; private set; }
    }
}

namespace PerpetuumSoft.Instrumentation.Model.Specialized
{
    /// <summary>A text shown in a digital (segment) style.</summary>
    public class DigitalText : Element
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { Set(ref text, value); }
        }
    }
}
