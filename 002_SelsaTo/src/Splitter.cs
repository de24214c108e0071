using System;
using System.Collections;
using System.Collections.Generic;
namespace SelsaTo
{
    using System.Linq;
    using SpaceClaim.Api.V13;
    using SpaceClaim.Api.V13.Geometry;
    using SpaceClaim.Api.V13.Modeler;
    using SelsaTo.Wrappers.V1;

    /// <summary>
    /// Contains static methods for splitting rigid bodies into multiple rigid bodies.
    /// </summary>
    public static class Splitter
    {
        #region Splitting
        /// <summary>
        /// Determine if <paramref name="selection"/> contains objects that can be split.
        /// </summary>
        /// <param name="selection">A collection of IDocObjects to examine.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>True if the selection contains one or more splittable objects.</returns>
        public static bool CanSplit(ICollection<IDocObject> selection, CustomObjects co)
        {
            // Splitting is possible only when the same analysis that Split runs finds at least one
            // body to build, so the menu state and the action cannot disagree.
            ICollection<BodyDescr> bodyDescrs = FindSplits(selection, co);
            return bodyDescrs != null && bodyDescrs.Count > 0;
        }

        /// <summary>
        /// Determine body groups that can be formed from <paramref name="selection"/>.
        /// </summary>
        /// <param name="selection">A collection of IDocObjects to examine.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>Null unless there is one or more splittable objects.</returns>
        private static ICollection<BodyDescr> FindSplits(ICollection<IDocObject> selection, CustomObjects co)
        {
            // Each object in the selection falls into exactly one of these four lists. Objects
            // that match none of the cases are dropped without notice.
            List<IPart> selectedGroups = new List<IPart>();
            List<SubRigidBodyWrapper> selectedSubRigidBodyWrappers = new List<SubRigidBodyWrapper>();
            List<IComponent> selectedRigidBodyComponents = new List<IComponent>();
            List<RigidBodyWrapper> selectedRigidBodyWrappers = new List<RigidBodyWrapper>();
            foreach (IDocObject o in selection)
            {
                var group = o as IPart;
                if (group != null)
                {
                    selectedGroups.Add(group);
                    continue;
                }
                var component = o as IComponent;
                if (component != null)
                {
                    // A component whose content has child components stands for a whole rigid
                    // body. A component without children is looked up as a single sub rigid body.
                    var content = component.Content;
                    if (content != null && content.Components.Count > 0)
                    {
                        selectedRigidBodyComponents.Add(component);
                        continue;
                    }
                    var srbw = co.GetSubRigidBodyFromComponent(component);
                    if (srbw != null)
                    {
                        selectedSubRigidBodyWrappers.Add(srbw);
                    }
                    continue;
                }
                // A face, edge or body inside a component is handled as if its nearest enclosing
                // component had been picked.
                var ancestorComponent = o.GetAncestor<IComponent>();
                if (ancestorComponent != null)
                {
                    var content = ancestorComponent.Content;
                    if (content != null && content.Components.Count > 0)
                    {
                        selectedRigidBodyComponents.Add(ancestorComponent);
                        continue;
                    }
                    var srbw = co.GetSubRigidBodyFromComponent(ancestorComponent);
                    if (srbw != null)
                    {
                        selectedSubRigidBodyWrappers.Add(srbw);
                    }
                    continue;
                }
                // This is tried only after the component checks, so a rigid body wrapper is
                // reached only for objects that have no ancestor component.
                var body = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(o, false);
                if (body != null)
                {
                    selectedRigidBodyWrappers.Add(body);
                    continue;
                }
            }
            // If we only got one object, we can use it as if it was the lone object.
            int count = selectedGroups.Count + selectedSubRigidBodyWrappers.Count + selectedRigidBodyComponents.Count +
                selectedRigidBodyWrappers.Count;
            // A single object is split into its own parts, not compared against siblings. For
            // example, one group yields a split of its child components.
            if (count == 1)
            {
                if (selectedGroups.Count == 1)
                    return FindSplits(selectedGroups[0], co);
                if (selectedSubRigidBodyWrappers.Count == 1)
                    return FindSplits(selectedSubRigidBodyWrappers[0], co);
                if (selectedRigidBodyComponents.Count == 1)
                    return FindSplits(selectedRigidBodyComponents[0].Content, co);
                if (selectedRigidBodyWrappers.Count == 1)
                    return SplitBody(selectedRigidBodyWrappers[0], co);
            }
            // Components : Each will become its own rigid body.
            if (selectedRigidBodyComponents.Count > 1)
            {
                var bodyDescrs = new List<BodyDescr>();
                foreach (var component in selectedRigidBodyComponents)
                {
                    // Components that contain no sub rigid bodies produce no descriptor, so the
                    // list returned can be empty rather than null.
                    var subRigidBodies = StructureUtils.GetSubRigidBodies(component, co);
                    if (subRigidBodies.Count > 0)
                    {
                        var name = StructureUtils.BestNameOf(component.Master.Name, component.Content.Master.Name);
                        bodyDescrs.Add(new BodyDescr(subRigidBodies, name, co));
                    }
                }
                return bodyDescrs;
            }
            // SubrigidBodyWrappers : Each will become its own rigid body.
            // To do this, we need to find the full set of SubRigidBodyWrappers in the component(s).
            if (selectedSubRigidBodyWrappers.Count > 1)
            {
                // The set removes duplicates when several picks lie in the same component, so each
                // sub rigid body is gathered only once.
                var srbwSet = new HashSet<SubRigidBodyWrapper>();
                foreach (var srbw in selectedSubRigidBodyWrappers)
                {
                    StructureUtils.AddSubRigidBodiesFromComponents(
                        srbw.Component, srbwSet, co,
                        srbw.Component.BodyMeshes().Count == 0);
                }
                return FindSplits(srbwSet, co);
            }
            // RigidBodyWrappers : Each will become its own rigid body.  The RBWs
            // Will be removed from their current body group.
            if (selectedRigidBodyWrappers.Count > 1)
            {
                var bodyDescrs = new List<BodyDescr>();
                foreach (var srbw in selectedRigidBodyWrappers)
                {
                    var result = SplitBody(srbw, co);
                    if (result != null)
                    {
                        bodyDescrs.AddRange(result);
                    }
                }
                // Null, not an empty list, keeps CanSplit false when none of the bodies can be
                // split.
                if (bodyDescrs.Count == 0)
                    return null;
                return bodyDescrs;
            }
            return null;
        }

