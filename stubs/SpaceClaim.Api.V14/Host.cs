// Stand-in for the CAD host API: what the host program stand-in (the start) needs and the add-in
// never calls, kept internal (InternalsVisibleTo "SpaceClaim"): opening a plain model file as a
// document, closing a document, opening one saved earlier in the run or inserting it into another,
// finding objects by name, and listing a document's custom objects.
//
// Model file: one line per object, '#' starts a comment, commas count as spaces, lengths in metres.
//   NAME box X Y Z SIZEX SIZEY SIZEZ        a component holding a box centred on (X, Y, Z)
//   NAME cylinder X Y Z DIAMETER LENGTH     a component holding a cylinder along Z centred on (X, Y, Z)
//   NAME curve X1 Y1 Z1 X2 Y2 Z2 ...        a design curve in the main part through the points
// A box or cylinder line may end in MATERIAL, a library material's name (Steel, Aluminum, Nylon): its body's
// material, as the host's material property sets it (the library material copied into the document).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

namespace SpaceClaim.Api.V14
{
    internal static class Host
    {
        /// <summary>Reads the model file into a new document, opens it in a window that becomes the
        /// active window, and raises the document's completion.</summary>
        internal static Document OpenModel(string path)
        {
            Document document = Document.Create(path);
            int lineNumber = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNumber++;
                string line = raw.Split('#')[0].Replace(',', ' ').Trim();
                if (line.Length == 0)
                    continue;
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2)
                    throw new FormatException(string.Format("{0}({1}): expected NAME KIND NUMBERS", path, lineNumber));
                string name = words[0], kind = words[1].ToLowerInvariant();
                string material = kind != "curve" && LibraryMaterial.Library.ContainsKey(words.Last()) ? words.Last() : null;
                double[] n = words.Skip(2).Take(words.Length - (material == null ? 2 : 3)).Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                switch (kind)
                {
                    case "box" when n.Length == 6:
                        AddComponent(document, name, Point.Create(n[0], n[1], n[2]), Body.CreateBox(Frame.World, n[3], n[4], n[5]), material);
                        break;
                    case "cylinder" when n.Length == 5:
                        AddComponent(document, name, Point.Create(n[0], n[1], n[2]), Body.CreateCylinder(Frame.World, n[3] / 2, n[4]), material);
                        break;
                    case "curve" when n.Length >= 6 && n.Length % 3 == 0:
                        var points = Enumerable.Range(0, n.Length / 3).Select(i => Point.Create(n[3 * i], n[3 * i + 1], n[3 * i + 2]));
                        DesignCurve curve = DesignCurve.Create(document.MainPart, CurveSegment.Create(NurbsCurve.CreateThroughPoints(false, points, Accuracy.LinearResolution)));
                        curve.Name = name;
                        break;
                    default:
                        throw new FormatException(string.Format("{0}({1}): cannot read '{2}'", path, lineNumber, raw.Trim()));
                }
            }
            Window.Create(document);
            document.RaiseCompleted();
            return document;
        }

        /// <summary>Closes the document as the host does: its windows close (the next window open becomes the active
        /// one), then the document.</summary>
        internal static void CloseDocument(Document document)
        {
            foreach (Window window in Window.GetWindows(document))
                window.Close();
            document.RaiseClosed();
        }

        /// <summary>Opens the document saved at the path earlier in the run, as it was saved, in a window that becomes the
        /// active window; or inserts it into the document given: in a write block, a component of that document's main part
        /// holds the inserted document's main part. Then raises its completion; null when nothing was saved there.</summary>
        internal static Document OpenSaved(string path, Document into = null)
        {
            Document document = Document.Saved(path)?.Copy();
            if (document == null)
                return null;
            if (into == null)
            {
                Document.AllDocuments.Add(document);
                Window.Create(document);
            }
            else
                WriteBlock.ExecuteTask("Insert", () => Component.Create(into.MainPart, document.MainPart));
            document.RaiseCompleted();
            return document;
        }

        /// <summary>A component named like its template part, placed at the position, whose part holds one design body
        /// (of the library material of that name, if one is named).</summary>
        internal static Component AddComponent(Document document, string name, Point position, Body body, string material = null)
        {
            Part template = Part.Create(document, name);
            DesignBody designBody = DesignBody.Create(template, name, body);
            if (material != null)
                designBody.Material = DocumentMaterial.Copy(document, LibraryMaterial.Library[material]);
            Component component = Component.Create(document.MainPart, template);
            component.Placement = Matrix.CreateTranslation(position.Vector);
            return component;
        }

        /// <summary>All objects of the document, the main part first.</summary>
        internal static IEnumerable<IDocObject> AllObjects(Document document) =>
            new IDocObject[] { document.MainPart }.Concat(document.MainPart.GetDescendants<IDocObject>()).Where(o => !o.IsDeleted);

        /// <summary>The first object with the name (components and bodies before faces), or null.</summary>
        internal static IDocObject FindObject(Document document, string name) =>
            AllObjects(document).FirstOrDefault(o => ((DocObject)o).Name == name);

        /// <summary>The document's custom objects, wherever they are.</summary>
        internal static IEnumerable<CustomObject> CustomObjects(Document document) => AllObjects(document).OfType<CustomObject>();
    }
}
