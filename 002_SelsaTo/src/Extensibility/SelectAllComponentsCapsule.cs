/*
 * Replaces the selection with the components behind the selected rigid bodies and behind every
 * rigid body inside the selected body groups. Groups are expanded recursively through their
 * sub-groups. The base class walks both directly selected bodies and groups, and a body is handled
 * only the first time it is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class SelectAllComponentsCapsule : SelectAllCapsule
    {
        private const string CommandName = "SelsaTo.SelectAllComponents";
        public SelectAllComponentsCapsule() : base(CommandName, 
            Resources.SelectAllComponentsText, hint:Resources.SelectAllComponentsHint, 
            addSelectableBodies:true, addSelectableGroups:true)
        {

        }

        /// <summary>
        /// Sub-groups are visited depth-first before the group's own rigid bodies. The shared
        /// alreadyAdded list stops a body held by several groups from being added twice.
        /// </summary>
        protected override void AddGroup(BodyGroupWrapper group, List<CustomObject> alreadyAdded, List<IDocObject> newSelection)
        {
            var subGroups = group.GetGroups();
            foreach (var subGroup in subGroups)
            {
                AddGroup(subGroup, alreadyAdded, newSelection);
            }
            var bodyGroupBodies = group.GetRigidBodies();
            foreach (var rb in bodyGroupBodies)
            {
                AddRigidBody(rb, alreadyAdded, newSelection);
            }
        }

        protected override void AddRigidBody(RigidBodyWrapper rb, List<CustomObject> alreadyAdded, List<IDocObject> newSelection)
        {
            // A body is keyed by its Subject, and each of its sub rigid bodies contributes its
            // Component. For example, a body with three sub rigid bodies adds three components.
            if (!alreadyAdded.Contains(rb.Subject))
            {
                foreach (var sb in rb.SubRigidBodyWrappers)
                {
                    newSelection.Add(sb.Component);
                }
                alreadyAdded.Add(rb.Subject);
            }
        }
    }
}