        /// <summary>
        /// Split a RigidBodyWrapper..
        /// </summary>
        /// <param name="body">The body to split.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        private static ICollection<BodyDescr> SplitBody(RigidBodyWrapper body, CustomObjects co)
        {
            return FindSplits(body.SubRigidBodyWrappers, co);
        }

        /// <summary>
        /// Determine body groups that can be formed from <paramref name="selection"/>.
        /// </summary>
        /// <param name="ipart">The IPart whose components are being split.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>The subcomponent groups that can be extracted.</returns>
        private static ICollection<BodyDescr> FindSplits(IPart ipart, CustomObjects co)
        {
            var selection = new List<IDocObject>(ipart.Components.Cast<IDocObject>());
            return FindSplits(selection, co);
        }

        /// <summary>
        /// Determine body groups that can be formed from <paramref name="selection"/>.
        /// </summary>
        /// <param name="srbws">The SubRigidBodyWrappers being split.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>The subcomponent groups that can be extracted.</returns>
        private static ICollection<BodyDescr> FindSplits(ICollection<SubRigidBodyWrapper> srbws, CustomObjects co)
        {
            // An empty input yields null, which callers treat as nothing to split.
            if (srbws.Count == 0)
                return null;
            // If the given subrigidbodywrappers do not cover all of the
            // subrigidbodywrappers of their rigidbodywrappers, they are grouped
            // by their rigidbodywrapper.  Otherwise, each becomes its own body.
            var selectedBodies = new HashSet<RigidBodyWrapper>();
            var selectedSRBWs = new HashSet<SubRigidBodyWrapper>();
            // Grouping is done up front, keyed by each item's current owning rigid body. A null
            // key collects the items that have no owner.
            var g = srbws.GroupBy(
                (SubRigidBodyWrapper srbw) =>
                    { return co.GetRigidBodyWrapperFromSubRigidBody(srbw.Subject); });
            foreach (SubRigidBodyWrapper srbw in srbws)
            {

                RigidBodyWrapper rbw = co.GetRigidBodyWrapperFromSubRigidBody(srbw.Subject);
                selectedBodies.Add(rbw);
                // Items without an owner add nothing here, so selectedSRBWs can end up smaller
                // than srbws, and that also sends execution into the grouping branch.
                if (rbw != null)
                {
                    foreach (SubRigidBodyWrapper sibsrbw in rbw.SubRigidBodyWrappers)
                    {
                        selectedSRBWs.Add(sibsrbw);
                    }
                }
            }
            var bodyDescrs = new List<BodyDescr>();
            // For example, if 2 of a body's 3 parts are picked, 3 is not 2, so the two parts are
            // moved out together under that body's name.
            if (selectedSRBWs.Count != srbws.Count)
            {
                // selectedSRBWs is strictly bigger - not all of the selected
                // srbws are set up as their own rigid body within the rigid body.
                foreach (var kvp in g)
                {
                    bodyDescrs.Add(new BodyDescr(kvp.ToList(), kvp.Key == null ? null : kvp.Key.Name, co));
                }
                return bodyDescrs;
            }
            // The input covers whole bodies. A single body with one part would give back the same
            // body, so null is returned.
            if (srbws.Count < 2)
            {
                return null;
            }
            foreach (var srbw in srbws)
            {
                bodyDescrs.Add(new BodyDescr(new[] { srbw }, srbw.Name, co));
            }
            return bodyDescrs;
        }

