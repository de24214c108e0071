using System;
using System.Drawing;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Diagnostics;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using Point = System.Drawing.Point;

namespace SelsaTo.Wrappers.V1
{
    /// <summary>
    /// Stored pair of two collision groups with a collide flag; setting any member commits at once
    /// and renames the subject.
    /// </summary>
    public class GroupPairWrapper : DynamicsCustomWrapper<GroupPairWrapper>
    {
        public new event EventHandler Changed;
        ICustomObject m_group1;
        ICustomObject m_group2;
        bool m_ShouldCollide;

        public ICustomObject Group1
        {
            get { return m_group1; }
            set
            {
                m_group1 = value;
                DoCommit();
            }
        }
        public ICustomObject Group2
        {
            get { return m_group2; }
            set
            {
                m_group2 = value;
                DoCommit();
            }
        }
        public bool ShouldCollide
        {
            get { return m_ShouldCollide; }
            set
            {
                m_ShouldCollide = value;
                DoCommit();
            }
        }

        private SpaceClaim.Api.V14.Part m_parent;

        private bool m_isAlive = true;

        /// <summary>
        /// This constructor is used for re-reading the custom data from an existing part
        /// after loading, saveload, undo, etc
        /// </summary>
        /// <param name="cObj">A custom object we wish to use the custom data from</param>
        public GroupPairWrapper(CustomObject cObj)
            : base(cObj)
        {
            m_parent = cObj.Parent as SpaceClaim.Api.V14.Part;
        }

        /// <summary>
        /// This constructor is used for programatically creating a new object inside a part
        /// </summary>
        /// <param name="part">The part we wish to contain this new CustomObject</param>
        private GroupPairWrapper(SpaceClaim.Api.V14.Part part)
            : base(part)
        {
            m_parent = part;
        }

        public static GroupPairWrapper Create(SpaceClaim.Api.V14.Part parent, ICustomObject g1, ICustomObject g2)
        {
            GroupPairWrapper wrapper = new GroupPairWrapper(parent);
            // Group2 is still null while Group1 is set, so the name update is skipped until both
            // groups are valid.
            wrapper.Group1 = g1;
            wrapper.Group2 = g2;
          
            wrapper.Commit();
            return wrapper;
        }

        /// <summary>
        /// This is where you would place any code to update your user visuals.  
        /// They should exist in a seperate hidden group
        /// </summary>
        public override void UpdateWithCO(DynamicsObjects dos)
        {
            UpdateNode();
            // The pair counts as dead once either group is no longer valid, letting the framework
            // drop it.
            m_isAlive = m_parent != null && SpaceClaimUtils.IsValid(m_group1) && SpaceClaimUtils.IsValid(m_group2);
            Commit();
        }

        private void UpdateSubjectName()
        {
            if (SpaceClaimUtils.IsValid(m_group1) && SpaceClaimUtils.IsValid(m_group2))
            {
                GroupWrapper g1 = CustomWrapper<GroupWrapper>.GetWrapper(m_group1 as SpaceClaim.Api.V14.CustomObject);
                GroupWrapper g2 = CustomWrapper<GroupWrapper>.GetWrapper(m_group2 as SpaceClaim.Api.V14.CustomObject);
                // Example: groups named "A" and "B" give the name "GroupPair: A & B".
                Subject.Name = "GroupPair: " + g1.Name + " & " + g2.Name;
            }
        }
        private void DoCommit()
        {
            UpdateSubjectName();
            Commit();
        }
        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
                Changed(this, e);
        }

