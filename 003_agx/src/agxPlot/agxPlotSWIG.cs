/*
 * Empty class with only a public parameterless constructor.
 */
namespace agxPlot {
public class agxPlotSWIG {
    public agxPlotSWIG() {}
}
}
