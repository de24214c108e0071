/*
 * Gives enum values FMI text through a custom attribute, and maps a custom object to a type name
 * used to query ModificationManager's function tree. GetTypeStringFromCustomObject tries the rigid
 * body, constraint and simulation wrappers in turn and keeps the last match, or an empty string if
 * none match. The other two methods use that name, either as a prefix for a call string or as the
 * key for listing every call string under it.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SACommand = SpaceClaim.Api.V14.Command;
using SelsaTo;
using SelsaTo.Extensibility;

internal static class FMIUtils
{
	/// <summary>
	/// Put on enum members to give the text that GetFMIStringAttribute returns instead of the
	/// member name.
	/// </summary>
	public class FMIStringAttribute : Attribute
	{
		public string Text;

		public FMIStringAttribute(string text)
		{
			Text = text;
		}
	}

	/// <summary>
	/// For example Causality.INPUT yields "input"; members without the attribute fall back to
	/// ToString, and a value naming no member (such as a cast int) finds no member and returns its
	/// numeric text.
	/// </summary>
	public static string GetFMIStringAttribute<T>(this T enumerationValue)
		where T : struct
	{
		var type = enumerationValue.GetType();
		if (!type.IsEnum)
		{
			// Reached for non-enum structs, since the struct constraint alone admits them.
			throw new ArgumentException("EnumerationValue must be of Enum type",
				"enumerationValue");
		}

		//Tries to find a FMIString attribute for the given enum value
		var memberInfo = type.GetMember(enumerationValue.ToString());
		if (memberInfo != null && memberInfo.Length > 0)
		{
			object[] _Attribs = memberInfo[0].GetCustomAttributes(
				typeof(FMIStringAttribute), false);
			if (_Attribs != null && _Attribs.Length > 0)
			{
				return ((FMIStringAttribute)_Attribs[0]).Text;
			}
		}

		return enumerationValue.ToString();
	}

	public static CallTree.FunctionType GetFunctionTypeFromCallString(ICustomObject obj, string callString)
	{
		// For example a hinge and "angle" give "Hinge.angle"; an unrecognised object gives an
		// empty prefix, so the string starts with ".".
		var cutCallString	= GetTypeStringFromCustomObject(obj) + "." + callString;

		return ModificationManager.FunctionTree.GetFunctionTypeFromCallString(cutCallString);
	}

	public static string GetTypeStringFromCustomObject(ICustomObject cObj)
	{
		var ret	= "";

		// The checks do not exclude each other: a later match overwrites an earlier one, so a
		// simulation match wins, and a constraint type not listed leaves the earlier value.
		var rb	= RigidBodyWrapper.TryGetWrapper(cObj);
		if (rb != null)
		{
			ret	= "RigidBody";
		}

		var c	= ConstraintWrapper.TryGetWrapper(cObj);
		if (c != null)
		{
			if (c.CType == ConstraintWrapper.ConstraintType.HINGE)
				ret	= "Hinge";
			else if (c.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
				ret	= "Prismatic";
			else if (c.CType == ConstraintWrapper.ConstraintType.BALL)
				ret	= "BallJoint";
			else if (c.CType == ConstraintWrapper.ConstraintType.LOCK)
				ret	= "LockJoint";
			else if (c.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
				ret	= "CylindricalJoint";
			else if (c.CType == ConstraintWrapper.ConstraintType.DISTANCE)
				ret	= "DistanceJoint";
		}

		var s	= SimulationWrapper.TryGetWrapper(cObj);
		if (s != null)
		{
			ret	= "Simulation";
		}

		return ret;
	}

	public static List<string> GetFMICallStringsFromCustomObject(ICustomObject cObj)
	{
		var t	= ModificationManager.FunctionTree;

		var typ	= GetTypeStringFromCustomObject(cObj);

		// An empty type means no wrapper matched; the result is then null rather than an empty
		// list, so callers must check for null.
		if (typ != "")
		{
			var callStrings	= t.GetAllCallStringsUnderObjectType(typ);
			return callStrings;
		}
		return null;
	}
};
