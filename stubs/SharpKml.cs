// Stand-in for SharpKml (not served here): the KML elements that MainForm.GenerateKML builds and
// a KmlFile that writes them as KML 2.2 XML.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace SharpKml.Dom
{
	public enum AltitudeMode
	{
		ClampToGround,
		RelativeToGround,
		Absolute
	}

	public abstract class Element
	{
		internal const string Namespace = "http://www.opengis.net/kml/2.2";

		internal abstract void Write(XmlWriter writer);

		internal static void WriteValue(XmlWriter writer, string name, double value)
		{
			writer.WriteElementString(name, Namespace, value.ToString("R", CultureInfo.InvariantCulture));
		}

		internal static void WriteMode(XmlWriter writer, AltitudeMode mode)
		{
			string text = mode.ToString();
			writer.WriteElementString("altitudeMode", Namespace, char.ToLowerInvariant(text[0]) + text.Substring(1));
		}
	}

	public abstract class Geometry : Element
	{
	}

	public abstract class AbstractView : Element
	{
	}

	public class Location : Element
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("Location", Namespace);
			WriteValue(writer, "longitude", Longitude);
			WriteValue(writer, "latitude", Latitude);
			WriteValue(writer, "altitude", Altitude);
			writer.WriteEndElement();
		}
	}

	public class Orientation : Element
	{
		public double Heading { get; set; }
		public double Tilt { get; set; }
		public double Roll { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("Orientation", Namespace);
			WriteValue(writer, "heading", Heading);
			WriteValue(writer, "tilt", Tilt);
			WriteValue(writer, "roll", Roll);
			writer.WriteEndElement();
		}
	}

	public class Link : Element
	{
		public Uri Href { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("Link", Namespace);
			writer.WriteElementString("href", Namespace, Href.OriginalString);
			writer.WriteEndElement();
		}
	}

	public class Model : Geometry
	{
		public AltitudeMode AltitudeMode { get; set; }
		public Location Location { get; set; }
		public Orientation Orientation { get; set; }
		public Link Link { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("Model", Namespace);
			WriteMode(writer, AltitudeMode);
			if (Location != null) Location.Write(writer);
			if (Orientation != null) Orientation.Write(writer);
			if (Link != null) Link.Write(writer);
			writer.WriteEndElement();
		}
	}

	public class LookAt : AbstractView
	{
		public double Longitude { get; set; }
		public double Latitude { get; set; }
		public double Altitude { get; set; }
		public double Heading { get; set; }
		public double Tilt { get; set; }
		public double Range { get; set; }
		public AltitudeMode AltitudeMode { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("LookAt", Namespace);
			WriteValue(writer, "longitude", Longitude);
			WriteValue(writer, "latitude", Latitude);
			WriteValue(writer, "altitude", Altitude);
			WriteValue(writer, "heading", Heading);
			WriteValue(writer, "tilt", Tilt);
			WriteValue(writer, "range", Range);
			WriteMode(writer, AltitudeMode);
			writer.WriteEndElement();
		}
	}

	public class Placemark : Element
	{
		public AbstractView Viewpoint { get; set; }
		public Geometry Geometry { get; set; }

		internal override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("Placemark", Namespace);
			if (Viewpoint != null) Viewpoint.Write(writer);
			if (Geometry != null) Geometry.Write(writer);
			writer.WriteEndElement();
		}
	}
}

namespace SharpKml.Engine
{
	using SharpKml.Dom;

	public class KmlFile
	{
		private readonly Element root;

		private KmlFile(Element root)
		{
			this.root = root;
		}

		/// <summary>
		/// The duplicates argument is ignored here. In SharpKml, passing false makes Create reject
		/// an element tree that holds duplicate ids; this stub never checks for them.
		/// </summary>
		public static KmlFile Create(Element root, bool duplicates)
		{
			return new KmlFile(root);
		}

		public void Save(Stream stream)
		{
			var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("kml", Element.Namespace);
				root.Write(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
		}
	}
}
