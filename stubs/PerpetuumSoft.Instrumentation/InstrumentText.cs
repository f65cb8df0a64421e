// Stand-in for PerpetuumSoft.Instrumentation (PerpetuumSoft's gauge library): reading an instrument
// from the text a widget's InstrumentationStream is set to. The stand-in's format is XML:
//   <Instrument Size="300,300">
//     <Circle Name="c1" Location="10,10" Size="20,20" Fill="#FF0000" Visible="false"/>
//     <Group Name="g1"> <Label Name="l1" Location="0,40" Size="80,16" Text="ALT"/> </Group>
//     <Slider Name="s1" Value="3"/>
//     <Scale Name="sc" Minimum="0" Maximum="4000"/>
//     <Guide Name="gd" StartPoint="78.125,200"/>
//     <CustomLabels Name="cl"> <TextItem Value="0" Text="x0"/> </CustomLabels>
//     <DigitalText Name="d1" Text="00:00"/>
//   </Instrument>
// Elements are Group, Circle, Label, Slider, Scale, Guide, CustomLabels and DigitalText; an attribute
// sets the element's property of that name. Vectors are "x,y", numbers use '.', a Fill is a colour
// (#RRGGBB or a colour name). Later elements lie above earlier ones.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Xml;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Model.Specialized;

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
    internal static class InstrumentText
    {
        public static Instrument Read(string text)
        {
            Instrument instrument = new Instrument();
            if (string.IsNullOrEmpty(text))
            {
                return instrument;
            }
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            if (document.DocumentElement.Name != "Instrument")
            {
                throw new FormatException("An instrument description starts with <Instrument>, not <" + document.DocumentElement.Name + ">.");
            }
            Fill(instrument, document.DocumentElement);
            return instrument;
        }

        private static void Fill(Element element, XmlElement node)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                PropertyInfo property = element.GetType().GetProperty(attribute.Name);
                if (property == null || !property.CanWrite)
                {
                    throw new FormatException("<" + node.Name + "> has no attribute " + attribute.Name + ".");
                }
                property.SetValue(element, Convert(attribute.Value, property.PropertyType), null);
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                XmlElement child = childNode as XmlElement;
                if (child == null)
                {
                    continue;
                }
                Group group = element as Group;
                CustomLabels labels = element as CustomLabels;
                if (labels != null && child.Name == "TextItem")
                {
                    labels.Labels.Add(new TextItem(new SmartValue(ToDouble(child.GetAttribute("Value"))), child.GetAttribute("Text")));
                }
                else if (group != null)
                {
                    Element created = Create(child.Name);
                    Fill(created, child);
                    group.Add(created);
                }
                else
                {
                    throw new FormatException("<" + node.Name + "> cannot hold <" + child.Name + ">.");
                }
            }
        }

        private static Element Create(string kind)
        {
            switch (kind)
            {
                case "Group": return new Group();
                case "Circle": return new Circle();
                case "Label": return new Model.Label();
                case "Slider": return new Slider();
                case "Scale": return new Scale();
                case "Guide": return new Guide();
                case "CustomLabels": return new CustomLabels();
                case "DigitalText": return new DigitalText();
                default: throw new FormatException("Unknown instrument element <" + kind + ">.");
            }
        }

        private static object Convert(string value, Type type)
        {
            if (type == typeof(string))
            {
                return value;
            }
            if (type == typeof(bool))
            {
                return bool.Parse(value);
            }
            if (type == typeof(double))
            {
                return ToDouble(value);
            }
            if (type == typeof(Vector))
            {
                string[] parts = value.Split(',');
                if (parts.Length != 2)
                {
                    throw new FormatException("A vector is \"x,y\", not \"" + value + "\".");
                }
                return new Vector(ToDouble(parts[0]), ToDouble(parts[1]));
            }
            if (type == typeof(Fill))
            {
                return new SolidFill(ColorTranslator.FromHtml(value));
            }
            throw new FormatException("No text form for a " + type.Name + ".");
        }

        private static double ToDouble(string value)
        {
            return double.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
