// Stand-in for the CAD host API (SpaceClaim.Api.V14): documents held in memory. A document has a
// main part with components; each component has its own template part with design bodies (boxes or
// cylinders), design curves (polylines) and custom objects. An object found through a component is
// the object itself: geometry stays local to its part and the component's placement maps it; a design
// body's mass properties come placed. A saved document is kept as it was when saved (a copy), for the host
// to open or insert again; an open one keeps its states before its write blocks, for the host's Undo and Redo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

[assembly: InternalsVisibleTo("SpaceClaim")]
[assembly: InternalsVisibleTo("SelsaTo.Tests")]

namespace SpaceClaim.Api.V14
{
    public interface IHasDocument
    {
        Document Document { get; }
    }

    public interface IDeletable
    {
        bool IsDeleted { get; }
    }

    public interface IDocObject : IHasDocument, IDeletable
    {
        IDocObject Parent { get; }
        DocObject Master { get; }
        Moniker<IDocObject> Moniker { get; }
        T GetAncestor<T>() where T : class, IDocObject;
        IEnumerable<T> GetChildren<T>() where T : class, IDocObject;
        IEnumerable<T> GetDescendants<T>() where T : class, IDocObject;
    }

    public interface IAppearanceContext
    {
    }

    public interface ICustomObjectParentMaster
    {
        Document Document { get; }
    }

    public struct UpdateState : IEquatable<UpdateState>
    {
        readonly long value;
        internal UpdateState(long value) { this.value = value; }
        public static UpdateState Empty => default(UpdateState);
        public static UpdateState FromString(string s) => new UpdateState(long.TryParse(s, out long v) ? v : 0);
        public override string ToString() => value.ToString();
        public bool Equals(UpdateState o) => value == o.value;
        public override bool Equals(object o) => o is UpdateState u && Equals(u);
        public override int GetHashCode() => value.GetHashCode();
        public static bool operator ==(UpdateState a, UpdateState b) => a.Equals(b);
        public static bool operator !=(UpdateState a, UpdateState b) => !a.Equals(b);
    }

    /// <summary>A reference to a document object as a string: the object's id within its document.</summary>
    public class Moniker<T> where T : class, IDocObject
    {
        readonly string id;
        internal Moniker(string id) { this.id = id; }
        public static Moniker<T> FromString(string s) => new Moniker<T>(s);
        public T Resolve(Document document) => document == null ? null : document.Find(id) as T;
        public override string ToString() => id;
        public override bool Equals(object o) => o is Moniker<T> m && m.id == id;
        public override int GetHashCode() => id == null ? 0 : id.GetHashCode();
        public static bool operator ==(Moniker<T> a, Moniker<T> b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(Moniker<T> a, Moniker<T> b) => !(a == b);
    }

    public abstract class DocObject : IDocObject
    {
        static long s_nextId;
        internal string id;
        internal UpdateState updateState;
        bool isDeleted;
        string name;
        readonly Dictionary<object, System.Drawing.Color?> colors = new Dictionary<object, System.Drawing.Color?>();

        protected DocObject(Document document, IDocObject parent)
        {
            id = "#" + (++s_nextId);
            Document = document;
            Parent = parent;
            document?.Register(this);
            Touch();
        }

        public Document Document { get; }
        public IDocObject Parent { get; internal set; }
        public DocObject Master => this;
        public Moniker<IDocObject> Moniker => new Moniker<IDocObject>(id);
        public virtual bool IsDeleted => isDeleted || (Parent != null && Parent.IsDeleted);
        public UpdateState UpdateState => updateState;
        public virtual string Name
        {
            get => name;
            set { name = value; Touch(); }
        }
        public Layer Layer { get; set; } = Layer.Default;

        internal void Touch()
        {
            updateState = new UpdateState(Document == null ? 0 : Document.NextUpdate());
            if (Parent is DocObject parent && parent != this)
                parent.Touch();
        }

        public T GetAncestor<T>() where T : class, IDocObject
        {
            for (IDocObject p = Parent; p != null; p = p.Parent)
                if (p is T t)
                    return t;
            return null;
        }

        internal virtual IEnumerable<IDocObject> Children => Enumerable.Empty<IDocObject>();
        public IEnumerable<T> GetChildren<T>() where T : class, IDocObject => Children.OfType<T>();
        public IEnumerable<T> GetDescendants<T>() where T : class, IDocObject
        {
            foreach (IDocObject child in Children)
            {
                if (child is T t)
                    yield return t;
                foreach (T d in ((DocObject)child).GetDescendants<T>())
                    yield return d;
            }
        }

