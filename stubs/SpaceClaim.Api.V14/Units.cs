// Stand-in for the CAD host API (SpaceClaim.Api.V14): a document's units of measure and number
// presentation, and the materials that bodies and parts carry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SpaceClaim.Api.V14
{
    public interface INumericPresentation
    {
        string Format(double value);
        bool TryParse(string text, out double value);
    }

    /// <summary>A unit: a value in SI units times ConversionFactor is the value shown with Symbol.</summary>
    public class MeasurementUnit : INumericPresentation
    {
        internal MeasurementUnit(string symbol, double conversionFactor) { Symbol = symbol; ConversionFactor = conversionFactor; }

        /// <summary>Plain numbers without a unit.</summary>
        public static INumericPresentation System { get; } = new MeasurementUnit("", 1);

        public string Symbol { get; }
        public double ConversionFactor { get; }

        public string Format(double value)
        {
            string number = (value * ConversionFactor).ToString("G6", CultureInfo.CurrentCulture);
            return Symbol.Length == 0 ? number : number + " " + Symbol;
        }

        public bool TryParse(string text, out double value)
        {
            value = 0;
            if (text == null)
                return false;
            string s = text.Trim();
            if (Symbol.Length > 0 && s.EndsWith(Symbol, StringComparison.Ordinal))
                s = s.Substring(0, s.Length - Symbol.Length).Trim();
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out double shown))
                return false;
            value = shown / ConversionFactor;
            return true;
        }

        public override string ToString() => Symbol;
    }

    public class Units
    {
        public MeasurementUnit Length { get; internal set; } = new MeasurementUnit("mm", 1000);
        public MeasurementUnit Angle { get; internal set; } = new MeasurementUnit("°", 180 / Math.PI);
        public MeasurementUnit Mass { get; internal set; } = new MeasurementUnit("kg", 1);
        public MeasurementUnit Time { get; internal set; } = new MeasurementUnit("s", 1);
    }

    public class Material
    {
        internal Material(string name, double density) { Name = name; Density = density; }
        public string Name { get; }
        public double Density { get; set; }
        public override string ToString() => Name;
    }

    public static class LibraryMaterial
    {
        public static IDictionary<string, Material> Library { get; } = new Dictionary<string, Material>
        {
            { "Steel", new Material("Steel", 7850) },
            { "Aluminum", new Material("Aluminum", 2700) },
            { "Nylon", new Material("Nylon", 1150) }
        };
    }

    public class DocumentMaterial : Material, IDeletable
    {
        internal DocumentMaterial(Document document, string name, double density) : base(name, density)
        {
            Document = document;
        }

        public static DocumentMaterial Copy(Document document, Material material)
        {
            if (document.Materials.TryGetValue(material.Name, out DocumentMaterial existing))
                return existing;
            var copy = new DocumentMaterial(document, material.Name, material.Density);
            document.Materials.Add(copy);
            return copy;
        }

        public Document Document { get; }
        public bool IsDeleted { get; internal set; }
    }

    /// <summary>A document's materials by name.</summary>
    public class DocumentMaterialDictionary : IReadOnlyDictionary<string, DocumentMaterial>
    {
        readonly Dictionary<string, DocumentMaterial> materials = new Dictionary<string, DocumentMaterial>();
        internal void Add(DocumentMaterial material) => materials[material.Name] = material;
        public int Count => materials.Count;
        public DocumentMaterial this[string name] => materials[name];
        public IEnumerable<string> Keys => materials.Keys;
        public IEnumerable<DocumentMaterial> Values => materials.Values;
        public bool ContainsKey(string name) => name != null && materials.ContainsKey(name);
        public bool TryGetValue(string name, out DocumentMaterial material) => materials.TryGetValue(name, out material);
        public IEnumerator<KeyValuePair<string, DocumentMaterial>> GetEnumerator() => materials.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
