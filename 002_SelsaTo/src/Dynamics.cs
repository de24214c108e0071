/*
 * Groups sub rigid bodies from a selection into one rigid body. FindMerge collects the selected
 * subs, plus a target body's subs if one is given. It returns null when those subs already form
 * exactly one existing rigid body; otherwise it builds a Merge holding the subs, a name and the
 * structure-view group their owners share. DoMerge reruns FindMerge, moves each sub from its
 * current owner into the target or a new body, puts the result in the shared group and notifies
 * the simulation controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SpaceClaim.Api.V14.Geometry;
using SelsaTo.Wrappers.V1;

namespace SelsaTo
{
    public class Merge
    {
        public ICollection<SubRigidBodyWrapper> Subs;
        public BodyGroupWrapper Group;
        public String Name;
        public Merge(ICollection<SubRigidBodyWrapper> subs, String name, DynamicsObjects dos)
        {
            Subs = subs;
            Name = name;

            // The first sub's owner parent seeds Group; any later mismatch or null parent clears
            // it. Group therefore survives only when every owner has the same parent. Example:
            // owners in groups A, A, B give A, then A, then null.
            bool sampleOne = false;
            foreach (var sub in subs)
            {
                var owner = dos.GetRigidBodyWrapperFromSubRigidBody(sub);
                // A sub with no owning rigid body gets a null parent, which leaves Group null from
                // then on.
                var parent = owner == null ? null : StructureViewWrapper.GetStructureView().GetParentOfCustomObject(owner.Subject);
                if (!sampleOne)
                {
                    Group = parent;
                    sampleOne = true;
                }
                else
                {
                    if ((Group == null) || (parent == null) || (Group.Subject != parent.Subject))
                    {
                        Group = null;
                    }
                }
            }
        }
    }

    public static class Merger
    {


        /// <summary>
        /// Find a merge from DynamicsObjectsSelection doss.
        /// Find the set of all sub rigid bodies containing any of the subrigid bodies in DOSS, and the min number of geometries from the doss
        /// Then, check that set against all Rigid bodies if we are not blindly overwriting them
        /// </summary>
        public static Merge FindMerge(DynamicsObjectsSelection doss, DynamicsObjects dos, RigidBodyWrapper targetRigidBody = null)
        {
            // Returning null for an empty selection makes CanMerge false and DoMerge a no-op.
            HashSet<SubRigidBodyWrapper> allSubsUsed = doss.SubRigidBodiesFromRidigBodiesAndDesignObjects;
            if (allSubsUsed.Count == 0)
                return null;

            // The target's subs are included so they stay in the merged set and count in the
            // "already one body" test below.
            HashSet<SubRigidBodyWrapper> newSubs = new HashSet<SubRigidBodyWrapper>();
            if (targetRigidBody != null)
                newSubs.UnionWith(targetRigidBody.SubRigidBodyWrappers);
            newSubs.UnionWith(allSubsUsed);


            // Groups subs by owning rigid body; subs with no owner all fall under a null key.
            var newSubsByBodies = newSubs.GroupBy(srbw => { return dos.GetRigidBodyWrapperFromSubRigidBody(srbw); });

            // Holds every sub of every owning body touched, not only the selected ones.
            var fpo = new HashSet<SubRigidBodyWrapper>();
            int n = 0;
            foreach (var newSubs1 in newSubsByBodies)
            {
                // n counts groups, including the null-key group of unowned subs.
                n++;
                var key = newSubs1.Key;

                if (key == null)
                    continue;
                foreach (var t in key.SubRigidBodyWrappers)
                {
                    fpo.Add(t);
                }
            }


            // Example: body R owns a and b. Selecting a and b gives n = 1 and fpo = {a, b}, count
            // 2 = 2, so null (nothing to merge). Selecting only a gives 2 ≠ 1, so a merge is built
            // that splits a off. Unowned subs alone give n = 1 but fpo is empty, so a merge is
            // built.
            if (n == 1 && fpo.Count == newSubs.Count)
                return null;

            return new Merge(newSubs, doss.GoodMergeName, dos);
        }

        public static bool CanMerge(DynamicsObjectsSelection doss, DynamicsObjects dos)
        {
            return FindMerge(doss, dos) != null;
        }

        /// <summary>
        /// Perform a possible merge. 
        /// </summary>
        public static RigidBodyWrapper DoMerge(SpaceClaim.Api.V14.Document doc, DynamicsObjectsSelection doss, DynamicsObjects dos, RigidBodyWrapper target = null)
        {
            Merge merge = FindMerge(doss, dos, target);
            if (merge == null)
                return null;

            RigidBodyWrapper newBody;
            bool useTarget;
            if (target != null)
            {
                newBody = target;
                useTarget = true;
            }
            else
            {
                // Without a target, a fresh rigid body is created in the document's main part.
                newBody = RigidBodyWrapper.Create(doc.MainPart);
                useTarget = false;
            }
            String name = merge.Name;
            foreach (var sub in merge.Subs)
            {
                var rb = dos.GetRigidBodyWrapperFromSubRigidBody(sub);
                if ((name == null) || (name == ""))
                {
                    name = sub.Name;
                }
                // Subs already owned by newBody are skipped. Others are removed from their old
                // owner before being added, so each sub ends with a single owner.
                if (rb == null || rb.Subject != newBody.Subject)
                {
                    if (rb != null)
                        rb.RemoveSubRigidBody(sub.Subject);

                    newBody.AddSubRigidBody(sub.Subject, dos);
                }
            }
            // Only a newly created body gets a name generated from its subs; a target keeps its
            // own name.
            if(!useTarget)
                newBody.GenerateDefaultNameFromSubs();

            // Group is non-null only if all original owners shared one parent.
            if (merge.Group != null)
                merge.Group.AddBody(newBody);

            SimulationController sim = StructureUtils.TryGetSimulationController(doc);
            // Skipped if the document has no simulation controller.
            if (sim != null)
                sim.OnRigidBodiesChanged();


            return newBody;
        }
    }

}
