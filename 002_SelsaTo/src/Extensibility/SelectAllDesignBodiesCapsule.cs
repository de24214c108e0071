/*
 * Replaces the selection with the design bodies inside the components of the selected rigid
 * bodies, including rigid bodies found by recursing through the selected body groups. The base
 * class walks both kinds, and the shared alreadyAdded list ensures each rigid body's meshes are
 * collected once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    internal class SelectAllDesignBodiesCapsule : SelectAllCapsule
    {
        private const string CommandName = "SelsaTo.SelectAllDesignBodies";
        public SelectAllDesignBodiesCapsule() : base(CommandName, 
            Resources.SelectAllDesignBodiesText, hint: Resources.SelectAllDesignBodiesHint, 
            addSelectableBodies:true, addSelectableGroups:true)
        {

        }

        /// <summary>
        /// Recursion goes depth-first into sub-groups, then the group's own rigid bodies are
        /// handled. Any body already recorded is skipped.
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
            // The nesting runs from the rigid body to its sub rigid bodies to each component's
            // body meshes, and each mesh's DocObject is what gets selected. A body whose
            // components hold no meshes is still marked as added.
            if (!alreadyAdded.Contains(rb.Subject))
            {
                foreach (var sb in rb.SubRigidBodyWrappers)
                {
                    foreach (var designBody in sb.Component.BodyMeshes())
                    {
                        newSelection.Add(designBody.DocObject);
                    }
                }
                alreadyAdded.Add(rb.Subject);
            }
        }
    }
}
