// Stand-in for TatukGIS's NDK (the map engine): the drawing parameters of a layer or a shape, and the
// symbol list. They only hold what is set on them; the stand-in draws nothing.
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace TatukGIS.NDK
{
    public class TGIS_ParamsSection
    {
        public TGIS_ParamsMarker Marker { get; } = new TGIS_ParamsMarker();
        public TGIS_ParamsLine Line { get; } = new TGIS_ParamsLine();
        public TGIS_ParamsArea Area { get; } = new TGIS_ParamsArea();
        public TGIS_ParamsLabel Labels { get; } = new TGIS_ParamsLabel();
    }

    public class TGIS_ParamsMarker
    {
        public TGIS_MarkerStyle Style { get; set; }
        public Color Color { get; set; }
        public Color OutlineColor { get; set; }
        public int Size { get; set; }
        public TGIS_Symbol Symbol { get; set; }
        public double SymbolRotate { get; set; }
    }

    public class TGIS_ParamsLine
    {
        public Color Color { get; set; }
        public int Width { get; set; }
        public TGIS_PenStyle Style { get; set; }
        public TGIS_PenStyle OutlineStyle { get; set; }
        public TGIS_BrushStyle Pattern { get; set; }
    }

    public class TGIS_ParamsArea
    {
        public Color Color { get; set; }
        public TGIS_BrushStyle Pattern { get; set; }
        public Color OutlineColor { get; set; }
        public int OutlineWidth { get; set; }
        public TGIS_PenStyle OutlineStyle { get; set; }
        public TGIS_BrushStyle OutlinePattern { get; set; }
    }

    public class TGIS_ParamsLabel
    {
        public bool Visible { get; set; } = true;
        public string Value { get; set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public Color Color { get; set; }
        public Color OutlineColor { get; set; }
        public Color OutlineBackcolor { get; set; }
        public TGIS_BrushStyle Pattern { get; set; }
        public TGIS_PenStyle OutlineStyle { get; set; }
        public TGIS_LabelPositions Position { get; set; }
        public int SmartSize { get; set; }
        public bool Duplicates { get; set; }
        public bool Allocator { get; set; }
    }

    // A marker symbol read from a file.
    public class TGIS_Symbol
    {
        internal TGIS_Symbol(string path)
        {
            Path = path;
        }

        internal string Path { get; }
    }

    // The symbols prepared so far, one per file.
    public class TGIS_SymbolList
    {
        private readonly Dictionary<string, TGIS_Symbol> symbols = new Dictionary<string, TGIS_Symbol>();

        // The symbol of a file, prepared once; null when there is no such file.
        public TGIS_Symbol Prepare(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            string key = System.IO.Path.GetFullPath(path);
            lock (symbols)
            {
                TGIS_Symbol symbol;
                if (!symbols.TryGetValue(key, out symbol))
                {
                    symbol = new TGIS_Symbol(key);
                    symbols.Add(key, symbol);
                }
                return symbol;
            }
        }
    }
}