        protected override bool IsAlive
        {
            get { return m_isAlive; }
        }

        
        public void UpdateNode()
        {
            OnChanged(EventArgs.Empty);
        }

    }

    /// <summary>
    /// Named collision group; Name prefixes the subject with "Group: " and commits on every set.
    /// </summary>
    public class GroupWrapper : CustomWrapper<GroupWrapper>
    {
        public new event EventHandler Changed;
        string m_name;

        private SpaceClaim.Api.V14.Part m_parent;
        /// <summary>
        /// This constructor is used for re-reading the custom data from an existing part
        /// after loading, saveload, undo, etc
        /// </summary>
        /// <param name="cObj">A custom object we wish to use the custom data from</param>
        public GroupWrapper(CustomObject cObj)
            : base(cObj)
        {
            m_parent = cObj.Parent as SpaceClaim.Api.V14.Part;
        }

        /// <summary>
        /// This constructor is used for programatically creating a new object inside a part
        /// </summary>
        /// <param name="part">The part we wish to contain this new CustomObject</param>
        private GroupWrapper(SpaceClaim.Api.V14.Part part)
            : base(part)
        {
            m_parent = part;

        }

        public static GroupWrapper Create(SpaceClaim.Api.V14.Part parent, string name)
        {
            GroupWrapper wrapper = new GroupWrapper(parent);
            wrapper.Name = name;
            wrapper.Commit();
            return wrapper;
        }

 
        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
                Changed(this, e);
        }

        public void UpdateNode()
        {
            OnChanged(EventArgs.Empty);
        }

        public void UpdateWithCO(DynamicsObjects dos)
        {
            UpdateNode();
        }

        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                Subject.Name = "Group: " + m_name;
                Commit();
            }
        }
    }

    /// <summary>
    /// Holds the document's collision groups and group pairs as lists of custom objects, dropping
    /// dead entries before each commit.
    /// </summary>
    public class GeometryGroupManagerWrapper : CustomWrapper<GeometryGroupManagerWrapper>
    {
        public new event EventHandler Changed;
        
        List<ICustomObject> m_Groups;
        List<ICustomObject> m_GroupPairs;
        
        private SpaceClaim.Api.V14.Part m_parent;

        /// <summary>
        /// This constructor is used for re-reading the custom data from an existing part
        /// after loading, saveload, undo, etc
        /// </summary>
        /// <param name="cObj">A custom object we wish to use the custom data from</param>
        public GeometryGroupManagerWrapper(CustomObject cObj)
            : base(cObj)
        {
            m_parent = cObj.Parent as SpaceClaim.Api.V14.Part;
            // Lists start empty when re-read from a custom object.
            m_Groups = new List<ICustomObject>();
            m_GroupPairs = new List<ICustomObject>();
        }

        /// <summary>
        /// This constructor is used for programatically creating a new object inside a part
        /// </summary>
        /// <param name="part">The part we wish to contain this new CustomObject</param>
        private GeometryGroupManagerWrapper(SpaceClaim.Api.V14.Part part)
            : base(part)
        {
            m_parent = part;
            m_Groups = new List<ICustomObject>();
            m_GroupPairs = new List<ICustomObject>();
            Initialize();
            Commit();
        }

        public static GeometryGroupManagerWrapper Create(SpaceClaim.Api.V14.Part part)
        {
            GeometryGroupManagerWrapper wrapper = new GeometryGroupManagerWrapper(part);
            wrapper.SafeCommit();
            return wrapper;
        }
        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
                Changed(this, e);
        }

        public void UpdateNode()
        {
            OnChanged(EventArgs.Empty);
        }

        public void UpdateWithCO(DynamicsObjects dos)
        {
            UpdateNode();
        }
        public bool CollisionGroupExists(String name)
        {
            return ExistingGroupNames.Contains(name);
        }
        
     /**
      *  Adds a collision group to the collision group manager.
      *  \param groupName - The name of the group to be added.
      */
        public bool AddGroup(String groupName)
        {
            
            // Group names are kept unique; a duplicate add returns false and creates nothing.
            if(CollisionGroupExists(groupName)){
                return false;
            }
                
            GroupWrapper newGroup = GroupWrapper.Create(m_parent, groupName);
            m_Groups.Add(newGroup.Subject);
            SafeCommit();
            return true;
        }

     /**
      * Removes the collision group with the given name.
      * \param groupName - The name of the collision group.
      */
        public void RemoveGroup(String groupName)
        {

            // An unknown name is ignored.
            if (!ExistingGroupNames.Contains(groupName))
            {
                return;
            }
            GroupWrapper gw = GetGroupByName(groupName);
           
            if (SpaceClaimUtils.IsValid(gw))
            {
                // The deleted group is left in m_Groups until SafeCommit removes dead objects from
                // the list.
                gw.Delete();
            }
            SafeCommit();


        }


     /**
      * Returns a reference to the collision group assoicated with the given name
      * \param name- The name of the collision group.
      */
        public GroupWrapper GetGroupByName(string name)
        {
            foreach (CustomObject cObj in m_Groups)
            {
           
                if (SpaceClaimUtils.IsValid(cObj))
                {
                    GroupWrapper wrapper = CustomWrapper<GroupWrapper>.GetWrapper(cObj);
                    if (wrapper.Name == name)
                    {
                        return wrapper;
                    }
                }
            }
            return null;
        }
   
        public static string GroupToString(ICustomObject cobj)
        {
            if (SpaceClaimUtils.IsValid(cobj))
            {
                GroupWrapper wrapper = CustomWrapper<GroupWrapper>.GetWrapper(cobj.Master);
                return wrapper.Name;
            }
            return null;

        }

        public void ClearGroups()
        {
            foreach(ICustomObject cobj in m_Groups)
            {
                if (cobj != null)
                {
                    cobj.Delete();
                }
            }
            m_Groups.Clear();
            SafeCommit();
        }
        private void RemoveDeadGroups()
        {
            SpaceClaimUtils.removeDeadObjectsFromList(ref m_Groups);
        }

        /// <summary>
        /// Applies edited group and pair lists: groups are added, renamed or deleted first, then
        /// all pairs are rebuilt, so a pair only works when both names resolve to a group after the
        /// group pass.
        /// </summary>
        public void SynchGroupManagerWithLists(List<GroupProxy> updatedGroups, List<GroupPairProxy> updatedPairs)
        {
  
            foreach (GroupProxy gp in updatedGroups)
            {
                // A group unknown under both its old and new name is new.
                if (!ExistingGroupNames.Contains(gp.OriginalName) && !ExistingGroupNames.Contains(gp.Name))
                {
                    AddGroup(gp.Name);
                }
                
                // Rename only when the old name exists and the new one is not taken yet.
                if (!ExistingGroupNames.Contains(gp.Name) && ExistingGroupNames.Contains(gp.OriginalName))
                {
                   
                    GetGroupByName(gp.OriginalName).Name = gp.Name;
                }
                if (gp.ShouldBeDeleted)
                {

                    RemoveGroup(gp.Name);
                }
            }
        
            // Pairs are deleted and recreated from the given list instead of being merged.
            ClearGroupPairs();
            foreach (GroupPairProxy gpp in updatedPairs)
            {
                var groupWrapper1 = GetGroupByName(gpp.G1.Name);
                var  groupWrapper2 = GetGroupByName(gpp.G2.Name);
                if (groupWrapper1 == null || groupWrapper2 == null)
                {
                    continue;
                }
                
                if (!CheckIfPairExists(groupWrapper1.Subject, groupWrapper2.Subject))
                {
                    GroupPairWrapper pw = GroupPairWrapper.Create(m_parent, groupWrapper1.Subject, groupWrapper2.Subject);
                    m_GroupPairs.Add(pw.Subject);
                    // Set after Create, which commits again through the property setter.
                    pw.ShouldCollide = gpp.ShouldCollide;
                }
                    
            }
            
           
            SafeCommit();

        }

     /*
      *  Adds a collision group pair to the collision group manager.
      *  \param name1 - The name of the first group in the pair.
      *  \param name2 - The name of the second group in the pair
      */

        public bool AddGroupPair(string name1, string name2)
        {
            var g1 = GetGroupByName(name1);
            var g2 = GetGroupByName(name2);
            if (g1 == null || g2 == null)
            {
                return false;
            }
            return AddPairFromObjects(g1.Subject, g2.Subject);
        }

        private bool AddPairFromObjects(ICustomObject g1, ICustomObject g2)
        {
            // Reached only when g1 is not managed but g2 is.
            if(!m_Groups.Contains(g1) && m_Groups.Contains(g2)){
                return false;   
            }

            if(CheckIfPairExists(g1,g2)){
                return false;
            }

            GroupPairWrapper wrapper = GroupPairWrapper.Create(m_parent, g1, g2);
            m_GroupPairs.Add(wrapper.Subject);
            SafeCommit();
            return true;
        }

        public GroupPairWrapper GetGroupPairByName(string g1, string g2)
        {
            foreach (CustomObject cObj in m_GroupPairs)
            {
                if (cObj != null)
                {
                    GroupPairWrapper wrapper = CustomWrapper<GroupPairWrapper>.GetWrapper(cObj);
                    GroupWrapper wrapper1 = CustomWrapper<GroupWrapper>.GetWrapper(wrapper.Group1 as SpaceClaim.Api.V14.CustomObject);
                    GroupWrapper wrapper2 = CustomWrapper<GroupWrapper>.GetWrapper(wrapper.Group2 as SpaceClaim.Api.V14.CustomObject);
                    // Match is order-independent: (A, B) also finds a pair stored as (B, A).
                    if ((wrapper1.Name == g1 && wrapper2.Name == g2) || (wrapper1.Name == g2 && wrapper2.Name == g1))
                    {
                        return wrapper;
                    }
                }
            }
            return null;
        }
        private bool CheckIfPairExists(ICustomObject g1, ICustomObject g2)
        {
            foreach (CustomObject cObj in m_GroupPairs)
            {
                if (cObj != null)
                {
                    var wrapper = CustomWrapper<GroupPairWrapper>.GetWrapper(cObj);
                    var wrapper1 = CustomWrapper<GroupWrapper>.GetWrapper(wrapper.Group1 as SpaceClaim.Api.V14.CustomObject);
                    // Compared by object reference, in either order, so one pair per two groups.
                    if ((wrapper.Group1 == g1 && wrapper.Group2 == g2) || (wrapper.Group1 == g2 && wrapper.Group2 == g1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    /*
      * Removes all collision group pairs from the manager.
      */

        public void ClearGroupPairs()
        {
            foreach (CustomObject cobj in m_GroupPairs)
            {
                if (cobj != null)
                {
                    cobj.Delete();
                }
            }
            m_GroupPairs.Clear();
            SafeCommit();
        }

        /// <summary>
        /// Dead entries are pruned before commit so the stored lists hold only live objects; a
        /// deleted manager is never committed.
        /// </summary>
        private void SafeCommit()
        {
            RemoveDeadGroups();
            RemoveDeadGroupPairs();
            if (!IsDeleted)
                Commit();
        }
        private void RemoveDeadGroupPairs()
        {
            SpaceClaimUtils.removeDeadObjectsFromList(ref m_GroupPairs);
        }

        /// <summary>
        /// Dead groups map to null names here.
        /// </summary>
        public List<string> ExistingGroupNames { get { return m_Groups.ConvertAll(new Converter<ICustomObject, string>(GroupToString)); } }

        public List<ICustomObject> ExistingGroups { get { return m_Groups; } }

        public List<ICustomObject> Groups { get { return m_Groups; } }
        public List<ICustomObject> GroupPairs { get { return m_GroupPairs; } }
    }
}
