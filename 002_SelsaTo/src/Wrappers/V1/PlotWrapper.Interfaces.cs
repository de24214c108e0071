/*
 * Contracts for the parts of a plot owned by a PlotWrapper: axes, curves and figures. An axis has
 * a name, unit, call string and linked object, and may be logarithmic or time-based. A curve pairs
 * an X axis with a Y axis, carries color, line type and symbol, and names its figure by FigureId.
 * A figure gathers curves through AddCurve and exposes an identifier name through
 * IIdentifiableName.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using Path = System.IO.Path;

namespace SelsaTo.Wrappers.V1
{
    public interface IPlotAxis
    {
        PlotWrapper PlotWrapper { get; }

        int Index { get; }

        string Name { get; }

        string Unit { get; }

        ICustomObject Object { get; }

        string CallString { get; }

        bool IsLogarithmic { get; }

        bool IsTime { get; }

        void Update();

    }

    public interface IPlotCurve
    {

        PlotWrapper PlotWrapper { get; }

        void UpdateDefaultName();

        bool UseDefaultName { get; }

        int Index { get; }

        System.Drawing.Color Color { get; set; }

        IPlotAxis XAxis { get; set; }

        IPlotAxis YAxis { get; set; }

        int FigureId { get; set; }

        IPlotFigure Figure { get; }

        string Name { get; set; }

        int LineType { get; set; }

        int LineSymbol { get; set; }

        bool UseStoredData { get; set; }

        bool Archived { get; set; }

        int SimulationId { get; set; }

        string Id { get; }

    }

    public interface IPlotFigure : IIdentifiableName
    {
        PlotWrapper PlotWrapper { get; }

        int Index { get; }

        void AddCurve(IPlotCurve curve);

        List<IPlotCurve> Curves { get; }

        string Name { get; set; }

        int Id { get; }

    }

}
