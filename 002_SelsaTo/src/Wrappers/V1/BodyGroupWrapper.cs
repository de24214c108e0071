/*
 * Keeps a named, expandable group of rigid bodies and nested groups as a list of custom-object
 * references, and stores changes through Commit. Most mutating calls first drop members that are
 * null or no longer valid, then commit. Queries for enable state, rigid bodies and bounding box
 * walk nested groups recursively. UpdateWithCO is the refresh path: it cleans members, rebuilds
 * the rendering, and commits only if something was removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SCG = SpaceClaim.Api.V14.Geometry;


namespace SelsaTo.Wrappers.V1
{
	public class BodyGroupWrapper : DynamicsCustomWrapper<BodyGroupWrapper>, IIdentifiableName
	{
		#region Instance Methods

		/// <summary>
		/// Builds a new group for a part with no members, a name unused among the document's
		/// groups, and the expanded state, then commits it.
		/// </summary>
		private BodyGroupWrapper(Part part) : base(part)
		{
			m_members = new List<ICustomObject>();

			DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(part.Document);
			m_name = GenerateName(dos);
			m_isExpanded = true;

			Commit();
		}

		public static BodyGroupWrapper Create(Part part)
		{
			return new BodyGroupWrapper(part);
		}

		/// <summary>
		/// Each attempt consumes the next number from the shared static counter and retries while
		/// the name is taken. For example, if default+"1" exists, the counter moves to 2 and
		/// default+"2" is tried.
		/// </summary>
		private static string GenerateName(DynamicsObjects dos)
		{
			string name = Properties.Resources.DefaultGroupName + m_numGenerated++;

			if (dos.HasGroupName(name))
			{
				return GenerateName(dos);
			}
			else
			{
				return name;
			}
		}

		/// <summary>
		/// Only direct members are returned, and only those that wrap rigid bodies;
		/// GetRigidBodiesRecursive descends into subgroups.
		/// </summary>
		public List<RigidBodyWrapper> GetRigidBodies()
		{
			List<RigidBodyWrapper> rbws = new List<RigidBodyWrapper>();

			foreach (ICustomObject co in m_members)
			{
				var rbw = RigidBodyWrapper.TryGetWrapper(co, false);
				if (rbw != null)
				{
					rbws.Add(rbw);
				}
			}

			return rbws;
		}

		public List<BodyGroupWrapper> GetGroups()
		{
			List<BodyGroupWrapper> bgws = new List<BodyGroupWrapper>();

			foreach (ICustomObject co in m_members)
			{
				var bgw = BodyGroupWrapper.TryGetWrapper(co, false);
				if (bgw != null)
				{
					bgws.Add(bgw);
				}
			}

			return bgws;
		}

		#endregion

		#region Properties and Methods Inherited From IIdentifiableName Interface

		public string IdentifierName
		{
			get
			{
				return Name;
			}
		}

		#endregion

		/// <summary>
		/// Returns the live member list, not a copy. Deleted members are dropped first, but nothing
		/// is committed.
		/// </summary>
		public List<ICustomObject> GetAllChildren()
		{
			RemoveDeletedChildren(commit: false);
			return m_members;
		}

		public void AddBody(RigidBodyWrapper body)
		{
			// Members are compared by Subject, so adding the same body twice keeps one entry.
			// Cleanup and Commit run either way.
			if (!m_members.Contains(body.Subject))
			{
				m_members.Add(body.Subject);
			}

			RemoveDeletedChildren(commit: false);
			Commit();
		}

		public void AddGroup(BodyGroupWrapper group)
		{
			if (!m_members.Contains(group.Subject))
			{
				m_members.Add(group.Subject);
			}

			RemoveDeletedChildren(commit: false);
			Commit();
		}

		public void RemoveBody(RigidBodyWrapper body)
		{
			m_members.Remove(body.Subject);
			RemoveDeletedChildren(commit: false);
			Commit();
		}

		public void RemoveGroup(BodyGroupWrapper group)
		{
			m_members.Remove(group.Subject);
			Commit();
		}

		/// <summary>
		/// Returns true as soon as any direct rigid body, or any nested group recursively, reports
		/// true. An empty group returns false.
		/// </summary>
		public bool GetHierarchicalEnable(DynamicsObjects dos)
		{
			List<RigidBodyWrapper> rbws = GetRigidBodies();

			foreach (var rbw in rbws)
			{
				if (rbw.GetHierarchicalEnable(dos))
				{
					return true;
				}
			}

			List<BodyGroupWrapper> bgws = GetGroups();

			foreach (var bgw in bgws)
			{
				if (bgw.GetHierarchicalEnable(dos))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Puts all children recursively in this BodyGroupWrapper into the defined enable state
		/// </summary>
		/// <param name="enable">Bool</param>
		public void SetEnable(bool enable, DynamicsObjects dos)
		{
			// Nested groups recurse, so every rigid body below this group receives the same state.
			foreach (ICustomObject co in m_members)
			{
				var bgw = BodyGroupWrapper.TryGetWrapper(co, false);
				if (bgw != null)
				{
					bgw.SetEnable(enable, dos);
				}

				var rbw = RigidBodyWrapper.TryGetWrapper(co, false);
				if (rbw != null)
				{
					rbw.SetEnable(enable, dos);
				}
			}
		}

		public bool GetHierarchicalDisable(DynamicsObjects dos)
		{
			List<RigidBodyWrapper> rbws = GetRigidBodies();

			foreach (var rbw in rbws)
			{
				if (rbw.GetHierarchicalDisable(dos))
				{
					return true;
				}
			}

			List<BodyGroupWrapper> bgws = GetGroups();

			foreach (var bgw in bgws)
			{
				if (bgw.GetHierarchicalDisable(dos))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Cleanup runs before rendering, so deleted members don't affect the empty check or the
		/// bounding box.
		/// </summary>
		public override void UpdateWithCO(DynamicsObjects dos)
		{
			// clean out deleted children
			int deletedChildren = RemoveDeletedChildren(commit: false);

			// update visualisation
			UpdateRendering(dos);

			// commit
			if (deletedChildren > 0)
			{
				Commit();
			}
		}

		public SCG.Box GetBoundingBox()
		{
			var rbws = GetRigidBodiesRecursive();
			// A group with no rigid bodies at any depth yields Box.Empty.
			SCG.Box box = SCG.Box.Empty;

			foreach (var rbw in rbws)
			{
				box |= rbw.GetBoundingBox();
			}

			return box;
		}

		public void UpdateRendering(DynamicsObjects dos)
		{
			var controller = Controller;

			// No graphic is shown for an empty group, when there is no controller, or while the
			// controller is running.
			if (m_members.Count == 0 || controller == null || controller.IsRunning)
			{
				Rendering = null;
			}
			else
			{
				Rendering = MeshUtils.GetBoundingBoxGraphic(GetBoundingBox());
			}
		}

		/// <summary>
		/// Removes the reference to and from all non-existent objects in the m_members list.
		/// </summary>
		public int RemoveDeletedChildren(bool commit)
		{
			// Invalid members are collected first and removed in a second pass, because removing
			// from m_members inside its own foreach would throw. For example, members [A, null, B]
			// with B invalid returns 2 and leaves [A].
			List<ICustomObject> cos = new List<ICustomObject>();

			foreach (ICustomObject co in m_members)
			{
				if (co == null || !SpaceClaimUtils.IsValid(co))
				{
					cos.Add(co);
				}
			}

			foreach (ICustomObject co in cos)
			{
				m_members.Remove(co);
			}

			if (commit)
			{
				Commit();
			}

			return cos.Count;
		}

		/// <summary>
		/// Direct bodies come first, followed by each subgroup's bodies, depth first.
		/// </summary>
		public List<RigidBodyWrapper> GetRigidBodiesRecursive()
		{
			var rbs = GetRigidBodies();
			var bgws = GetGroups();

			foreach (BodyGroupWrapper bgw in bgws)
			{
				rbs.AddRange(bgw.GetRigidBodiesRecursive());
			}

			return rbs;
		}

		#region Instance Properties

		public bool HasNullObjects
		{
			get
			{
				return m_members.Where(cobj => cobj == null).Count() != 0;
			}
		}

		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
				Commit();
			}
		}

		/// <summary>
		/// Unlike Name, setting this does not call Commit.
		/// </summary>
		public bool Expanded
		{
			get
			{
				return m_isExpanded;
			}
			set
			{
				m_isExpanded = value;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Wraps an existing custom object. It only creates an empty member list, without naming or
		/// committing.
		/// </summary>
		public BodyGroupWrapper(CustomObject co) : base(co)
		{
			m_members = new List<ICustomObject>();
		}

		#endregion

		#region Instance Fields

		private List<ICustomObject> m_members;
		private string m_name;
		private bool m_isExpanded;

		#endregion

		#region Static Fields

		/// <summary>
		/// Shared by all groups, and advanced once per name attempt.
		/// </summary>
		private static int m_numGenerated = 1;

		#endregion

		public class Updater : VersionUtils.Updater<BodyGroupWrapper>
		{
			public Updater()
			{
			}
			public override void Commit()
			{
				m_wrapper.Commit();
			}
		}
	}
}