        /// <summary>
        /// Determine body groups that can be formed from <paramref name="selection"/>.
        /// </summary>
        /// <param name="srbw">The SubRigidBodyWrapper being split.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>The subcomponent groups that can be extracted.</returns>
        private static ICollection<BodyDescr> FindSplits(SubRigidBodyWrapper srbw, CustomObjects co)
        {
            return FindSplits(new[] {srbw}, co);
        }
        #endregion Splitting


        #region actual split
        /// <summary>
        /// Perform the split.  For each body group, remove the presented
        /// SubRigidBodyWrappers from their previous owners.  Construct a new
        /// RigidBodyWrapper whose components are the SubRigidBodyWrappers
        /// chosen from the body group.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="clumps">The list of body groups found.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>The new RigidBodyWrappers.</returns>
        private static List<RigidBodyWrapper> DoSplit(Document doc, ICollection<BodyDescr> clumps, CustomObjects co)
        {
            // This method operates on a list of SubRigidBodyWrappers for
            // each result.  Build that list, then hand it off to this
            // method to split stuff.
            if (clumps == null)
                return null;
            List<RigidBodyWrapper> result = new List<RigidBodyWrapper>();
            BodyGroupWrapper group = null;
            // Determine the body group.  If one of them is null, or they
            // differ, the group will be null.
            bool first = true;
            // The shared group is worked out before any part is moved. Moving parts changes their
            // owners, and with them the parent group that BodyDescr recorded.
            foreach (var descr in clumps)
            {
                if (first)
                {
                    group = descr.Group;
                    first = false;
                }
                else if (group != null &&
                    (descr.Group == null || group.Subject != descr.Group.Subject))
                {
                    group = null;
                }
            }

            // For each descriptor, construct a new RigidBodyWrapper and move the
            // SRBWs from their previous parent RigidBodyWrapper to the new one.
            foreach (BodyDescr descr in clumps)
            {
                // An empty descriptor is skipped so that no empty rigid body is created.
                if (descr.Subs.Count == 0)
                {
                    continue;
                }
                RigidBodyWrapper newRBW = RigidBodyWrapper.Create(doc.MainPart);
                var name = descr.Name;
                // For each subrigidbodywrapper that should be in the result
                // RigidBodyWrapper, go remove it from its previous parent
                // RigidBodyWrapper, then insert it into the result RigidBodyWrapper.
                foreach (SubRigidBodyWrapper srbw in descr.Subs)
                {
                    // The previous owner must be looked up before AddSubRigidBody reassigns the
                    // part, and the part must be removed there first so it never belongs to two
                    // bodies.
                    var prevRBW = co.GetRigidBodyWrapperFromSubRigidBody(srbw.Subject);
                    if (prevRBW != null)
                    {
                        prevRBW.RemoveSubRigidBody(srbw.Subject);
                    }
                    else
                    {
                        Logger.Warning(co.Document, "DoSplit: SRBW had no previous owner: \"{0}\"", srbw.Name);
                    }
                    newRBW.AddSubRigidBody(srbw.Subject, co);
                    // When no name was given, the first part's name is used, and later parts never
                    // replace it.
                    if (name == null || name == "")
                    {
                        name = srbw.Name;
                    }
                }
                // While in the structure view, we may not have a BodyGroup, if
                // we moved stuff out of a body group.
                if (group != null)
                    group.AddBody(newRBW);
                result.Add(newRBW);
                // The name is set after the body has been filled and added to its group.
                StructureUtils.SetRigidBodyNameFromComponentName(newRBW, name);
            }
            // Mark the result dirty.
            SimulationController sim = SimulationController.TryGetSimulationFromDocument(doc);
            // This assumes the document has a simulation. If the lookup returns null, this call
            // throws after the parts have already been moved.
            sim.OnRigidBodiesChanged();
            return result;
        }


