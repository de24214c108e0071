/*
 * Stores contact parameters for a pair of document materials: restitution, friction, adhesion,
 * stiffness, damping, solve type and penetration threshold. Material references are not
 * serialized, so they are restored lazily by name from the main part. GetOrCreate finds a pair in
 * either material order and records the order in a static flag. HasMaterialA and HasMaterialB then
 * read that flag. The nested Updater migrates older stored data, and every property change
 * commits.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using agx;
using SCG = SpaceClaim.Api.V14.Geometry;
using Task = SpaceClaim.Api.V14.Task;

namespace SelsaTo.Wrappers.V1
{
	public class MaterialPairWrapper : DynamicsCustomWrapper<MaterialPairWrapper>
	{
		public class Updater : VersionUtils.Updater<MaterialPairWrapper>
		{
			public Updater()
			{
			}
			/// <summary>
			/// Older data could store DIRECT as the solve type. Here it becomes the DirectSolve
			/// flag combined with SPLIT.
			/// </summary>
			public override void UpdateFrom_3_to_4(Document document)
			{
				if (m_wrapper.SolveType == FrictionModel.SolveType.DIRECT)
				{
					m_wrapper.DirectSolve = true;
					m_wrapper.SolveType = FrictionModel.SolveType.SPLIT;
				}
			}
			/// <summary>
			/// Data being upgraded from version 5 gets the same rigid-contact and threshold values
			/// that a new pair receives.
			/// </summary>
			public override void UpdateFrom_5_to_6(Document document)
			{
				m_wrapper.UseRigidContacts = true;
				m_wrapper.PenetrationThreshold = 0.01;
			}
			public override void Commit()
			{
				m_wrapper.Commit();
			}
		}

		#region Instance Methods

		public MaterialPairWrapper(CustomObject obj)
			: base(obj)
		{
		}

		/// <summary>
		/// The static flip flag is reset because a new pair stores its materials in the given
		/// order. Commit runs first, and each property assignment below commits again through its
		/// setter.
		/// </summary>
		protected MaterialPairWrapper(Part part, DocumentMaterial materialA, DocumentMaterial materialB)
			: base(part)
		{
			m_materialA = materialA;
			m_materialB = materialB;
			m_materialAString = materialA != null ? materialA.Name : null;
			m_materialBString = materialB != null ? materialB.Name : null;
			s_isLastFlipped = false;

			Commit();

			// This will make the constructor values the default values
			Restitution = 0.2;
			Friction = 0.15;
			Adhesion = 0;
			AdhesiveOverlap = 0;
			YoungsModulus = 2.0e11;
			Damping = 0.075;
			DirectSolve = false;
			SolveType = FrictionModel.SolveType.SPLIT;
			UseRigidContacts = true;
			PenetrationThreshold = 0.01;
		}

		/// <summary>
		/// Return a new MaterialPairWrapper containing (materialA, materialB) values, or return a
		/// reference to existing values
		/// </summary>
		public static MaterialPairWrapper GetOrCreate(Part part, DocumentMaterial materialA, DocumentMaterial materialB)
		{
			// A null part returns null without searching.
			if (part != null)
			{
				DynamicsObjects dynamicsObjects = StructureUtils.LoadActiveDynamicsObjects();

				// Searches the active document's pairs rather than the part's document. A match in
				// either order returns the existing wrapper and sets the static flip flag.
				foreach (var mpw in dynamicsObjects.MaterialPairs)
				{
					if (mpw.HasMaterials(materialA, materialB))
					{
						return mpw;
					}
				}

				MaterialPairWrapper wrapper = null;
				// The wrapper is assigned inside the task delegate, so the method returns null if
				// the delegate hasn't run by the time AppendTask returns.
				SpaceClaimUtils.AppendTask(
					new Task(
						delegate
						{
							wrapper = new MaterialPairWrapper(part, materialA, materialB);
						}
						),
					false
					);
				return wrapper;
			}
			else return null;
		}

		/// <summary>
		/// Return true if stored material is either A or B in the material pair
		/// </summary>
		public bool HasMaterialA(DocumentMaterial materialA)
		{
			// Reads the static flag left by the latest HasMaterials call on any pair. For example,
			// if the stored pair is (M1, M2) and it was found as (M2, M1), then HasMaterialA(M2)
			// compares against MaterialB and returns true.
			if (!s_isLastFlipped)
			{
				return materialA == MaterialA;
			}
			else
			{
				return materialA == MaterialB;
			}
		}

		/// <summary>
		/// Returns true if the stored material is either B or A in the material pair
		/// </summary>
		public bool HasMaterialB(DocumentMaterial materialB)
		{
			if (!s_isLastFlipped)
			{
				return materialB == MaterialB;
			}
			else
			{
				return materialB == MaterialA;
			}
		}

		/// <summary>
		/// The order in which a match is found is recorded in the static s_isLastFlipped, which is
		/// shared by all instances.
		/// </summary>
		private bool HasMaterials(DocumentMaterial materialA, DocumentMaterial materialB)
		{
			if (MaterialA == materialA && MaterialB == materialB)
			{
				s_isLastFlipped = false;
				return true;
			}
			else if (MaterialA == materialB && MaterialB == materialA)
			{
				s_isLastFlipped = true;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Update the string values for the material stored in the wrapper
		/// </summary>
		public void UpdateMaterialStrings()
		{
			// Names are refreshed only from materials that are still valid. Otherwise the last
			// known name is kept for later lookup.
			if (SpaceClaimUtils.IsValid(m_materialA))
			{
				m_materialAString = m_materialA.Name;
			}

			if (SpaceClaimUtils.IsValid(m_materialB))
			{
				m_materialBString = m_materialB.Name;
			}
		}

		#endregion

		#region Instance Properties

		protected override bool IsAlive
		{
			get
			{
				// With legacy, this check would always be true for MaterialB as can't create a material pair without
				// two existing materials. This isn't the case with asset sets now
				return (MaterialA == null && m_materialAString == null || SpaceClaimUtils.IsValid(MaterialA))
					&& (MaterialB == null && m_materialBString == null || SpaceClaimUtils.IsValid(MaterialB));
			}
		}

		public DocumentMaterial MaterialA
		{
			get
			{
				// After loading, only the name survives, so the material is looked up by name in
				// the main part and cached. If no material matches, the field stays null and the
				// lookup repeats on the next access.
				if (m_materialA == null && m_materialAString != null)
				{
					Dictionary<string, DocumentMaterial> materials = new Dictionary<string, DocumentMaterial>();
					StructureUtils.LoadMaterials(Subject.Document.MainPart, materials);
					if (!materials.TryGetValue(m_materialAString, out m_materialA))
					{
						m_materialA = null;
					}
				}
				return m_materialA;
			}
		}

		public DocumentMaterial MaterialB
		{
			get
			{
				if (m_materialB == null && m_materialBString != null)
				{
					Dictionary<string, DocumentMaterial> materials = new Dictionary<string, DocumentMaterial>();
					StructureUtils.LoadMaterials(Subject.Document.MainPart, materials);
					if (!materials.TryGetValue(m_materialBString, out m_materialB))
					{
						m_materialB = null;
					}
				}
				return m_materialB;
			}
		}

		public double Restitution
		{
			get
			{
				return m_restitution;
			}
			set
			{
				m_restitution = value;
				Commit();
			}
		}

		public double Friction
		{
			get
			{
				return m_friction;
			}
			set
			{
				m_friction = value;
				Commit();
			}
		}

		public double Adhesion
		{
			get
			{
				return m_adhesion;
			}
			set
			{
				m_adhesion = value;
				Commit();
			}
		}

		public double AdhesiveOverlap
		{
			get
			{
				return m_adhesiveOverlap;
			}
			set
			{
				m_adhesiveOverlap = value;
				Commit();
			}
		}

		public double YoungsModulus
		{
			get
			{
				return m_youngsModulus;
			}
			set
			{
				m_youngsModulus = value;
				Commit();
			}
		}

		public double Damping
		{
			get
			{
				return m_damping;
			}
			set
			{
				m_damping = value;
				Commit();
			}
		}

		public FrictionModel.SolveType SolveType
		{
			get
			{
				// m_solveType is not serialized, so its first read restores it from the stored
				// integer. The setter keeps the two in sync and commits only when the value
				// changes.
				if (m_solveType == FrictionModel.SolveType.NOT_DEFINED)
				{
					m_solveType = (FrictionModel.SolveType)m_solveTypeInt;
				}

				return m_solveType;
			}
			set
			{
				if (m_solveType != value)
				{
					m_solveType = value;
					m_solveTypeInt = (int)m_solveType;
					Commit();
				}
			}
		}

		public bool DirectSolve
		{
			get
			{
				return m_directSolve;
			}
			set
			{
				if (m_directSolve != value)
				{
					m_directSolve = value;
					Commit();
				}
			}
		}

		public bool UseRigidContacts
		{
			get
			{
				return m_useRigidContacts;
			}
			set
			{
				if (m_useRigidContacts != value)
				{
					m_useRigidContacts = value;
					Commit();
				}
			}
		}

		public double PenetrationThreshold
		{
			get
			{
				return m_penetrationThreshold;
			}
			set
			{
				m_penetrationThreshold = value;
				Commit();
			}
		}

		public bool HasDefaultRestitution
		{
			get
			{
				// The comparison uses SpaceClaim's length tolerance rather than exact equality
				// against the constructor defaults; the other HasDefault properties do the same.
				return SCG.Accuracy.EqualLengths(Restitution, 0.2);
			}
		}

		public bool HasDefaultFriction
		{
			get
			{
				return SCG.Accuracy.EqualLengths(Friction, 0.15);
			}
		}

		public bool HasDefaultAdhesion
		{
			get
			{
				return SCG.Accuracy.EqualLengths(Adhesion, 0);
			}
		}

		public bool HasDefaultAdhesiveOverlap
		{
			get
			{
				return SCG.Accuracy.EqualLengths(AdhesiveOverlap, 0);
			}
		}

		public bool HasDefaultPenetrationThreshold
		{
			get
			{
				return SCG.Accuracy.EqualLengths(PenetrationThreshold, 0.01);
			}
		}

		public bool HasDefaultYoungsModulus
		{
			get
			{
				return SCG.Accuracy.EqualLengths(YoungsModulus, 2.0e11);
			}
		}

		public bool HasDefaultDamping
		{
			get
			{
				return SCG.Accuracy.EqualLengths(Damping, 0.075);
			}
		}

		public bool HasDefaultSolveType
		{
			get
			{
				return this.SolveType == FrictionModel.SolveType.SPLIT;
			}
		}

		#endregion

		#region Static Properties

		/// <summary>
		/// Orientation of the most recent match made by HasMaterials, shared across all pairs.
		/// </summary>
		public static bool IsLastFlipped
		{
			get { return s_isLastFlipped; }
		}

		/// <summary>
		/// A single static selection shared by all instances.
		/// </summary>
		public static MaterialPairWrapper SelectedMaterialPairWrapper
		{
			get { return s_selectedMaterialPairWrapper; }
			set { s_selectedMaterialPairWrapper = value; }
		}

		#endregion

		#region Instance Fields

		[NonSerialized]
		private DocumentMaterial m_materialA = null;
		[NonSerialized]
		private DocumentMaterial m_materialB = null;
		private string m_materialAString = null;
		private string m_materialBString = null;

		private double m_restitution;
		private double m_friction;
		private double m_adhesion;
		private double m_adhesiveOverlap;
		private double m_youngsModulus;
		private double m_damping;
		private bool m_useRigidContacts;
		private double m_penetrationThreshold;

		[NonSerialized]
		FrictionModel.SolveType m_solveType = FrictionModel.SolveType.NOT_DEFINED;
		private int m_solveTypeInt;

		bool m_directSolve;

		#endregion

		#region Static Fields

		[NonSerialized]
		private static bool s_isLastFlipped = false;
		[NonSerialized]
		private static MaterialPairWrapper s_selectedMaterialPairWrapper = null;

		#endregion
	}
}
