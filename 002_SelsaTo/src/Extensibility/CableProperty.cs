/*
 * Cable settings are exposed as property-grid entries. Each class derives from a PropertyUtils
 * base, gives its group and label through resource delegates, and overrides getters and setters
 * that read or write a CableWrapper. Numeric entries also supply an interval and a unit. The bulk
 * entries take a CableDirection, so one class serves every direction. The material name entry
 * rebuilds its dropdown list whenever its value is read. The density entry relies on a material
 * map that its condition check refills, and its getter and setter index that same map.
 */
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.Extensibility
{
    public class CableRadiusProperty : PropertyUtils.DoubleSimpleProperty<CableWrapper>
    {
        /// <summary>
        /// Group and label are passed as delegates, so the text is read from resources when they
        /// are called rather than fixed when the object is built.
        /// </summary>
        public CableRadiusProperty() : base(() => Properties.Resources.CableToolOptionsGroupText, () => Properties.Resources.CableToolOptionsRadiusLabelText) { }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.RadiusInterval;
        }
    
        protected override INumericPresentation GetDoubleUnit(CableWrapper wrapper, Units units)
        {
            return UnitHelper.Length;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            return wrapper.Radius;
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            wrapper.Radius = value;
            // The setter always reports success; the only limit on the value is the radius
            // interval returned above.
            return true;
        }
    }

    /// <summary>
    /// Only a getter is overridden, so the maximum segment length is shown in length units but
    /// cannot be edited through this entry.
    /// </summary>
    public class CableMaxSegmentLengthProperty : PropertyUtils.DoubleReadOnlyProperty<CableWrapper>
    {
        public CableMaxSegmentLengthProperty() : base(() => Properties.Resources.CableToolOptionsGroupText, () => Properties.Resources.CableToolOptionsMaxSegmentLengthText) { }

        protected override INumericPresentation GetDoubleUnit(CableWrapper wrapper, Units units)
        {
            return UnitHelper.Length;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            return wrapper.MaxSegmentLength;
        }
    }

    public class CableMaterialNameProperty : PropertyUtils.DynamicsSimpleProperty<CableWrapper>
    {
        /// <summary>
        /// Holds the dropdown choices. It stays null until GetDynamicsValue has run once, and until
        /// then AllowableValues returns null.
        /// </summary>
        private ICollection<string> m_materials;
        /// <summary>
        /// This fixed dash string is placed between document and library names in the list, and
        /// SetDynamicsValue refuses it as a value.
        /// </summary>
        private static string SEPARATOR = "-------------------";

        public CableMaterialNameProperty()
            : base(() => Properties.Resources.CableMaterialText, () => Properties.Resources.CableMaterialNameText) { }

        protected override string GetDynamicsValue(CableWrapper wrapper, DynamicsObjects dos)
        {
            // Update our list of materials. What to show as existing materials for this list.      
            IDictionary<string, DocumentMaterial> materialsMap = new Dictionary<string, DocumentMaterial>();
            // Fills the map with the materials of the document's main part, keyed by name.
            StructureUtils.LoadMaterials(wrapper.Subject.Document.MainPart, materialsMap);

            // The list is rebuilt from scratch on each read, so materials removed from the
            // document drop out. Document names come first, then the separator, then library
            // names. Duplicates are not filtered: if "Steel" is in both the document and the
            // library, it appears twice, once on each side of the separator.
            m_materials = new List<string>();
            foreach (string docMaterialName in materialsMap.Keys)
            {
                m_materials.Add(docMaterialName);
            }

            // Add all the library materials after a cheesy separator
            m_materials.Add(SEPARATOR);

            foreach (string libraryMaterialName in LibraryMaterial.Library.Keys)
            {
                m_materials.Add(libraryMaterialName);
            }

            // Refreshing the choices is a side effect of reading the value, so AllowableValues
            // reflects the most recent read.
            return wrapper.MaterialName;
        }

        protected override bool SetDynamicsValue(CableWrapper wrapper, string value, DynamicsObjects dos)
        {
            // Hack for separator for now
            if (value == SEPARATOR)
            {
                // Picking the separator entry is rejected, and the wrapper is left unchanged.
                return false;
            }

            // If value is a library material, call copy to create a DocumentMaterial in our part, if needed.
            IDictionary<string, DocumentMaterial> materialsMap = new Dictionary<string, DocumentMaterial>();          
            StructureUtils.LoadMaterials(wrapper.Subject.Document.MainPart, materialsMap);

            DocumentMaterial newMaterial = null;
            // Document materials take precedence: a name already in the document skips the library
            // lookup and leaves newMaterial null.
            if (!materialsMap.ContainsKey(value))
            {
                // Name is not in our doc, look for library material
                if (LibraryMaterial.Library.ContainsKey(value))
                {
                    // A library-only name is copied into the wrapper's document, so afterwards the
                    // material exists there as a DocumentMaterial.
                    newMaterial = DocumentMaterial.Copy(wrapper.Subject.Document, LibraryMaterial.Library[value]);
                }
                else
                {
                    // Not a doc material, not a library material, then this is an error
                    return false;
                }
            }

            // The name is always stored. Material receives a value only when a library material
            // was just copied, and stays null when the name already existed in the document.
            wrapper.MaterialName = value;
            wrapper.Material = newMaterial;
            return true;
        }

        public override ICollection<string> AllowableValues
        {
            get
            {
                return m_materials;
            }
        }
    }

    public class CableMaterialDensityProperty : PropertyUtils.DoubleSimpleProperty<CableWrapper>
    {
        /// <summary>
        /// The map is shared by the condition check, getter and setter. It is cleared and refilled
        /// on each condition check.
        /// </summary>
        private IDictionary<string, DocumentMaterial> m_materials = new Dictionary<string, DocumentMaterial>();

        public CableMaterialDensityProperty()
            : base(() => Properties.Resources.CableMaterialText, () => Properties.Resources.CableDensityText) { }

        protected override bool GetDoubleConditionValue(CableWrapper wrapper, DynamicsObjects dos)
        {
            // For the default material name the condition is false and no material lookup is done.
            if (wrapper.MaterialName == Properties.Resources.DefaultMaterialName)
            {
                return false;
            }

            m_materials.Clear();
            StructureUtils.LoadMaterials(wrapper.Subject.Document.MainPart, m_materials);

            // This is true only when the current name is a document material. A library name that
            // has not yet been copied in gives false.
            return m_materials.ContainsKey(wrapper.MaterialName);
        }

        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.DensityInterval;
        }

        protected override INumericPresentation GetDoubleUnit(CableWrapper wrapper, Units units)
        {
            return UnitHelper.Density;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            // The indexer throws if the name is not in the map, so this depends on a prior
            // condition check that returned true for the same wrapper.
            return m_materials[wrapper.MaterialName].Density;
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            // The new density is written onto the DocumentMaterial object held in the map, not
            // onto the wrapper.
            m_materials[wrapper.MaterialName].Density = value;
            return true;
        }
    }

    /// <summary>
    /// Abstract base for values that differ per cable direction. Subclasses provide the interval,
    /// getter and setter, and use m_cableDirection to choose the direction.
    /// </summary>
    public abstract class CableBulkProperty : PropertyUtils.DoubleSimpleProperty<CableWrapper>
    {
        protected CableDirection m_cableDirection;

        /// <summary>
        /// The group text is built from the translated direction, a space and the group resource.
        /// Each direction therefore gets its own group, shown as "&lt;direction&gt; &lt;group
        /// text&gt;".
        /// </summary>
        protected CableBulkProperty(CableDirection cableDirection, System.Func<string> name)
            : base(() => cableDirection.ToTranslatedString() + " " + Properties.Resources.CableBulkPropertiesGroupText, name)
        {
            m_cableDirection = cableDirection;
        }

        protected override INumericPresentation GetDoubleUnit(CableWrapper wrapper, Units units)
        {
            // A null unit means the bulk values carry no unit presentation here; Young's modulus
            // overrides this to use a pressure unit.
            return null;
        }

    }
    
    public class CableBulkPropertyBreakPoint : CableBulkProperty
    {
        public CableBulkPropertyBreakPoint(CableDirection cableDirection) 
            :base(cableDirection, () => Properties.Resources.CableBulkPropertiesBreakPointText) { }
        protected override PhysicsUtils.Interval GetInterval()
        {
 	        return PhysicsUtils.BreakPointInterval;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            // Each bulk getter and setter forwards to the wrapper's matching per-direction method,
            // passing the direction fixed in the constructor.
            return wrapper.GetBreakPoint(m_cableDirection);
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            wrapper.SetBreakPoint(value, m_cableDirection);
            return true;
        }
    }

    public class CableBulkPropertyPoissonsRatio : CableBulkProperty
    {
        public CableBulkPropertyPoissonsRatio(CableDirection cableDirection) 
            :base(cableDirection, () => Properties.Resources.CableBulkPropertiesPoissonsRatioText) { }
        
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.PoissonsRatioInterval;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            return wrapper.GetPoissonsRatio(m_cableDirection);
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            wrapper.SetPoissonsRatio(value, m_cableDirection);
            return true;
        }
    }

    public class CableBulkPropertyYieldPoint : CableBulkProperty
    {
        public CableBulkPropertyYieldPoint(CableDirection cableDirection) 
            :base(cableDirection, () => Properties.Resources.CableBulkPropertiesYieldPointText) { }
        
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.YieldPointInterval;
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            return wrapper.GetYieldPoint(m_cableDirection);
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            wrapper.SetYieldPoint(value, m_cableDirection);
            return true;
        }
    }

    public class CableBulkPropertyYoungsModulus : CableBulkProperty
    {
        public CableBulkPropertyYoungsModulus(CableDirection cableDirection) 
            :base(cableDirection, () => Properties.Resources.CableBulkPropertiesYoungsModulusText) { }
        
        protected override PhysicsUtils.Interval GetInterval()
        {
            return PhysicsUtils.YoungsModulusInterval;
        }

        protected override INumericPresentation GetDoubleUnit(CableWrapper wrapper, Units units)
        {
            // This is the only bulk value with a unit. A new pressure presentation is built on
            // each call from the units passed in.
            return new PressureMeasurementUnit(units);
        }

        protected override double GetDoubleValue(CableWrapper wrapper)
        {
            return wrapper.GetYoungsModulus(m_cableDirection);
        }

        protected override bool SetDoubleValue(CableWrapper wrapper, double value)
        {
            wrapper.SetYoungsModulus(value, m_cableDirection);
            return true;
        }
    }

}