        /// <summary>
        /// Determine if <paramref name="what"/> contains one or more objects that can be split
        /// into multiple RigidBodyWrappers and split said objects if they can be.
        /// </summary>
        /// <param name="doc">The Document.</param>
        /// <param name="what">What to split.</param>
        /// <param name="co">The active CustomObjects instance.</param>
        /// <returns>The list of new RigidBodyWrappers.</returns>
        public static List<RigidBodyWrapper> Split(Document doc, ICollection<IDocObject> what, CustomObjects co)
        {
            ICollection<BodyDescr> set = FindSplits(what, co);
            // A null from FindSplits passes through DoSplit, so Split returns null when there is
            // nothing to split.
            List<RigidBodyWrapper> result = DoSplit(doc, set, co);
            return result;
        }

        #endregion
        /// <summary>
        /// Describes a new body to be constructed.
        /// </summary>
        class BodyDescr
        {
            /// <summary>
            /// The SubRigidBodyWrappers to be included in this new body.
            /// </summary>
            public ICollection<SubRigidBodyWrapper> Subs;

            /// <summary>
            /// The name of the body if all or most of its original
            /// pieces had the same name.
            /// </summary>
            public string Name;

            /// <summary>
            /// The common parent BodyGroupWrapper of the original
            /// RigidBodyWrappers that own our SubRigidBodyWrappers.
            /// </summary>
            public BodyGroupWrapper Group;

            public BodyDescr(
                ICollection<SubRigidBodyWrapper> subs,
                string name,
                CustomObjects co)
            {
                Subs = subs;
                Name = name;
                // The flag is true once the group has been taken from the first part. Every later
                // part whose parent differs clears the group to null for good.
                bool first = false;
                foreach (var srbw in subs)
                {
                    RigidBodyWrapper owner = co.GetRigidBodyWrapperFromSubRigidBody(srbw.Subject);
                    BodyGroupWrapper parent = owner == null ? null :
                        StructureViewWrapper.GetStructureView().GetParentOfCustomObject(owner.Subject);
                    if (!first)
                    {
                        Group = parent;
                        first = true;
                    }
                    else if (Group == null || parent == null ||
                        Group.Subject != parent.Subject)
                    {
                        Group = null;
                    }
                }
            }
        }
    }
}
