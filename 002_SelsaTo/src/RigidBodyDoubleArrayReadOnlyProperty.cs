/*
 * Abstract read-only double property on rigid body wrappers that targets one Cartesian component.
 * Its display name is built by a lambda that appends the index to the text from the name callback.
 */
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;

using SelsaTo.Wrappers.V1;


namespace SelsaTo
{
    abstract class RigidBodyDoubleArrayReadOnlyProperty : PropertyUtils.DoubleReadOnlyProperty<Wrappers.V1.RigidBodyWrapper>
    {
        protected PropertyUtils.CartesianIndex m_index;

        public RigidBodyDoubleArrayReadOnlyProperty(System.Func<string> category, PropertyUtils.CartesianIndex index, System.Func<string> name)
            : base(category, () => name() + index)
        {
            m_index = index;
        }
    }
}
