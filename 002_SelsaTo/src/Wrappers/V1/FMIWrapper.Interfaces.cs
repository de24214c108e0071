/*
 * Contract for a variable exposed through an FMI wrapper: its owner, linked object, call string,
 * causality, variability, description, index and name, plus a completeness check.
 */
using System;
using System.ComponentModel;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Wrappers.V1
{
    public interface IFMIVariable
    {
        FMIWrapper FMIWrapper { get; }

        ICustomObject Object { get; }

        string CallString { get; }

        FMIWrapper.Causality Causality { get; }

        FMIWrapper.Variability Variability { get; }

        string Description { get; }

        int Index { get; }

        bool IsCompleteAndValid();

        string Name { get; }
    }
}
