/*
 * Stores FMI variables on a custom object as seven parallel lists, with entry i of each list
 * belonging to variable i, plus a model description. StoreString and LoadString keep strings with
 * spaces swapped for a delimiter and store an empty string as the lone delimiter. FMIVariable is
 * only a view holding an index into those lists. Adding a variable appends to every list and
 * commits; removals delete the same index from every list before committing. Variables yields
 * views for indices 0 to Count-1, and name lookups scan that sequence.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using SpaceClaim.Api.V14;
using SD = System.Drawing;
using SM = SpaceClaim.Api.V14.Geometry;
using SMD = SpaceClaim.Api.V14.Modeler;
using SDD = SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Wrappers.V1
{
	public class FMIWrapper : DynamicsCustomWrapper<FMIWrapper>
	{
		[NonSerialized]
		public static readonly char DELIMITER = '¬';
		[NonSerialized]
		public static readonly string VARIABLE = "variable";
		[NonSerialized]
		public static readonly string NAME = "name";
		[NonSerialized]
		public static readonly string METHOD = "targetMethod";
		[NonSerialized]
		public static readonly string DESCRIPTION = "description";
		[NonSerialized]
		public static readonly string CAUSALITY = "causality";
		[NonSerialized]
		public static readonly string VARIABILITY = "variability";
		[NonSerialized]
		public static readonly string STARTVALUE = "startValue";
		[NonSerialized]
		public static readonly string UUID = "targetUuid";

		/// <summary>
		/// Stored as the member's int value, so reordering members changes what existing stored
		/// entries mean.
		/// </summary>
		public enum Causality
		{
			[FMIUtils.FMIString("input")]
			INPUT,
			[FMIUtils.FMIString("output")]
			OUTPUT,
			[FMIUtils.FMIString("internal")]
			INTERNAL,
			[FMIUtils.FMIString("none")]
			NONE,
			[FMIUtils.FMIString("unknown")]
			UNKNOWN
		};

		public enum Variability
		{
			[FMIUtils.FMIString("constant")]
			CONSTANT,
			[FMIUtils.FMIString("parameter")]
			PARAMETER,
			[FMIUtils.FMIString("discrete")]
			DISCRETE,
			[FMIUtils.FMIString("continuous")]
			CONTINUOUS,
			[FMIUtils.FMIString("unknown")]
			UNKNOWN
		};

		#region Properties

		#region State

		/// <summary>
		/// Every add and remove must touch all seven lists at the same index to keep them aligned.
		/// </summary>
		List<string> m_variableNames;
		List<string> m_variableCallStrings;
		List<int> m_variableCausality;
		List<int> m_variableVariability;
		/// <summary>
		/// Cached references; an entry may be null and is then resolved from its moniker by
		/// FMIVariable.Object.
		/// </summary>
		List<ICustomObject> m_variableObjects;
		List<string> m_variableObjectMonikers;
		List<string> m_variableDescriptions;
		string m_modelDescription;

		#endregion

		/// <summary>
		/// Is both the sequence and its own enumerator, so GetEnumerator returns this same
		/// instance; each Variables call builds a new one, starting before index 0.
		/// </summary>
		class FMIVariableEnumerable : IEnumerable<FMIVariable>, IEnumerator<FMIVariable>
		{
			public FMIVariableEnumerable(FMIWrapper fmi)
			{
				m_fmi = fmi;
				m_current = -1;
			}

			public IEnumerator<FMIVariable> GetEnumerator()
			{
				return this;
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

			public FMIVariable Current
			{
				get
				{
					// Builds a fresh view on every read; before the first MoveNext the index is
					// -1, and reading its properties throws.
					return FMIVariable.Get(m_fmi, m_current);
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}

			public bool MoveNext()
			{
				// Count is read on each call, so entries added or removed during enumeration move
				// the stopping point.
				bool result = (m_current + 1 < m_fmi.m_variableNames.Count);

				// Don't increment further than this.
				if (result)
					m_current++;

				return result;
			}

			public void Reset()
			{
				m_current = -1;
			}

			public void Dispose()
			{
				// Do nothing.
			}

			private FMIWrapper m_fmi;
			private int m_current;
		};

		/// <summary>
		/// Holds no data of its own, so a view goes stale when an entry before its index is
		/// removed.
		/// </summary>
		class FMIVariable : IFMIVariable
		{
			private FMIVariable(FMIWrapper fmi,
				string name, string callstring, Causality causality,
				Variability variability, string description, ICustomObject obj)
			{
				m_fmiWrapper = fmi;
				fmi.ValidateFMIWrapper();

				// The new index is the count before appending; with three variables it becomes 3.
				m_index = m_fmiWrapper.m_variableNames.Count();

				m_fmiWrapper.m_variableNames.Add(StoreString(name));
				m_fmiWrapper.m_variableCallStrings.Add(StoreString(callstring));
				m_fmiWrapper.m_variableObjects.Add(obj);
				m_fmiWrapper.m_variableCausality.Add((int)causality);
				m_fmiWrapper.m_variableVariability.Add((int)variability);
				m_fmiWrapper.m_variableDescriptions.Add(StoreString(description));
				// An empty moniker is still added so the list keeps its length; StoreString stores
				// it as the delimiter.
				string mon = "";
				if (obj != null)
					mon = obj.Moniker.ToString();
				m_fmiWrapper.m_variableObjectMonikers.Add(StoreString(mon));

				// Committed only after all seven appends, so the saved lists line up.
				m_fmiWrapper.Commit();
				m_fmiWrapper.ValidateFMIWrapper();
			}

			private FMIVariable(FMIWrapper fmi, int index)
			{
				m_fmiWrapper = fmi;
				m_index = index;
			}

		    public static FMIVariable Create (FMIWrapper wrapper, 
				string name, string callstring, Causality causality,
				Variability variability, string description, ICustomObject obj) {
				// A null wrapper gives null instead of throwing.
				if (wrapper != null)
					return new FMIVariable (wrapper, name, callstring,
						causality, variability, description, obj);
				return null;
			}

			public static FMIVariable Get(FMIWrapper fmi, int index)
			{
				return new FMIVariable(fmi, index);
			}

			public static FMIVariable GetLast(FMIWrapper fmi)
			{
				// With no variables this yields index -1.
				return Get(fmi, fmi.m_variableNames.Count - 1);
			}

			public static string RemoveFirstElement(string callstring)
			{
				// Drops everything up to and including the first dot: "Hinge.angle" gives "angle";
				// with no dot IndexOf is -1, so the whole string is returned.
				return callstring.Substring (callstring.IndexOf('.')+1);
			}

			public bool IsCompleteAndValid()
			{
				// An index past the end gives false before any ElementAt runs; reading Object may
				// resolve and cache the moniker as a side effect.
				bool isNotNull = Index < m_fmiWrapper.m_variableNames.Count()
					&& m_fmiWrapper.m_variableNames.ElementAt (Index) != null
					&& m_fmiWrapper.m_variableCallStrings.ElementAt (Index) != null
					&& Object != null
					&& m_fmiWrapper.m_variableDescriptions.ElementAt (Index) != null
					&& m_fmiWrapper.m_variableObjectMonikers.ElementAt (Index) != null;
					
				// Checks that the stored ints still name enum members.
				bool isDefined = isNotNull
					&& Enum.IsDefined(typeof(FMIWrapper.Variability),
					m_fmiWrapper.m_variableVariability.ElementAt(Index))
					&& Enum.IsDefined(typeof(FMIWrapper.Causality),
					m_fmiWrapper.m_variableCausality.ElementAt(Index));

				return isNotNull && isDefined;
			}

			#region Getters/Setters

			public FMIWrapper FMIWrapper
			{
				get
				{
					return m_fmiWrapper;
				}
			}

			public int Index
			{
				get
				{
					return m_index;
				}
			}

			public string Name
			{
				get
				{
					return LoadString(m_fmiWrapper.m_variableNames[Index]);
				}
			}

			public string CallString
			{
				get
				{
					return LoadString(m_fmiWrapper.m_variableCallStrings[Index]);
				}
			}

			public ICustomObject Object
			{
				get
				{
					// An entry created without an object has the delimiter as its stored moniker,
					// which loads as an empty string, so the conversion is tried again on every
					// read until it returns an object.
					if (m_fmiWrapper.m_variableObjects[Index] == null &&
						m_fmiWrapper.m_variableObjectMonikers[Index] != null)
					{

						ICustomObject obj =
							ConversionUtils.ConvertMoniker<ICustomObject>(LoadString(m_fmiWrapper.m_variableObjectMonikers[Index]),
								                                          m_fmiWrapper.Subject.Document, true);
						m_fmiWrapper.m_variableObjects[Index] = obj;
					}

					return m_fmiWrapper.m_variableObjects[Index];
				}
			}

			public Variability Variability
			{
				get
				{
					return (Variability)m_fmiWrapper.m_variableVariability[Index];
				}
			}

			public Causality Causality
			{
				get
				{
					return (Causality)m_fmiWrapper.m_variableCausality[Index];
				}
			}

			public string Description
			{
				get
				{
					return LoadString(m_fmiWrapper.m_variableDescriptions[Index]);
				}
			}

			#endregion

			public override string ToString()
			{
				return Name;
			}

			#region State
			private FMIWrapper m_fmiWrapper;
			private int m_index;
			#endregion
		};

		#endregion

		#region Constructors

		/// <summary>
		/// Starts with empty lists and no model description, and unlike the Part constructor calls
		/// neither Initialize nor Commit.
		/// </summary>
		public FMIWrapper(CustomObject cObj)
			: base(cObj)
		{
			m_variableNames = new List<string>();
			m_variableCallStrings = new List<string>();
			m_variableObjects = new List<ICustomObject>();
			m_variableCausality = new List<int>();
			m_variableVariability = new List<int>();
			m_variableDescriptions = new List<string>();
			m_variableObjectMonikers = new List<string>();
		}

		/// <summary>
		/// Private, reached through Create; the new object is committed with empty lists.
		/// </summary>
		private FMIWrapper(Part part)
			: base(part)
		{
			Initialize();
			m_variableNames = new List<string>();
			m_variableCallStrings = new List<string>();
			m_variableObjects = new List<ICustomObject>();
			m_variableCausality = new List<int>();
			m_variableVariability = new List<int>();
			m_variableDescriptions = new List<string>();
			m_variableObjectMonikers = new List<string>();
			Commit();
		}

		public static FMIWrapper Create(Part part)
		{
			FMIWrapper result = new FMIWrapper(part);
			return result;
		}
		#endregion

		public override void UpdateWithCO(DynamicsObjects dos) {}

		#region F/X
		public void UpdateRendering(bool saving=false)
		{
			Rendering = null;
		}

		public static string StoreString(string toInput)
		{
			// For example "x pos" becomes "x¬pos" and "" becomes "¬"; null input throws on
			// Replace.
			if (toInput == "")
				return "" + FMIWrapper.DELIMITER;
			return toInput.Replace(' ', FMIWrapper.DELIMITER);
		}

		public void DynamicsObjectRemoved()
		{
			// Collects names of variables whose object is gone or deleted and removes them with a
			// single commit.
			RemoveFMIVariables(
				(from x in Variables
					 where x == null || x.Object == null || x.Object.IsDeleted
					 select x.Name).ToList<string>());
		}

		public static string LoadString(string toOutput)
		{
			if (toOutput == "" + FMIWrapper.DELIMITER)
				return "";
			// Reverses StoreString.
			return toOutput.Replace(FMIWrapper.DELIMITER, ' ');
		}

		public bool VariableExists(string name)
		{
			return FindVariableFromName(name) != null;
		}

		public IFMIVariable CreateFMIVariable(string name, string callstring, Causality causality,
			Variability variability, string description, ICustomObject obj)
		{
			IFMIVariable alloc = FMIVariable.Create(this, name, callstring, causality,
				variability, description, obj);
			return alloc;
		}

		/// <summary>
		/// Only the view's Index is used, so a stale view removes whatever entry now sits at that
		/// index.
		/// </summary>
		public void RemoveFMIVariable(IFMIVariable variable)
		{
			RemoveVariableData(variable.Index);
		}

		public void RemoveFMIVariable(string name)
		{
			// An unknown name does nothing.
			IFMIVariable variable = FindVariableFromName(name);
			if (variable != null)
				RemoveFMIVariable(variable);
		}

		public void RemoveFMIVariables(List<string> variableNames)
		{
			foreach (string variable in variableNames)
			{
				// Find variable and remove it from the database. 
				IFMIVariable var = FindVariableFromName(variable);
				RemoveVariableDataNoCommit(var.Index);
			}
			Commit();
			ValidateFMIWrapper();
		}
		#endregion

		#region P
		private void RemoveVariableData(int index)
		{
			RemoveVariableDataNoCommit(index);
			Commit();
			ValidateFMIWrapper();
		}

		/// <summary>
		/// Each removal shifts later entries down one place in every list.
		/// </summary>
		private void RemoveVariableDataNoCommit(int index)
		{
			// Remove it from our internal list. 
			m_variableCallStrings.RemoveAt(index);
			m_variableNames.RemoveAt(index);
			m_variableObjects.RemoveAt(index);
            m_variableObjectMonikers.RemoveAt(index);
            m_variableCausality.RemoveAt(index);
            m_variableVariability.RemoveAt(index);
            m_variableDescriptions.RemoveAt(index);
        }
        #endregion

        #region Internal Stuff 
        #region Reads

        public void ValidateFMIWrapper()
		{
		}

		public IFMIVariable GetVariable(string name)
		{
			return FindVariableFromName(name);
		}

		private IFMIVariable FindVariableFromName(string name)
		{
			// Lists every variable and returns the first whose Name matches, or null if none; this
			// costs a full scan each call.
			return Variables.ToList().Find(x => x.Name == name);
		}

		public IEnumerable<IFMIVariable> Variables
		{
			get
			{
				return new FMIVariableEnumerable(this);
			}
		}

		#endregion

		#region Dynamic Settings

		public string ModelDescription
		{
			get
			{
				return m_modelDescription;
			}

			set
			{
				m_modelDescription = value;
				// Each assignment commits right away.
				Commit();
			}
		}

		#endregion

		#region Default Settings


		/// <summary>
		/// Default causality, which will remain the same all the time.
		/// </summary>
		public static Causality DefaultCausality
		{
			get
			{
				return Causality.INPUT;
			}
		}

		/// <summary>
		/// Default variability, which will remain the same all the time.
		/// </summary>
		public static Variability DefaultVariability
		{
			get
			{
				return Variability.CONTINUOUS;
			}
		}
		#endregion
		#endregion
    }
}
