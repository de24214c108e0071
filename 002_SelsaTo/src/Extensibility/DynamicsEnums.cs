/*
 * Declares shared enums for axis directions, coloring modes, log levels and tree-view selection
 * rules. It also declares a name interface, a continue/abort result and a tree-node event
 * delegate. Nothing here holds state or logic.
 */
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo.Extensibility
{
	public enum Axis
	{
		POS_X,
		NEG_X,
		POS_Y,
		NEG_Y,
		POS_Z,
		NEG_Z
	}
}

namespace SelsaTo
{
	public enum ColorByType
	{
		RIGID_BODY,
		MOTION_CONTROL,
		MATERIAL
	}

	public interface IIdentifiableName
	{
		string IdentifierName { get; }
	}

	public enum LogLevel
	{
		Spam,
		Info,
		Warning,
		Errror,
		None,
		MAX_VALUE
	}

	public enum Result
	{
		Abort,
		Continue
	}

	public delegate void TreeNodeEventHandler(System.Windows.Forms.TreeNode tn);

	public enum TreeViewSelectionMode
	{
		SingleSelect,
		MultiSelect,
		MultiSelectSameRootBranch,
		MultiSelectSameLevel,
		MultiSelectSameLevelAndRootBranch,
		MultiSelectSameParent
	}
}