        /// <summary>
        /// The context argument is ignored, so one flag serves every appearance context, whereas
        /// the host can show an object in one window or occurrence and hide it in another.
        /// </summary>
        public bool IsVisible(IAppearanceContext context) => !IsDeleted && Visible;
        internal bool Visible { get; set; } = true;
        /// <summary>
        /// The context is ignored here too, and null is stored as visible.
        /// </summary>
        public void SetVisibility(IAppearanceContext context, bool? visible)
        {
            Visible = visible ?? true;
            Touch();
        }
        public System.Drawing.Color? GetColor(IAppearanceContext context) => colors.TryGetValue(context ?? (object)this, out var c) ? c : null;
        public void SetColor(IAppearanceContext context, System.Drawing.Color? color)
        {
            colors[context ?? (object)this] = color;
            Touch();
        }
        public void KeepAlive(bool keepAlive) { }

        public virtual void Delete()
        {
            isDeleted = true;
            Document?.Changed();
        }

        public override string ToString() => GetType().Name + " " + (Name ?? id);

        /// <summary>Makes this object, just made in another document, the original's copy: its id there (so that monikers
        /// resolve as before), name, visibility, own colour and layer.</summary>
        internal void CopyOf(DocObject original)
        {
            Document.Reregister(this, original.id);
            name = original.name;
            Visible = original.Visible;
            Layer = original.Layer;
            if (original.colors.TryGetValue(original, out System.Drawing.Color? color))
                colors[this] = color;
        }
    }

    public class Document
    {
        static readonly List<Document> s_documents = new List<Document>();
        readonly Dictionary<string, DocObject> objects = new Dictionary<string, DocObject>();
        long update;

        static readonly Dictionary<string, Document> s_saved = new Dictionary<string, Document>();

        internal Document(string path)
        {
            Path = path;
            MainPart = new Part(this, System.IO.Path.GetFileNameWithoutExtension(path ?? "Document"));
            s_documents.Add(this);
        }

        internal static Document Create(string path) => new Document(path);
        internal static IList<Document> AllDocuments => s_documents;

        public Part MainPart { get; }
        public string Path { get; internal set; }
        public bool IsComplete => true;
        public bool IsLocked { get; set; }
        public bool IsRemoved { get; internal set; }
        public bool MainPartDisplaysFileName => false;
        public Units Units { get; } = new Units();
        public IDictionary<string, CustomProperty> CustomProperties { get; } = new Dictionary<string, CustomProperty>();
        public DocumentMaterialDictionary Materials { get; } = new DocumentMaterialDictionary();
        /// <summary>The documents whose main parts this document's components hold (an inserted document).</summary>
        public ICollection<Document> GetReferencedDocuments(bool recursive) =>
            (recursive ? MainPart.GetDescendants<Component>() : MainPart.Components).Select(c => c.Template.Document).Where(d => d != this).Distinct().ToList();

        public static event EventHandler<SubjectEventArgs<Document>> DocumentClosed;
        public static event EventHandler<SubjectEventArgs<Document>> DocumentCompleted;
        public static event EventHandler<SaveDocumentEventArgs> DocumentSaving;
        public static event EventHandler<SaveDocumentEventArgs> DocumentSaved;

        internal void Register(DocObject o) => objects[o.id] = o;
        internal void Reregister(DocObject o, string id)
        {
            objects.Remove(o.id);
            o.id = id;
            Register(o);
        }
        internal DocObject Find(string id) => id != null && objects.TryGetValue(id, out DocObject o) && !o.IsDeleted ? o : null;
        internal long NextUpdate() => ++update;
        internal void Changed() => ++update;

        internal void RaiseCompleted() => DocumentCompleted?.Invoke(null, new SubjectEventArgs<Document>(this));
        internal void RaiseClosed()
        {
            IsRemoved = true;
            s_documents.Remove(this);
            DocumentClosed?.Invoke(null, new SubjectEventArgs<Document>(this));
        }
        internal void Save(string path)
        {
            DocumentSaving?.Invoke(null, new SaveDocumentEventArgs(this, path));
            Path = path;
            s_saved[path] = Copy();
            DocumentSaved?.Invoke(null, new SaveDocumentEventArgs(this, path));
        }

