// Stand-in for PerpetuumSoft.Instrumentation (PerpetuumSoft's gauge library): the Windows Forms
// controls. A widget is a plain control that holds an instrument, read from InstrumentationStream
// (see InstrumentText.cs for the format), and finds the element under a point; it draws its visible
// circles and texts plainly (no scales, needles or styles), and redraws when one of its elements changes.
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Model.Specialized;

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
    /// <summary>A control showing one instrument.</summary>
    public class Widget : UserControl
    {
        private Instrument instrument = new Instrument();
        private string instrumentationStream;

        /// <summary>The instrument shown; an empty one until InstrumentationStream is set.</summary>
        public Instrument Instrument
        {
            get { return instrument; }
        }

        /// <summary>The instrument's description; setting it replaces the instrument.</summary>
        public string InstrumentationStream
        {
            get { return instrumentationStream; }
            set
            {
                instrument = InstrumentText.Read(value);
                instrument.Changed = OnInstrumentChanged;
                instrumentationStream = value;
                Invalidate();
            }
        }

        // An element changed, maybe on another thread than the widget's
        private void OnInstrumentChanged(object sender, System.EventArgs e)
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(Invalidate));
                }
                return;
            }
            Invalidate();
        }

        /// <summary>Pixels per instrument unit.</summary>
        public double ZoomScale { get; set; } = 1.0;

        public bool HideFocusRectangle { get; set; }

        /// <summary>
        /// The topmost visible element under the point (client pixels), or the instrument itself when no
        /// element is there.
        /// </summary>
        public Element GetElementAt(int x, int y)
        {
            double scale = ZoomScale > 0 ? ZoomScale : 1.0;
            return instrument.HitTest(x / scale, y / scale) ?? instrument;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, instrument, ZoomScale > 0 ? (float)ZoomScale : 1f);
        }

        private void Draw(Graphics graphics, Element element, float scale)
        {
            if (!element.Visible)
            {
                return;
            }
            RectangleF bounds = new RectangleF((float)element.Location.X * scale, (float)element.Location.Y * scale, (float)element.Size.X * scale, (float)element.Size.Y * scale);
            Circle circle = element as Circle;
            if (circle != null && bounds.Width > 0)
            {
                SolidFill fill = circle.Fill as SolidFill;
                using (Brush brush = new SolidBrush(fill != null ? fill.Color : Color.Gray))
                {
                    graphics.FillEllipse(brush, bounds);
                }
            }
            string text = element is PerpetuumSoft.Instrumentation.Model.Label ? ((PerpetuumSoft.Instrumentation.Model.Label)element).Text : (element is DigitalText ? ((DigitalText)element).Text : null);
            if (!string.IsNullOrEmpty(text))
            {
                graphics.DrawString(text, Font, Brushes.Black, bounds);
            }
            Group group = element as Group;
            if (group != null)
            {
                foreach (Element child in group.Elements)
                {
                    Draw(graphics, child, scale);
                }
            }
        }
    }

    /// <summary>A control showing one value.</summary>
    public class IndicatorWidget : Control
    {
        public double Value { get; set; }
    }
}
