/*
 * Provides the generic base classes that turn values on simulation wrappers into strings for the
 * SpaceClaim property panel and parse edited strings back. DynamicsSimpleProperty finds the
 * wrapper for the selected document object and loads the document's dynamics objects. It then
 * hands the wrapper to an abstract typed getter or setter. The Boolean, Double and Int layers
 * format and parse one value type and leave the actual read and write to subclasses. Read-only and
 * advanced variants follow the same lookup with fewer checks, matrix variants add text formats for
 * 4x4 and 3x3 matrices, and each display rebuilds its labels when the culture changes.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;

using SelsaTo.Wrappers.V1;
using SelsaTo.Gui;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Globalization;

namespace SelsaTo
{
    public class PropertyUtils
    {
        /// <summary>
        /// Supplies a label function that yields an empty label.
        /// </summary>
        public static Func<string> EmptyString()
        {
            return () => "";
        }

        #region Dynamics Simple Property
        /// <summary>
        /// Base for editable single-line properties; T is the wrapper type looked up from the
        /// selected object.
        /// </summary>
        public abstract class DynamicsSimpleProperty<T> : SimplePropertyDisplay where T : DynamicsCustomWrapper<T>
        {
            #region Instance Fields

            /// <summary>
            /// Shared by all instances with the same T, because each closed generic type has its
            /// own static field. Each constructor appends one zero-width space (U+200B), so the Nth
            /// property built for a given T gets N-1 invisible characters after its name and no two
            /// of its labels are equal strings.
            /// </summary>
            private static string m_spaces = "";

            /// <summary>
            /// Label functions are kept so UpdateLanguage can rebuild Category and Name. Either may
            /// be null; the base then gets an empty string and that part is never refreshed.
            /// </summary>
            private Func<string> m_categoryFunc;
            private Func<string> m_nameFunc;
            #endregion

            public DynamicsSimpleProperty(Func<string> category,
                                          Func<string> name) :
                base(category != null ? category() : "",
                     (name != null ? name() : "") + DynamicsSimpleProperty<T>.m_spaces)
            {
                DynamicsSimpleProperty<T>.m_spaces += new string('\u200b', 1);

                m_categoryFunc = category;
                m_nameFunc = name;

                Options.CultureChanged += new EventHandler<EventArgs>(Options_CultureChanged);
            }

            protected abstract string GetDynamicsValue(T wrapper, DynamicsObjects dos);

            /// <summary>
            /// Returns null when the basic license is off or no wrapper is found. The document's
            /// dynamics objects are buffered, if they are not already, before they are loaded.
            /// </summary>
            public sealed override string GetValue
              (SpaceClaim.Api.V14.IDocObject obj)
            {
                if (!LicenseControl.IsBasicEnabled)
                    return null;

                Document doc = ((IHasDocument)obj).Document;
                if (!StructureUtils.IsDynamicsObjectsBuffered(doc))
                    StructureUtils.BufferDynamicsObjects(doc, true);
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(doc);

                // This one checks, if the wrapper exists or not
                T wrapper = DynamicsCustomWrapper<T>.TryGetWrapper((IDocObject)obj, true);

                if (wrapper != null)
                    return GetDynamicsValue(wrapper, dos);
                else
                {
                    // Design bodies and meshes may have no wrapper of their own. For the geometry
                    // wrapper type, the object is converted to a DesignBodyMesh and its geometry
                    // is looked up through the loaded dynamics objects.
                    if (typeof(T) == typeof(GeometryWrapper))
                    {
                        DesignBodyMesh mesh = (obj as IDesignBody).ToDesignBodyMesh();
                        if (mesh == null)
                            mesh = (obj as IDesignMesh).ToDesignBodyMesh();
                        if (mesh != null)
                        {
                            GeometryWrapper geometry = dos.GetGeometryFromDesignBodyMesh(mesh) as GeometryWrapper;
                            if (geometry != null)
                                return GetDynamicsValue(geometry as T, dos);
                        }
                    }

                    // No real need to cascade to sub wrappers, design bodies have unique
                    // wrappers compared to most simulation aspects, like materials
                    return null;
                }
            }

            protected abstract bool SetDynamicsValue(T wrapper, string value, DynamicsObjects dos);

            /// <summary>
            /// Rejects null input. It then signals a structural change to any simulation controller
            /// before the lock and running checks, so the signal is sent even when the edit is then
            /// refused.
            /// </summary>
            public sealed override bool SetValue
              (SpaceClaim.Api.V14.IDocObject obj, string value)
            {
                if ((obj == null) || (value == null))
                    return false;

                // Enable undo marker
                Document doc = ((IHasDocument)obj).Document;
                SimulationController controller = StructureUtils.TryGetSimulationController(doc);
                if (controller != null)
                    controller.StructuralChange();

                // A locked document or a running simulation refuses every edit with false.
                if (SpaceClaimUtils.CheckAndJumpBackIfLocked(doc) || (controller != null && controller.IsRunning))
                    return false;

                // load dynamics objects
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(doc);

                // if wrapper exists
                T wrapper = DynamicsCustomWrapper<T>.TryGetWrapper((IDocObject)obj, true);


                if (wrapper != null)
                {
                      return SetDynamicsValue(wrapper, value, dos);
                }

                else
                {

                    // Same geometry fallback as GetValue; for any other wrapper type, a missing
                    // wrapper returns false.
                    if (typeof(T) == typeof(GeometryWrapper))
                    {

                        DesignBodyMesh mesh = (obj as IDesignBody).ToDesignBodyMesh();

                        if (mesh == null)
                            mesh = (obj as IDesignMesh).ToDesignBodyMesh();

                        if (mesh != null)
                        {
                            GeometryWrapper geometry = dos.GetGeometryFromDesignBodyMesh(mesh) as GeometryWrapper;

                            if (geometry != null)
                                return SetDynamicsValue(geometry as T, value, dos);
                        }
                    }

                    return false;
                }

            }

            /// <summary>
            /// Calls both label functions again; the culture-change handler is its only caller
            /// here.
            /// </summary>
            private void UpdateLanguage()
            {
                if (m_categoryFunc != null)
                    Category = m_categoryFunc();
                if (m_nameFunc != null)
                    Name = m_nameFunc();
            }
            

            private void Options_CultureChanged(object sender, EventArgs e)
            {
              UpdateLanguage();
            }
        }
        #endregion

        #region Dynamics Read Only Property
        /// <summary>
        /// Read-only counterpart. It looks up the wrapper directly, with no license check and no
        /// buffering or loading of dynamics objects, and returns null when there is no wrapper.
        /// </summary>
        public abstract class DynamicsReadOnlyProperty<T> : ReadOnlyPropertyDisplay
          where T : DynamicsCustomWrapper<T>
        {
          #region Instance Fields
          private Func<string> m_categoryFunc;
          private Func<string> m_nameFunc;
          #endregion

          public DynamicsReadOnlyProperty(Func<string> category,
                                          Func<string> name) :
            base(category != null ? category() : "",
                 name != null ? name() : "")
          {
            m_categoryFunc = category;
            m_nameFunc = name;
            
            Options.CultureChanged += new EventHandler<EventArgs>(Options_CultureChanged);
          }

          public sealed override string GetValue
            (SpaceClaim.Api.V14.IDocObject obj)
          {
            T wrapper =
              DynamicsCustomWrapper<T>.TryGetWrapper((IDocObject)obj, true);
            if (wrapper != null)
              return GetDynamicsValue(wrapper);
            else
              return null;
          }

          protected abstract string GetDynamicsValue(T wrapper);

          private void UpdateLanguage()
          {
            if (m_categoryFunc != null)
            {
              Category = m_categoryFunc();
            }
            if (m_nameFunc != null)
            {
              Name = m_nameFunc();
            }
          }
          

          private void Options_CultureChanged(object sender, EventArgs e)
          {
            UpdateLanguage();
          }
        }
        #endregion

        #region Boolean Simple Property
        /// <summary>
        /// Shows a boolean as text and accepts only the two localized resource strings.
        /// </summary>
        public abstract class BooleanSimpleProperty<T> : DynamicsSimpleProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
          public BooleanSimpleProperty
            (Func<string> category,
             Func<string> name) :
            base(category, name)
          {
          }

          protected abstract bool GetBooleanValue(T wrapper,
            DynamicsObjects dos);

          /// <summary>
          /// GetBooleanConditionValue lets a subclass hide the value; when it returns false, the
          /// result is null rather than a "false" string.
          /// </summary>
          protected sealed override string GetDynamicsValue
            (T wrapper, DynamicsObjects dos)
          {
            if (GetBooleanConditionValue(wrapper))
            {
              bool value = GetBooleanValue(wrapper, dos);
              return value.ToString();
            }

            return null;
          }

          protected virtual bool GetBooleanConditionValue(T wrapper)
          {
            return true;
          }

          protected abstract void SetBooleanValue(T wrapper, bool value,
            DynamicsObjects dos);

          protected sealed override bool SetDynamicsValue
            (T wrapper, string value, DynamicsObjects dos)
          {
            // Matching is exact and case-sensitive against the localized strings. Anything else,
            // including a different casing, returns false without calling the setter.
            if (value == Properties.Resources.TrueString)
              SetBooleanValue(wrapper, true, dos);
            else if (value == Properties.Resources.FalseString)
              SetBooleanValue(wrapper, false, dos);
            else
              return false;

            return true;
          }

          #region IValuePresentation Members
          public override ICollection<string> AllowableValues
          {
            get
            {
              return new string[] {Properties.Resources.TrueString,
                                   Properties.Resources.FalseString};
            }
          }
          #endregion
        }
        #endregion

        #region Enable Boolean Simple Property
        /// <summary>
        /// Fixes the label to the localized Enable text, so subclasses pass only the category.
        /// </summary>
        public abstract class EnableBooleanSimpleProperty<T>
          : BooleanSimpleProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
          public EnableBooleanSimpleProperty(Func<string> category) :
            base(category, () => Properties.Resources.EnablePropertyText)
          {
          }
        }
        #endregion


        #region Double Simple Property
        /// <summary>
        /// Numeric property whose text carries a unit. Subclasses give the getter, the setter and
        /// the interval that input must fall in.
        /// </summary>
        public abstract class DoubleSimpleProperty<T> : DynamicsSimpleProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
          public DoubleSimpleProperty(Func<string> category,
                                      Func<string> name) :
            base(category, name)
          {
          }

          protected abstract double GetDoubleValue(T wrapper);
          protected abstract PhysicsUtils.Interval GetInterval();

          /// <summary>
          /// Formats the value with UnitHelper.SafeFormat, in the unit that GetDoubleUnit builds
          /// from the subject document's units. A false condition yields null.
          /// </summary>
          protected sealed override string GetDynamicsValue
            (T wrapper, DynamicsObjects dos)
          {
            if (GetDoubleConditionValue(wrapper, dos))
            {
              INumericPresentation unit = GetDoubleUnit(wrapper, wrapper.Subject.Document.Units);
              string result = UnitHelper.SafeFormat(unit, GetDoubleValue(wrapper));
              return result;
            }

            return null;
          }

          protected virtual bool GetDoubleConditionValue(T wrapper,
            DynamicsObjects dos)
          {
            return true;
          }

          /// <summary>
          /// Defaults to linear speed; the force and torque properties override it.
          /// </summary>
          protected virtual INumericPresentation GetDoubleUnit(T wrapper, Units units)
          {
            return new LinearSpeedMeasurementUnit(units);
          }

          protected abstract bool SetDoubleValue(T wrapper, double value);

          /// <summary>
          /// Parsing uses the same unit as the display, so text shown by GetDynamicsValue can be
          /// typed back in. UnitHelper.TryParse also checks the result against GetInterval. Either
          /// failure reports an illegal value and returns false without touching the wrapper.
          /// </summary>
          protected sealed override bool SetDynamicsValue
            (T wrapper, string value, DynamicsObjects dos)
          {
            double doubleValue;
            if (!UnitHelper.TryParse(value, GetDoubleUnit(wrapper, wrapper.Subject.Document.Units),
                                     out doubleValue, GetInterval()))
            {
              PrintIllegalValueError(wrapper.Subject.Document, wrapper);
              return false;
            }

            return SetDoubleValue(wrapper, doubleValue);
          }

          /// <summary>
          /// Warns only when a simulation controller exists and its ShouldWritePropertyWarning flag
          /// is set, then clears the flag. Repeated bad input therefore gives one warning until the
          /// flag is set again. The message shows the allowed interval in the current unit.
          /// </summary>
          private void PrintIllegalValueError(Document doc, T wrapper)
          {
              SimulationController controller = StructureUtils.TryGetSimulationController(doc);
            if (controller!=null && controller.ShouldWritePropertyWarning)
            {
              INumericPresentation unit = GetDoubleUnit(wrapper, wrapper.Subject.Document.Units);
              Logger.WarnUser(doc, Properties.Resources.IllegalValueText,
                                  GetInterval().ToString(unit));
              controller.ShouldWritePropertyWarning = false;
            }
          }
        }
        #endregion

        #region Double Array Simple Property
        /// <summary>
        /// Adds a component index so one subclass can serve the X, Y and Z entries of a vector.
        /// </summary>
        public abstract class DoubleArraySimpleProperty<T>
          : DoubleSimpleProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
            protected CartesianIndex m_index;



          public DoubleArraySimpleProperty
            (Func<string> category,
             CartesianIndex index, Func<string> name) :
            base(category, name)
          {
            m_index = index;
          }
        }
        #endregion

        #region Int Simple Property
        /// <summary>
        /// Integer property with no unit or interval. int.TryParse uses the current culture, and a
        /// failed parse returns false without any warning.
        /// </summary>
        public abstract class IntSimpleProperty<T> : DynamicsSimpleProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
          public IntSimpleProperty(Func<string> category,
                                   Func<string> name) :
            base(category, name)
          {
          }

          protected abstract int GetIntValue(T wrapper);

          protected sealed override string GetDynamicsValue
          (T wrapper, DynamicsObjects dos)
          {
            if (GetIntConditionValue(wrapper))
              return GetIntValue(wrapper).ToString();

            return null;
          }

          protected virtual bool GetIntConditionValue(T wrapper)
          {
            return true;
          }

          protected abstract bool SetIntValue(T wrapper, int value);

          protected sealed override bool SetDynamicsValue
            (T wrapper, string value, DynamicsObjects dos)
          {
            int intValue;
            if (!int.TryParse(value, out intValue))
              return false;

            return SetIntValue(wrapper, intValue);
          }
        }
        #endregion

        #region Double Read Only Property
        /// <summary>
        /// Read-only numeric display with the same unit and formatting as DoubleSimpleProperty,
        /// plus its own condition and unit hooks.
        /// </summary>
        public abstract class DoubleReadOnlyProperty<T> : DynamicsReadOnlyProperty<T>
          where T : DynamicsCustomWrapper<T>
        {
          public DoubleReadOnlyProperty(Func<string> category,
                                        Func<string> name) :
            base(category, name)
          {
          }

          protected abstract double GetDoubleValue(T wrapper);

          protected sealed override string GetDynamicsValue(T wrapper)
          {
            if (GetDoubleConditionValue(wrapper))
            {
              INumericPresentation unit = GetDoubleUnit(wrapper, wrapper.Subject.Document.Units);
              return UnitHelper.SafeFormat(unit, GetDoubleValue(wrapper));
            }

            return null;
          }

          protected virtual bool GetDoubleConditionValue(T wrapper)
          {
            return true;
          }

          protected virtual INumericPresentation GetDoubleUnit(T wrapper, Units units)
          {
            return new LinearSpeedMeasurementUnit(units);
          }
        }
        #endregion

        #region Dynamics Advanced Property Display
        /// <summary>
        /// Base for properties edited through a custom control. GetValue and SetValue only find the
        /// wrapper and pass the string on to subclasses.
        /// </summary>
        public abstract class DynamicsAdvancedProperyDisplay<T> : AdvancedPropertyDisplay
            where T: DynamicsCustomWrapper<T>
        {
            #region Instance Fields
            private Func<string> m_categoryFunc;
            private Func<string> m_nameFunc;
            #endregion

            public DynamicsAdvancedProperyDisplay(Func<string> category,
                                                  Func<string> name) :
                base(category != null ? category() : "",
                     name != null ? name() : "")
            {
                m_categoryFunc = category;
                m_nameFunc = name;

                Options.CultureChanged += new EventHandler<EventArgs>(Options_CultureChanged);
            }

            public sealed override string GetValue(SpaceClaim.Api.V14.IDocObject obj)
            {
                T wrapper = DynamicsCustomWrapper<T>.TryGetWrapper((IDocObject)obj, true);
                if (wrapper != null)
                    return GetDynamicsValue(wrapper);
                else
                    return null;
            }

            protected abstract string GetDynamicsValue(T wrapper);

            /// <summary>
            /// Checks only the document lock, not whether a simulation is running, and sends no
            /// structural-change signal.
            /// </summary>
            public sealed override bool SetValue(SpaceClaim.Api.V14.IDocObject obj, string value)
            {
                if ((obj == null) || (value == null))
                    return false;

                Document doc = ((IHasDocument)obj).Document;

                if (SpaceClaimUtils.CheckAndJumpBackIfLocked(doc))
                    return false;

                T wrapper = DynamicsCustomWrapper<T>.TryGetWrapper((IDocObject)obj, true);
                if (wrapper != null)
                    return SetDynamicsValue(wrapper, value);
                else
                    return false;
            }
            protected abstract bool SetDynamicsValue(T wrapper, string value);

            private void UpdateLanguage()
            {
                if (m_categoryFunc != null)
                    Category = m_categoryFunc();
                if (m_nameFunc != null)
                    Name = m_nameFunc();
            }


            private void Options_CultureChanged(object sender, EventArgs e)
            {
                UpdateLanguage();
            }
        }
        #endregion
        #region Matrix 4x4 Property

        /// <summary>
        /// Shows a 4x4 matrix as "[ a, b, c, d; e, ... ]", with rows split by semicolons and values
        /// by commas, and parses the same form back.
        /// </summary>
        public abstract class Matrix4x4Property<T> : DynamicsAdvancedProperyDisplay<T> where T : DynamicsCustomWrapper<T>
        {
            private Gui.Matrix4x4EditingControl m_control;

            public Matrix4x4Property(Func<string> category, Func<string> name) :
                base(category, name)
            {
            }

            /// <summary>
            /// Writes the values row by row, with the first index as the row. Each value uses the
            /// invariant culture, so its decimal point cannot be mistaken for the comma delimiter.
            /// </summary>
            public string GetDynamicsValue(Matrix mat)
            {
                return "[ " +
                       Inv(mat[0, 0]) + ", " + Inv(mat[0, 1]) + ", " + Inv(mat[0, 2]) + ", " + Inv(mat[0, 3]) + "; " +
                       Inv(mat[1, 0]) + ", " + Inv(mat[1, 1]) + ", " + Inv(mat[1, 2]) + ", " + Inv(mat[1, 3]) + "; " +
                       Inv(mat[2, 0]) + ", " + Inv(mat[2, 1]) + ", " + Inv(mat[2, 2]) + ", " + Inv(mat[2, 3]) + "; " +
                       Inv(mat[3, 0]) + ", " + Inv(mat[3, 1]) + ", " + Inv(mat[3, 2]) + ", " + Inv(mat[3, 3]) + " ]";
            }

            private static string Inv(double d)
            {
                return d.ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Strips outer spaces and brackets, then splits on both ';' and ',', so the text must
            /// hold exactly 16 numbers. For example, four rows of four give 16 tokens, while one
            /// missing value gives 15 and returns oldValue. Any parse failure also returns oldValue
            /// with hasChanged false.
            /// </summary>
            public Matrix GetDynamicsValue(string value, Matrix oldValue, out bool hasChanged)
            {
                value = value.Trim(new[] { ' ', '[', ']' });
                string[] newValues = value.Split(new[] { ';', ',' });
                if (newValues.Length != 16)
                {
                    hasChanged = false;
                    return oldValue;
                }
                double[] newValuesD = new double[16];
                for (int i = 0; i < 16; i++)
                {
                    // This uses the invariant culture, so the decimal separator does not clash with
                    // the comma delimiter.
                    if (!double.TryParse(newValues[i].Trim(new[] { ' ', ',', ';' }), NumberStyles.Float, CultureInfo.InvariantCulture, out newValuesD[i]))
                    {
                        hasChanged = false;
                        return oldValue;
                    }
                }
                // The 16 values go to the agx matrix in row-major order, and ConversionUtils turns
                // it into the Matrix that is returned.
                agx.AffineMatrix4x4 agxMat = new agx.AffineMatrix4x4
                (
                    newValuesD[0], newValuesD[1], newValuesD[2], newValuesD[3],
                    newValuesD[4], newValuesD[5], newValuesD[6], newValuesD[7],
                    newValuesD[8], newValuesD[9], newValuesD[10], newValuesD[11],
                    newValuesD[12], newValuesD[13], newValuesD[14], newValuesD[15]
                );
                hasChanged = true;
                return ConversionUtils.ConvertMatrix(agxMat);
            }

            /// <summary>
            /// Builds a new editor for the given matrices and keeps a reference to it in m_control.
            /// </summary>
            public Gui.Matrix4x4EditingControl SetMatrixControl(ICollection<Matrix> matrices)
            {
                m_control = new Gui.Matrix4x4EditingControl(matrices);
                return m_control;
            }
        }
        #endregion
        #region Matrix 3x3 Property

        /// <summary>
        /// 3x3 variant for nine values held in a flat array and shown with an inertia unit suffix.
        /// </summary>
        public abstract class Matrix3x3Property<T> : DynamicsAdvancedProperyDisplay<T> where T : DynamicsCustomWrapper<T>
        {
            private Gui.Matrix3x3EditingControl m_control;
            string InertiaUnitSymbol;

            public Matrix3x3Property(Func<string> category, Func<string> name) :
                base(category, name)
            {
                InertiaUnitSymbol = " kg·m²";
            }

            /// <summary>
            /// Index k maps to row k / 3 and column k % 3, e.g. mat[5] is row 1, column 2; the text
            /// ends with the unit suffix.
            /// </summary>
            public string GetDynamicsValue(double[] mat)
            {
                return "[ " +
                       Inv(mat[0]) + ", " + Inv(mat[1]) + ", " + Inv(mat[2]) + "; " +
                       Inv(mat[3]) + ", " + Inv(mat[4]) + ", " + Inv(mat[5]) + "; " +
                       Inv(mat[6]) + ", " + Inv(mat[7]) + ", " + Inv(mat[8]) + " ]" + InertiaUnitSymbol;
            }

            /// <summary>
            /// UnitHelper.Format in the invariant culture, so a decimal comma does not clash with
            /// the comma delimiter.
            /// </summary>
            private static string Inv(double d)
            {
                return UnitHelper.Format(d, CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Removes the unit suffix if present, then parses like the 4x4 version but requires 9
            /// values; the nested loops visit indices 0 to 8 in order. On any failure, oldValue is
            /// returned with hasChanged false; otherwise the parsed values come back as a new array
            /// with no conversion.
            /// </summary>
            public double[] GetDynamicsValue(string value, double[] oldValue, out bool hasChanged)
            {
                value = value.Trim();
                if (value.EndsWith(InertiaUnitSymbol))
                    value = value.Substring(0, value.Length - InertiaUnitSymbol.Length);

                value = value.Trim(new[] { ' ', '[', ']' });
                string[] newValues = value.Split(new[] { ';', ',' });
                if (newValues.Length != 9)
                {
                    hasChanged = false;
                    return oldValue;
                }
                double[] newValuesD = new double[9];
                for (int j = 0; j < 3; j++)
                    for (int i = 0; i < 3; i++)
                    {
                        if (!double.TryParse(newValues[j * 3 + i].Trim(new[] { ' ', ',', ';' }), NumberStyles.Float, CultureInfo.InvariantCulture, out newValuesD[j * 3 + i]))
                        {
                            hasChanged = false;
                            return oldValue;
                        }
                    }
                hasChanged = true;
                return newValuesD;
            }

            public Gui.Matrix3x3EditingControl SetMatrixControl(ICollection<double[]> matrices)
            {
                m_control = new Gui.Matrix3x3EditingControl(matrices);
                return m_control;
            }

        }
        #endregion

        /// <summary>
        /// Component selector whose values match vector index positions 0, 1 and 2.
        /// </summary>
        public enum CartesianIndex
        {
            X = 0, Y = 1, Z = 2
        }
    }
}