        /// <summary>The document as it was last saved at the path in this run (not open), or null.</summary>
        internal static Document Saved(string path) => s_saved.TryGetValue(path, out Document saved) ? saved : null;

        /// <summary>A new document, not open, holding copies of this one's objects under the same ids, with their stored
        /// values (where a value is one of this document's objects, its copy) and update states.</summary>
        internal Document Copy()
        {
            var copy = new Document(Path);
            s_documents.Remove(copy);
            CopyInto(copy);
            return copy;
        }

        /// <summary>This document's states before its last write blocks, for the host's Undo, and after those undone, for its Redo.</summary>
        readonly Stack<Document> undoStates = new Stack<Document>(), redoStates = new Stack<Document>();

        /// <summary>Before a write block: the state to go back to; what was undone can no longer be redone.</summary>
        internal void BeginWriteBlock()
        {
            undoStates.Push(Copy());
            redoStates.Clear();
        }

        /// <summary>The host's Undo (Redo): the document goes back to its state before its last write block (forward to its
        /// state after the last one undone), its objects copies under the same ids; false when there is none.</summary>
        internal bool Roll(bool undo)
        {
            Stack<Document> from = undo ? undoStates : redoStates;
            if (from.Count == 0)
                return false;
            (undo ? redoStates : undoStates).Push(Copy());
            long now = update;
            foreach (DocObject o in MainPart.Children.ToList())
                o.Delete();
            MainPart.textAttributes.Clear();
            CustomProperties.Clear();
            from.Pop().CopyInto(this);
            update = now;
            Changed();
            return true;
        }

        /// <summary>Copies of this document's objects into the other one's main part, under the same ids.</summary>
        void CopyInto(Document copy)
        {
            var copies = new Dictionary<DocObject, DocObject>();
            CopyPart(MainPart, copy.MainPart, copies);
            foreach (KeyValuePair<DocObject, DocObject> pair in copies)
            {
                if (pair.Key is CustomObject custom)
                    foreach (KeyValuePair<string, object> value in custom.Values)
                        ((CustomObject)pair.Value).Values[value.Key] = CopyValue(value.Value, copies);
                pair.Value.updateState = pair.Key.updateState;
            }
            copy.update = update;
            foreach (DocumentMaterial material in Materials.Values)
                DocumentMaterial.Copy(copy, material);
            foreach (KeyValuePair<string, CustomProperty> property in CustomProperties)
                copy.CustomProperties[property.Key] = new CustomProperty(copy.CustomProperties, property.Key, property.Value.Value);
        }

        static void CopyPart(Part from, Part to, IDictionary<DocObject, DocObject> copies)
        {
            Copied(from, to, copies);
            to.Material = from.Material == null ? null : DocumentMaterial.Copy(to.Document, from.Material);
            foreach (string name in from.textAttributes.Keys)
                to.textAttributes[name] = from.textAttributes[name];
            foreach (Component component in from.Components)
            {
                // An inserted document's main part stays that document's: the copy refers to it.
                Part template = component.Template.Document == from.Document ? new Part(to.Document, component.Template.Name) : component.Template;
                if (template != component.Template)
                    CopyPart(component.Template, template, copies);
                Copied(component, new Component(to, template) { Placement = component.Placement }, copies);
            }
            foreach (DesignBody body in from.Bodies)
            {
                var copy = new DesignBody(to, body.Name, body.Shape.Copy()) { SurfaceMaterial = body.SurfaceMaterial };
                copy.Material = body.Material == null ? null : DocumentMaterial.Copy(to.Document, body.Material);
                Copied(body, copy, copies);
                foreach (var face in body.Faces.Zip(copy.Faces, Tuple.Create))
                    Copied(face.Item1, face.Item2, copies);
                foreach (var edge in body.Edges.Zip(copy.Edges, Tuple.Create))
                    Copied(edge.Item1, edge.Item2, copies);
            }
            foreach (DesignCurve curve in from.Curves)
                Copied(curve, new DesignCurve(to, curve.Shape), copies);
            foreach (DesignMesh mesh in from.Meshes)
            {
                var copy = new DesignMesh(to, mesh.Name, mesh.Shape);
                copy.Material = mesh.Material == null ? null : DocumentMaterial.Copy(to.Document, mesh.Material);
                Copied(mesh, copy, copies);
            }
            foreach (CustomObject custom in from.CustomObjects)
                Copied(custom, new CustomObject(to, custom.Type) { Rendering = custom.Rendering, DisplayImage = custom.DisplayImage }, copies);
        }

