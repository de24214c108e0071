// Stand-in for the CAD host program: the model file as the active window's document. The API
// stand-in reads the file (Host.OpenModel, whose comment gives the format: one component or curve a
// line). Steps name objects as NAME, or NAME/faceN, NAME/edgeN for a face or edge of the body NAME, or TYPE#N for the
// Nth dynamics object of that type as printed (from 1; a joint's hooks have no name).
using System;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;

namespace SpaceClaim
{
    static class Model
    {
        public static Document Open(string path) => Host.OpenModel(System.IO.Path.GetFullPath(path));

        public static IEnumerable<Part> Parts(Document document) =>
            new[] { document.MainPart }.Concat(document.MainPart.GetDescendants<Part>());

        public static void Print(Document document)
        {
            foreach (Component component in document.MainPart.GetDescendants<Component>())
                foreach (DesignBody body in component.Template.Bodies)
                {
                    Box box = body.Shape.GetBoundingBox(component.GetCompositePlacementMatrix());
                    Console.WriteLine("component {0}: body {1} {2} at {3}, {4} faces, {5} edges, bounds {6} to {7}{8}",
                        component.Name, body.Name, body.Faces.Any(f => f.Shape.Geometry is Cylinder) ? "cylinder" : "box",
                        component.Placement * Point.Origin, body.Faces.Count, body.Edges.Count, box.MinCorner, box.MaxCorner,
                        body.Material == null ? "" : ", material " + body.Material.Name);
                }
            foreach (DesignCurve curve in Parts(document).SelectMany(p => p.Curves))
                Console.WriteLine("curve {0}: {1} to {2}, length {3}", curve.Name, curve.Shape.StartPoint, curve.Shape.EndPoint, curve.Shape.Length);
        }

        /// <summary>The object of the name; NAME/faceN and NAME/edgeN give a face or edge of the body; TYPE#N the Nth
        /// dynamics object of that type (from 1, in the order printed), such as a nameless hook.</summary>
        public static IDocObject Find(Document document, string name)
        {
            string[] parts = name.Split('/');
            string[] nth = parts[0].Split('#');
            IDocObject found = Host.FindObject(document, parts[0]) ?? (nth.Length == 2 && int.TryParse(nth[1], out int n)
                ? Host.CustomObjects(document).Where(o => o.Type == nth[0]).ElementAtOrDefault(n - 1) : null);
            if (found == null)
                throw new ArgumentException("no object " + parts[0]);
            if (parts.Length == 1)
                return found;
            DesignBody designBody = found as DesignBody ?? found.GetDescendants<DesignBody>().First();
            if (parts[1].StartsWith("face"))
                return designBody.Faces.ElementAt(int.Parse(parts[1].Substring(4)));
            if (parts[1].StartsWith("edge"))
                return designBody.Edges.ElementAt(int.Parse(parts[1].Substring(4)));
            throw new ArgumentException("no object " + name);
        }

        public static string Describe(IDocObject o)
        {
            switch (o)
            {
                case DesignFace face:
                    return string.Format("face{0} of {1} ({2})", ((DesignBody)face.Parent).Faces.ToList().IndexOf(face), face.Parent.Master.Name, face.Shape.Geometry.GetType().Name);
                case DesignEdge edge:
                    return string.Format("edge{0} of {1} ({2})", ((DesignBody)edge.Parent).Edges.ToList().IndexOf(edge), edge.Parent.Master.Name, edge.Shape.Geometry.GetType().Name);
                case CustomObject custom:
                    return custom.Type + " \"" + custom.Name + "\"";
                default:
                    return o == null ? "nothing" : o.ToString();
            }
        }

        /// <summary>A point on the object in world space, where a click on it lands.</summary>
        public static Point PointOn(IDocObject o)
        {
            Point local;
            switch (o)
            {
                case DesignFace face:
                    local = face.Shape.Geometry.Evaluate(PointUV.Create(face.Shape.BoxUV.RangeU.Mid, face.Shape.BoxUV.RangeV.Mid)).Point;
                    break;
                case DesignEdge edge:
                    local = edge.Shape.Geometry.Evaluate(edge.Shape.Bounds.Mid).Point;
                    break;
                case DesignCurve curve:
                    local = curve.Shape.Geometry.Evaluate(curve.Shape.Bounds.Mid).Point;
                    break;
                case DesignBody body:
                    return body.MassProperties.Center;
                case Component component:
                    return component.Template.Bodies.FirstOrDefault()?.MassProperties.Center ?? component.GetCompositePlacementMatrix() * Point.Origin;
                default:
                    return Point.Origin;
            }
            IComponent owner = o.GetAncestor<IComponent>();
            return owner == null ? local : owner.GetCompositePlacementMatrix() * local;
        }
    }
}
