// Stand-in for the CAD host API (SpaceClaim.Api.V14): custom objects that an add-in keeps in a
// document, and CustomWrapper<T>, which stores a wrapper's fields in its custom object on Commit and
// gives them back to the object's one wrapper in GetWrapper when they changed since it was filled or
// committed (fields marked [NonSerialized] are not kept).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;

namespace SpaceClaim.Api.V14
{
    [Flags]
    public enum Transformations
    {
        None = 0,
        Translate = 1,
        Rotate = 2,
        Scale = 4,
        All = Translate | Rotate | Scale
    }

    public interface ICustomObject : IDocObject
    {
        new CustomObject Master { get; }
        string Type { get; }
        string Name { get; set; }
        UpdateState UpdateState { get; }
        bool IsVisible(IAppearanceContext context);
        void SetVisibility(IAppearanceContext context, bool? visible);
        void Delete();
    }

    public class CustomObject : DocObject, ICustomObject
    {
        internal CustomObject(Part parent, string type) : base(parent.Document, parent)
        {
            Type = type;
            parent.customObjects.Add(this);
        }

        public new CustomObject Master => this;
        public string Type { get; }
        public ICustomObject GetOccurrence(IComponent component) => this;

        /// <summary>The stored fields of the wrapper, by field name, as last committed.</summary>
        internal IDictionary<string, object> Values { get; } = new SortedDictionary<string, object>();
        internal Graphic Rendering { get; set; }
        internal DisplayImage DisplayImage { get; set; }
        internal CustomWrapper Wrapper { get; set; }
    }

    public abstract class CustomWrapper : IDeletable
    {
        public abstract CustomObject Subject { get; }
        public void Delete() => Subject.Delete();
        public bool IsDeleted => Subject == null || Subject.IsDeleted;

        public virtual void Transform(Matrix trans, bool final) { }

        public virtual bool TryGetTransformFrame(out Frame frame, out Transformations transformations)
        {
            frame = Frame.World;
            transformations = Transformations.None;
            return false;
        }

        /// <summary>Wrappers of the same custom object are equal, however often GetWrapper made one.</summary>
        public override bool Equals(object obj) => obj is CustomWrapper other && other.GetType() == GetType() && Equals(other.Subject, Subject);
        public override int GetHashCode() => Subject?.GetHashCode() ?? 0;
    }

    public abstract class CustomWrapper<T> : CustomWrapper where T : CustomWrapper<T>
    {
        [NonSerialized]
        CustomObject subject;
        [NonSerialized]
        IDictionary<string, object> filledFrom;

        protected CustomWrapper(CustomObject subject)
        {
            this.subject = subject;
        }

        protected CustomWrapper(ICustomObjectParentMaster parent)
        {
            subject = new CustomObject((Part)parent, Type);
            subject.Wrapper = this;
        }

        public static string Type => typeof(T).FullName;
        public override CustomObject Subject => subject;

        /// <summary>What the host draws for the object: display only, so setting it leaves the update state as it is.</summary>
        public Graphic Rendering
        {
            get => subject.Rendering;
            set => subject.Rendering = value;
        }

        public DisplayImage DisplayImage
        {
            get => subject.DisplayImage;
            set => subject.DisplayImage = value;
        }

        protected virtual bool IsAlive => true;

        protected void Initialize() => Commit();

        public void Commit()
        {
            subject.Values.Clear();
            foreach (FieldInfo field in StoredFields(GetType()))
                subject.Values[field.Name] = Copy(field.GetValue(this));
            subject.Wrapper = this;
            filledFrom = new SortedDictionary<string, object>(subject.Values);
            subject.Touch();
        }

        /// <summary>The custom object's one wrapper (made on first use), filled from its stored data when that changed
        /// since the wrapper was filled or committed: a wrapper being changed keeps its fields until it commits.</summary>
        public static T GetWrapper(CustomObject subject)
        {
            if (subject == null || subject.Type != Type)
                return null;
            var wrapper = subject.Wrapper as T;
            if (wrapper == null)
            {
                ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(CustomObject) }, null);
                wrapper = ctor != null ? (T)ctor.Invoke(new object[] { subject }) : (T)FormatterServices.GetUninitializedObject(typeof(T));
                ((CustomWrapper<T>)wrapper).subject = subject;
                subject.Wrapper = wrapper;
            }
            var filled = (CustomWrapper<T>)wrapper;
            if (filled.filledFrom != null && filled.filledFrom.SequenceEqual(subject.Values))
                return wrapper;
            foreach (FieldInfo field in StoredFields(typeof(T)))
                if (subject.Values.TryGetValue(field.Name, out object value))
                    field.SetValue(wrapper, Copy(value));
            filled.filledFrom = new SortedDictionary<string, object>(subject.Values);
            return wrapper;
        }

        static IEnumerable<FieldInfo> StoredFields(Type type)
        {
            for (Type t = type; t != null && t != typeof(CustomWrapper<T>); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!field.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(field.FieldType))
                        yield return field;
        }

        static object Copy(object value)
        {
            if (value is Array array)
                return array.Clone();
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                return Activator.CreateInstance(value.GetType(), list);
            if (value is IDictionary dict && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(Dictionary<,>))
                return Activator.CreateInstance(value.GetType(), dict);
            return value;
        }
    }
}