        static void Copied(DocObject from, DocObject to, IDictionary<DocObject, DocObject> copies)
        {
            to.CopyOf(from);
            copies[from] = to;
        }

        /// <summary>A stored value for the copy: one of the document's objects, or a list of them, becomes its copy.</summary>
        static object CopyValue(object value, IDictionary<DocObject, DocObject> copies)
        {
            if (value is DocObject o)
                return copies.TryGetValue(o, out DocObject copy) ? copy : o;
            Type type = value?.GetType();
            if (value is System.Collections.IList list && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var copied = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (object item in list)
                    copied.Add(CopyValue(item, copies));
                return copied;
            }
            return value;
        }

        public override string ToString() => "Document " + Path;
    }

    public class CustomProperty
    {
        readonly IDictionary<string, CustomProperty> owner;
        readonly string key;
        internal CustomProperty(IDictionary<string, CustomProperty> owner, string key, object value) { this.owner = owner; this.key = key; Value = value; }
        public object Value { get; set; }
        public void Delete() => owner.Remove(key);
    }

    public class SaveDocumentEventArgs : EventArgs
    {
        internal SaveDocumentEventArgs(Document document, string path) { Document = document; Path = path; }
        public Document Document { get; }
        public string Path { get; }
    }

    public interface IPart : IDocObject
    {
        new Part Master { get; }
        ICollection<IComponent> Components { get; }
        ICollection<IDesignBody> Bodies { get; }
        ICollection<IDesignCurve> Curves { get; }
        ICollection<IDesignMesh> Meshes { get; }
        ICollection<ICustomObject> CustomObjects { get; }
        IEnumerable<IMatingCondition> MatingConditions { get; }
    }

    public interface IMatingCondition : IDocObject
    {
        bool IsEnabled { get; set; }
    }

    public class Part : DocObject, IPart, ICustomObjectParentMaster
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<DesignBody> bodies = new List<DesignBody>();
        internal readonly List<DesignCurve> curves = new List<DesignCurve>();
        internal readonly List<DesignMesh> meshes = new List<DesignMesh>();
        internal readonly List<CustomObject> customObjects = new List<CustomObject>();
        internal readonly Dictionary<string, string> textAttributes = new Dictionary<string, string>();

        internal Part(Document document, string name) : base(document, null)
        {
            Name = name;
        }

        internal static Part Create(Document document, string name) => new Part(document, name);

        Part IPart.Master => this;
        public string DisplayName => Name;
        public DocumentMaterial Material { get; set; }
        public ICollection<Component> Components => components.Where(c => !c.IsDeleted).ToList();
        public ICollection<DesignBody> Bodies => bodies.Where(c => !c.IsDeleted).ToList();
        public ICollection<DesignCurve> Curves => curves.Where(c => !c.IsDeleted).ToList();
        public ICollection<DesignMesh> Meshes => meshes.Where(c => !c.IsDeleted).ToList();
        public IEnumerable<CustomObject> CustomObjects => customObjects.Where(c => !c.IsDeleted).ToList();
        ICollection<IComponent> IPart.Components => new ComponentList(Components);
        ICollection<IDesignBody> IPart.Bodies => Bodies.Cast<IDesignBody>().ToList();
        ICollection<IDesignCurve> IPart.Curves => Curves.Cast<IDesignCurve>().ToList();
        ICollection<IDesignMesh> IPart.Meshes => Meshes.Cast<IDesignMesh>().ToList();
        ICollection<ICustomObject> IPart.CustomObjects => CustomObjects.Cast<ICustomObject>().ToList();
        /// <summary>
        /// Always empty, because no mating condition can be made in these parts; a host part lists
        /// the conditions it holds.
        /// </summary>
        public IEnumerable<IMatingCondition> MatingConditions => Enumerable.Empty<IMatingCondition>();

        internal override IEnumerable<IDocObject> Children =>
            Components.Cast<IDocObject>().Concat(Bodies).Concat(Curves).Concat(Meshes).Concat(CustomObjects);

