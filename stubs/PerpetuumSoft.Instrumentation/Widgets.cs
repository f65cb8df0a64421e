// Stand-in for PerpetuumSoft.Instrumentation (PerpetuumSoft's gauge library): the Windows Forms
// controls. A widget is a plain control that holds an instrument, read from InstrumentationStream
// (see InstrumentText.cs for the format), and finds the element under a point; it draws nothing.
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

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
                instrumentationStream = value;
            }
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
    }

    /// <summary>A control showing one value.</summary>
    public class IndicatorWidget : Control
    {
        public double Value { get; set; }
    }
}
