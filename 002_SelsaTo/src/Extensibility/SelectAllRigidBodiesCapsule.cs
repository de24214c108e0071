/*
 * Replaces the selection with the rigid body objects themselves, reached only through selected
 * body groups and their sub-groups. Because the bodies flag is false, directly selected rigid
 * bodies neither enable the command nor get walked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class SelectAllRigidBodiesCapsule : SelectAllCapsule
    {
        private const string CommandName = "SelsaTo.SelectAllRigidBodies";
        public SelectAllRigidBodiesCapsule() : base(CommandName, 
            Resources.SelectAllRigidBodiesText, hint:Resources.SelectAllRigidBodiesHint, 
            addSelectableBodies:false, addSelectableGroups:true)
        {

        }

        /// <summary>
        /// Sub-groups are handled first, depth-first, then the group's own rigid bodies. A body
        /// shared by several groups reaches AddRigidBody more than once.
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
            // The Subject serves as both the selected object and the duplicate key, so each rigid
            // body appears once in the new selection.
            if (!alreadyAdded.Contains(rb.Subject))
            {
                newSelection.Add(rb.Subject);
                alreadyAdded.Add(rb.Subject);
            }
        }
    }
}