        /// <summary>The components as the host lists them, which callers also read as a collection of document objects.</summary>
        class ComponentList : List<IComponent>, ICollection<IDocObject>
        {
            internal ComponentList(IEnumerable<IComponent> components) : base(components) { }
            bool ICollection<IDocObject>.IsReadOnly => false;
            void ICollection<IDocObject>.Add(IDocObject item) => Add((IComponent)item);
            bool ICollection<IDocObject>.Remove(IDocObject item) => item is IComponent c && Remove(c);
            bool ICollection<IDocObject>.Contains(IDocObject item) => item is IComponent c && Contains(c);
            void ICollection<IDocObject>.CopyTo(IDocObject[] array, int index) => ToArray().CopyTo(array, index);
            IEnumerator<IDocObject> IEnumerable<IDocObject>.GetEnumerator() => ((IEnumerable<IDocObject>)ToArray()).GetEnumerator();
        }

        public bool TryGetTextAttribute(string name, out string value) => textAttributes.TryGetValue(name, out value);
        public void SetTextAttribute(string name, string value) { textAttributes[name] = value; Touch(); }
        public void RemoveTextAttribute(string name) { textAttributes.Remove(name); Touch(); }
    }

    public interface IComponent : IDocObject
    {
        new Component Master { get; }
        IPart Content { get; }
        IComponent Original { get; }
        new IPart Parent { get; }
        Matrix GetCompositePlacementMatrix();
    }

    public class Component : DocObject, IComponent
    {
        Matrix placement = Matrix.Identity;

        internal Component(Part parent, Part template) : base(parent.Document, parent)
        {
            Template = template;
            if (template.Parent == null || template.Parent.IsDeleted)
                template.Parent = this;
            Name = template.Name;
            parent.components.Add(this);
        }

        /// <summary>Adds a component to the parent part, with the template part as its content.</summary>
        internal static Component Create(Part parent, Part template) => new Component(parent, template);

        Component IComponent.Master => this;
        public Part Template { get; }
        public IPart Content => Template;
        public IComponent Original => null;
        IPart IComponent.Parent => (IPart)Parent;
        public Matrix Placement
        {
            get => placement;
            set { placement = value; Touch(); }
        }
        public Matrix GetCompositePlacementMatrix()
        {
            Matrix m = Placement;
            for (IComponent c = GetAncestor<IComponent>(); c != null; c = c.GetAncestor<IComponent>())
                m = c.Master.Placement * m;
            return m;
        }
        internal override IEnumerable<IDocObject> Children => new IDocObject[] { Template };
    }

    public interface IDesignBody : IDocObject
    {
        new DesignBody Master { get; }
        Body Shape { get; }
        new IPart Parent { get; }
        IDesignBody Original { get; }
        ICollection<IDesignFace> Faces { get; }
        ICollection<IDesignEdge> Edges { get; }
        MassProperties MassProperties { get; }
        bool IsVisible(IAppearanceContext context);
        void KeepAlive(bool keepAlive);
    }

    public class DesignBody : DocObject, IDesignBody
    {
        readonly List<DesignFace> faces;
        readonly List<DesignEdge> edges;

        internal DesignBody(Part parent, string name, Body body) : base(parent.Document, parent)
        {
            Name = name;
            Shape = body;
            faces = body.Faces.Select(f => new DesignFace(this, f)).ToList();
            edges = body.Edges.Select(e => new DesignEdge(this, e)).ToList();
            parent.bodies.Add(this);
        }

        /// <summary>Adds a design body with the given shape to the part.</summary>
        internal static DesignBody Create(Part parent, string name, Body body) => new DesignBody(parent, name, body);

        DesignBody IDesignBody.Master => this;
        public Body Shape { get; }
        IPart IDesignBody.Parent => (IPart)Parent;
        public IDesignBody Original => null;
        public DocumentMaterial Material { get; set; }
        public Display.SurfaceMaterial SurfaceMaterial { get; set; }
        public ICollection<DesignFace> Faces => faces.ToList();
        public ICollection<DesignEdge> Edges => edges.ToList();
        ICollection<IDesignFace> IDesignBody.Faces => faces.Cast<IDesignFace>().ToList();
        ICollection<IDesignEdge> IDesignBody.Edges => edges.Cast<IDesignEdge>().ToList();
        /// <summary>As the add-in reads a body found through its component: placed in the assembly by the components above it.</summary>
        public MassProperties MassProperties
        {
            get
            {
                MassProperties own = Shape.MassProperties;
                Matrix placement = GetAncestor<IComponent>()?.GetCompositePlacementMatrix() ?? Matrix.Identity;
                return new MassProperties(own.Mass, placement * own.Center, placement * own.PrincipleAxes, own.PrincipleMoments);
            }
        }
        internal override IEnumerable<IDocObject> Children => faces.Cast<IDocObject>().Concat(edges);
        public IDictionary<Face, FaceTessellation> GetTessellation(ICollection<Face> faces) => Shape.GetTessellation(faces, new TessellationOptions());
    }

    public interface IDesignFace : IDocObject
    {
        new DesignFace Master { get; }
        new IDesignBody Parent { get; }
        Face Shape { get; }
        IDesignFace Original { get; }
        ICollection<IDesignFace> AdjacentFaces { get; }
        ICollection<IDesignEdge> Edges { get; }
    }

    public class DesignFace : DocObject, IDesignFace
    {
        internal DesignFace(DesignBody body, Face face) : base(body.Document, body) { Shape = face; }
        DesignFace IDesignFace.Master => this;
        IDesignBody IDesignFace.Parent => (IDesignBody)Parent;
        public Face Shape { get; }
        public IDesignFace Original => null;
        DesignBody Body => (DesignBody)Parent;
        public ICollection<IDesignFace> AdjacentFaces => Shape.AdjacentFaces.Select(f => Body.Faces.First(d => d.Shape == f)).Cast<IDesignFace>().ToList();
        public ICollection<IDesignEdge> Edges => Shape.Edges.Select(e => Body.Edges.First(d => d.Shape == e)).Cast<IDesignEdge>().ToList();
    }

    public interface IDesignEdge : IDocObject, IHasTrimmedCurve
    {
        new DesignEdge Master { get; }
        new IDesignBody Parent { get; }
        Edge Shape { get; }
        IDesignEdge Original { get; }
        ICollection<IDesignFace> Faces { get; }
    }

    public class DesignEdge : DocObject, IDesignEdge
    {
        internal DesignEdge(DesignBody body, Edge edge) : base(body.Document, body) { Shape = edge; }
        DesignEdge IDesignEdge.Master => this;
        IDesignBody IDesignEdge.Parent => (IDesignBody)Parent;
        public Edge Shape { get; }
        ITrimmedCurve IHasTrimmedCurve.Shape => Shape;
        Curve IHasTrimmedCurve.Geometry => Shape.Geometry;
        public IDesignEdge Original => null;
        DesignBody Body => (DesignBody)Parent;
        public ICollection<IDesignFace> Faces => Shape.Faces.Select(f => Body.Faces.First(d => d.Shape == f)).Cast<IDesignFace>().ToList();
    }

    public interface IDesignCurve : IDocObject, IHasTrimmedCurve
    {
        new DesignCurve Master { get; }
        void Delete();
    }

    public class DesignCurve : DocObject, IDesignCurve
    {
        internal DesignCurve(Part parent, ITrimmedCurve shape) : base(parent.Document, parent)
        {
            Shape = shape;
            parent.curves.Add(this);
        }
        public static DesignCurve Create(Part parent, ITrimmedCurve shape) => new DesignCurve(parent, shape);
        DesignCurve IDesignCurve.Master => this;
        public ITrimmedCurve Shape { get; }
        Curve IHasTrimmedCurve.Geometry => Shape.Geometry;
    }

    public interface IDesignMesh : IDocObject
    {
        new DesignMesh Master { get; }
        Mesh Shape { get; }
        new IPart Parent { get; }
        bool IsVisible(IAppearanceContext context);
        void KeepAlive(bool keepAlive);
    }

    public class DesignMesh : DocObject, IDesignMesh
    {
        internal DesignMesh(Part parent, string name, Mesh mesh) : base(parent.Document, parent)
        {
            Name = name;
            Shape = mesh;
            parent.meshes.Add(this);
        }
        DesignMesh IDesignMesh.Master => this;
        public Mesh Shape { get; }
        IPart IDesignMesh.Parent => (IPart)Parent;
        public DocumentMaterial Material { get; set; }
    }

    public interface IDesignMeshItem : IDocObject
    {
    }

    public interface IDesignMeshTopology : IDesignMeshItem
    {
        Topology Topology { get; }
    }

    public interface IDesignAxis : IDocObject
    {
        CurveSegment<Line> Shape { get; }
    }

    public class Layer
    {
        internal static readonly Layer Default = new Layer { Name = "Layer0" };
        public string Name { get; private set; }
        /// <summary>
        /// Always gray, whatever the context or layer; a host layer carries its own colour.
        /// </summary>
        public System.Drawing.Color GetColor(IAppearanceContext context) => System.Drawing.Color.Gray;
    }
}
