/*
 * Keeps all plot data for a PlotWrapper as parallel lists: each figure, curve and axis lives at
 * one position shared across several lists, and the nested PlotFigure, PlotCurve and PlotAxis
 * handles read and write those lists by position. Creating a plot adds a default figure, one curve
 * in it and a time axis on the simulation, then commits once. Curves link to figures by figure id
 * and to axes by axis position, with -1 meaning none. Between runs, curves are archived into
 * stored-data copies tagged with a run number, and stored or orphaned curves are later removed.
 * Curve removal goes through RemoveCurve so that every per-curve list shrinks together.
 */
using agxPlot;
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using SelsaTo.Util;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SelsaTo.Wrappers.V1
{
    public partial class PlotWrapper : DynamicsCustomWrapper<PlotWrapper>
    {
        #region Private Members

        /// <summary>
        /// Stands in for spaces in stored strings; StoreString and LoadString swap the two
        /// characters in both directions.
        /// </summary>
        [NonSerialized]
        private static readonly char DELIMITER = '¬';
        private static uint NAME_NUMBER = 1;

        /// <summary>
        /// Figure names in the form written by StoreString; entry i belongs with m_figureIds[i].
        /// </summary>
        private List<string> m_figureNames;

        /// <summary>
        /// Stable figure ids taken from m_currentFigureId. Curves refer to figures by these ids
        /// rather than by list position, because positions shift when a figure is removed.
        /// </summary>
        private List<int> m_figureIds;

        /// <summary>
        /// Curve colors. The count of this list is the curve count used by PlotCurve and its
        /// enumerator. Every per-curve list, including m_xAxisIndices, m_yAxisIndices and
        /// m_defaultCurveNameUsed, must keep the same length and order as this one.
        /// </summary>
        private List<Color> m_color;

        /// <summary>
        /// Per curve, the position of its x axis in the axis lists, or -1 for none. PlotAxis.Get
        /// turns -1 into null.
        /// </summary>
        private List<int> m_xAxisIndices;

        private List<int> m_yAxisIndices;

        /// <summary>
        /// Per curve, the Id of its figure, or -1 until PlotFigure.AddCurve assigns one.
        /// </summary>
        private List<int> m_curveToFigureIds;

        /// <summary>
        /// Per curve, the run number set by ArchiveCurve, or -1 for a live curve.
        /// </summary>
        private List<int> m_curveSimulationIds;

        private List<string> m_curveNames;

        /// <summary>
        /// Per curve, true while the name is generated by GetDefaultName. Setting Name clears it,
        /// so UpdateDefaultName stops overwriting the name.
        /// </summary>
        private List<bool> m_defaultCurveNameUsed;

        /// <summary>
        /// Per curve, true once ArchiveCurve has turned it into a frozen copy of a past run.
        /// ClearOldPlots removes these curves.
        /// </summary>
        private List<bool> m_curveUseStoredData;

        /// <summary>
        /// Per curve, true for the fresh copy made by ArchiveCurve. It is cleared when an axis is
        /// reassigned, in ClearOldPlots and in ResetTemporarySettings.
        /// </summary>
        private List<bool> m_curveArchived;

        /// <summary>
        /// Per curve, the GUID-derived string that also keys the curve in SimulationData.
        /// </summary>
        private List<string> m_curveIds;

        /// <summary>
        /// Axis names; the count of this list is the axis count. Axis entries are appended but
        /// never removed here, so axis positions held by curves stay valid.
        /// </summary>
        private List<string> m_axisNames;

        private List<string> m_axisUnits;

        /// <summary>
        /// Axis call strings without their first dotted element, for example timeStamp for
        /// Simulation.timeStamp.
        /// </summary>
        private List<string> m_axisCallstrings;

        /// <summary>
        /// Source object of each axis, or null after PlotAxis.Update found it deleted.
        /// </summary>
        private List<ICustomObject> m_axisObjects;

        private List<bool> m_isLogarithmic;

        /// <summary>
        /// Per axis, whether its unit is a time unit.
        /// </summary>
        private List<bool> m_isTime;

        /// <summary>
        /// Next figure id to hand out. It is only ever incremented, so ids are not reused after
        /// RemoveFigure.
        /// </summary>
        private int m_currentFigureId = 0;
        private int m_currentCurveId = 0;

        #endregion Private Members

        /// <summary>
        /// Builds the empty lists and nothing else: no default figure, curve or axis is added and
        /// nothing is committed.
        /// </summary>
        public PlotWrapper(CustomObject cObj) : base(cObj)
        {
            m_figureNames = new List<string>();
            m_figureIds = new List<int>();

            m_color = new List<Color>();
            m_xAxisIndices = new List<int>();
            m_yAxisIndices = new List<int>();
            m_curveToFigureIds = new List<int>();
            m_curveNames = new List<string>();
            m_curveUseStoredData = new List<bool>();
            m_curveArchived = new List<bool>();
            m_curveIds = new List<string>();

            m_defaultCurveNameUsed = new List<bool>();
            m_curveSimulationIds = new List<int>();

            m_axisNames = new List<string>();
            m_axisUnits = new List<string>();
            m_axisCallstrings = new List<string>();
            m_axisObjects = new List<ICustomObject>();
            m_isLogarithmic = new List<bool>();
            m_isTime = new List<bool>();
        }

        #region Plot Wrapper Members
        /// <summary>
        /// Initializes the wrapper and builds empty lists, then adds one default figure, one curve
        /// in it and a time x axis. It commits once at the end.
        /// </summary>
        private PlotWrapper(Part part, SimulationWrapper simWrapper) : base(part)
        {
            this.Initialize();

            m_figureNames = new List<string>();
            m_figureIds = new List<int>();

            m_color = new List<Color>();
            m_xAxisIndices = new List<int>();
            m_yAxisIndices = new List<int>();
            m_curveToFigureIds = new List<int>();
            m_curveNames = new List<string>();
            m_curveUseStoredData = new List<bool>();
            m_curveArchived = new List<bool>();
            m_curveIds = new List<string>();

            m_defaultCurveNameUsed = new List<bool>();
            m_curveSimulationIds = new List<int>();

            m_axisNames = new List<string>();
            m_axisUnits = new List<string>();
            m_axisCallstrings = new List<string>();
            m_axisObjects = new List<ICustomObject>();
            m_isLogarithmic = new List<bool>();
            m_isTime = new List<bool>();

            m_currentCurveId = 0;
            m_currentFigureId = 0;

            // Set some defaults
            var plotFigure = AddFigure(Resources.DefaultFigureName + Figures.ToList().Count);
            // The figure was named from the figure count before adding, which is 0 here, so it
            // gets the default figure name with 0 appended. The curve starts without axes, so its
            // default name comes from its figure: DefaultCurveName followed by 1, the figure's
            // curve count.
            var plotCurve = AddCurve(plotFigure, SpaceClaimUtils.GetRandomColor(), null, null);
            // Looks up or creates the axis for Simulation.timeStamp, which is stored with the call
            // string timeStamp.
            var xAxis = GetOrCreateAxis(simWrapper, "Simulation.timeStamp");
            plotCurve.XAxis = xAxis;

            Commit();
        }

        public static PlotWrapper Create(Part part, SimulationWrapper simWrapper)
        {
            PlotWrapper plotWrapper = new PlotWrapper(part, simWrapper);
            return plotWrapper;
        }

        #endregion Plot Wrapper Members

        #region Synchronization

        /// <summary>
        /// Refreshes every axis, which drops deleted source objects, and then clears the rendering.
        /// </summary>
        public override void UpdateWithCO(DynamicsObjects dos)
        {
            foreach (IPlotAxis axis in this.Axis)
            {
                axis.Update();
            }
            UpdateRendering();
        }

        /// <summary>
        /// Sets Rendering to null whatever the value of saving.
        /// </summary>
        public void UpdateRendering(bool saving = false)
        {
            Rendering = null;
        }

        /// <summary>
        /// Drops every stored-data curve from earlier runs and clears the Archived flag on the
        /// remaining curves.
        /// </summary>
        public void ClearOldPlots()
        {
            // Ids are collected first because RemoveCurve shifts the positions the curve
            // enumerator walks. Removing inside the loop would move the next curve into the
            // current slot, and the enumerator would then step past it.
            List<string> curvesToRemove = new List<string>();
            foreach (IPlotCurve curve in Curves)
            {
                if (curve.UseStoredData)
                {
                    curvesToRemove.Add(curve.Id);
                }
                else if (curve.Archived)
                {
                    curve.Archived = false;
                }
            }

            foreach (string curveId in curvesToRemove)
            {
                RemoveCurve(curveId);
            }
        }

        #endregion

        #region Add Remove Figure, Curve, Axis

        /// <summary>
        /// Removes the figure with the given Id (not its position) together with every curve
        /// assigned to it. An unknown id does nothing.
        /// </summary>
        public void RemoveFigure(int figureId)
        {
            for (int i = 0; i < m_figureNames.Count; i++)
            {
                if (m_figureIds[i] == figureId)
                {
                    // Remove the figure
                    m_figureIds.RemoveAt(i);
                    m_figureNames.RemoveAt(i);

                    // Remove all curves fitting this figure
                    List<string> curvesToRemove = new List<string>();
                    // Ids are gathered first for the same reason as in ClearOldPlots: RemoveCurve
                    // shifts curve positions.
                    foreach (IPlotCurve curve in Curves)
                    {
                        if (curve.FigureId == figureId)
                        {
                            curvesToRemove.Add(curve.Id);
                        }
                    }

                    foreach (string curveId in curvesToRemove)
                    {
                        RemoveCurve(curveId);
                    }
                    // Figure ids are handed out once each, so the search ends at the first match.
                    // The loop index would also be stale after the removal.
                    break;
                }
            }
        }

        /// <summary>
        /// Encodes a string for storage. Each space becomes the delimiter, and an empty string
        /// becomes the delimiter alone, so a stored value is never empty. For example, "Figure 1"
        /// becomes "Figure¬1".
        /// </summary>
        public static string StoreString(string toInput)
        {
            if (toInput == "")
            {
                return "" + DELIMITER;
            }
            return toInput.Replace(' ', DELIMITER);
        }

        /// <summary>
        /// Reverses StoreString: a lone delimiter gives an empty string, and otherwise every
        /// delimiter turns back into a space.
        /// </summary>
        public static string LoadString(string toOutput)
        {
            if (toOutput == "" + DELIMITER)
            {
                return "";
            }
            return toOutput.Replace(DELIMITER, ' ');
        }

        /// <summary>
        /// Removes the AgX curve from the web plot if SimulationData has one for this id. It then
        /// removes entry i from every per-curve list so the lists stay aligned. PlotCurve handles
        /// made before the call keep their old positions, so fetch fresh handles afterwards.
        /// </summary>
        public void RemoveCurve(string curveId)
        {
            for (int i = 0; i < m_curveIds.Count; i++)
            {
                if (m_curveIds[i] == curveId)
                {
                    SimulationData simData = Controller.SimulationData;
                    // Remove the AgX curve
                    agxPlot.Curve agxCurve = simData.GetCurve(curveId);
                    if (agxCurve != null)
                    {

                        simData.WebPlot.removeCurve(agxCurve.getCurveID());
                    }

                    // Remove the curvePlot
                    m_curveIds.RemoveAt(i);
                    m_curveNames.RemoveAt(i);
                    m_curveToFigureIds.RemoveAt(i);
                    m_curveUseStoredData.RemoveAt(i);
                    m_curveArchived.RemoveAt(i);
                    m_curveSimulationIds.RemoveAt(i);
                    m_color.RemoveAt(i);
                    m_xAxisIndices.RemoveAt(i);
                    m_yAxisIndices.RemoveAt(i);
                    m_defaultCurveNameUsed.RemoveAt(i);
                    CommitWithoutDestroyingUpdateState();
                    break;
                }
            }
        }

        /// <summary>
        /// Creation goes through PlotFigure.Create, which renames the figure if its name is taken
        /// and then commits.
        /// </summary>
        public IPlotFigure AddFigure(string name)
        {
            return PlotFigure.Create(this, name);
        }

        /// <summary>
        /// Appends a new axis without looking for an existing one; GetOrCreateAxis does that lookup
        /// first.
        /// </summary>
        public IPlotAxis AddAxis(string name, string callstring, CallTree.Unit unit, bool isLogarithmic, ICustomObject source)
        {
            return PlotAxis.Create(this, name, unit, isLogarithmic, callstring, source);
        }

        /// <summary>
        /// Finds an axis whose source object shares cObj's Master and whose call string matches
        /// either as given or with its first element removed. That is why Simulation.timeStamp
        /// finds an axis stored as timeStamp. Returns null for a null object or when nothing
        /// matches.
        /// </summary>
        public IPlotAxis GetAxis(ICustomObject cObj, string callstring)
        {
            if (cObj == null)
            {
                return null;
            }
            foreach (IPlotAxis axis in Axis)
            {
                if (axis.Object != null && axis.Object.Master == cObj.Master)
                {
                    if (axis.CallString == callstring || axis.CallString == RemoveFirstElement(callstring))
                    {
                        return axis;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reuses a matching axis if one exists. An empty call string yields an axis named
        /// Resources.None with no unit. Otherwise the call string, minus its first element, is
        /// resolved against the function tree for agxObjectTypeName, and an incomplete resolution
        /// returns null.
        /// </summary>
        public IPlotAxis GetOrCreateAxis(CustomObject co, string callstring, string agxObjectTypeName)
        {
            IPlotAxis axis = GetAxis(co, callstring);
            if (axis != null)
                return axis;

            if (callstring == "")
            {
                return AddAxis(Resources.None, callstring, CallTree.Unit.NoUnit, false, co);
            }


            CallTree tree = ModificationManager.FunctionTree;
            string shortenedCall = RemoveFirstElement(callstring);
            CallTree.FunctionState fs = tree.GetPlotFunctionStateFromString(agxObjectTypeName, shortenedCall);
            if (!fs.IsComplete)
            {
                return null;
            }

            // The axis is created inside a task handed to SpaceClaimUtils.AppendTask, using the
            // name and unit from the function tree. The method then returns whatever GetAxis
            // finds.
            SpaceClaimUtils.AppendTask(new Task(() =>
            {
                PlotAxis.Create(this, fs.Name, fs.Unit, false, shortenedCall, co);
            }), false);
            axis = GetAxis(co, callstring);
            return axis;
        }

        /// <summary>
        /// Chooses the overload by trying the wrapper types in order: simulation, rigid body,
        /// constraint. The first match wins, and an object of none of these types gives null.
        /// </summary>
        public IPlotAxis GetOrCreateAxis(ICustomObject cObj, string callstring)
        {
            SimulationWrapper simWrapper = DynamicsCustomWrapper<SimulationWrapper>.TryGetWrapper(cObj, false);
            if (simWrapper != null)
            {
                return GetOrCreateAxis(simWrapper, callstring);
            }

            RigidBodyWrapper rigidWrapper = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(cObj, false);
            if (rigidWrapper != null)
            {
                return GetOrCreateAxis(rigidWrapper, callstring);
            }

            ConstraintWrapper consWrapper = DynamicsCustomWrapper<ConstraintWrapper>.TryGetWrapper(cObj, false);
            if (consWrapper != null)
            {
                return GetOrCreateAxis(consWrapper, callstring);
            }
            return null;
        }


        public IPlotAxis GetOrCreateAxis(SimulationWrapper simulation, string callstring)
        {
            return GetOrCreateAxis(simulation.Subject, callstring, "Simulation");
        }

        public IPlotAxis GetOrCreateAxis(RigidBodyWrapper rigidBody, string callstring)
        {
            return GetOrCreateAxis(rigidBody.Subject, callstring, "RigidBody");
        }

        /// <summary>
        /// Constraints pass their own AgX type name, while simulations and rigid bodies use fixed
        /// type names.
        /// </summary>
        public IPlotAxis GetOrCreateAxis(ConstraintWrapper constraint, string callstring)
        {
            return GetOrCreateAxis(constraint.Subject, callstring, constraint.AgXTypeName);
        }

        /// <summary>
        /// Drops everything up to and including the first dot. "Simulation.timeStamp" gives
        /// "timeStamp" and "a.b.c" gives "b.c". A string without a dot comes back unchanged,
        /// because IndexOf returns -1 and the substring then starts at 0.
        /// </summary>
        public static string RemoveFirstElement(string callstring)
        {
            return callstring.Substring(callstring.IndexOf('.') + 1);
        }
        /// <summary>
        /// A null axis becomes position -1. The curve is created with figure id -1 and then
        /// assigned to the figure. Only after that is its default name recomputed, because the name
        /// built at creation could not see the figure yet.
        /// </summary>
        public IPlotCurve AddCurve(IPlotFigure figure, Color color, IPlotAxis xAxis = null, IPlotAxis yAxis = null)
        {
            int xAxisIndex, yAxisIndex;
            xAxisIndex = xAxis == null ? -1 : xAxis.Index;
            yAxisIndex = yAxis == null ? -1 : yAxis.Index;

            IPlotCurve plotCurve = PlotCurve.Create(this, color, xAxisIndex, yAxisIndex);
            figure.AddCurve(plotCurve);
            plotCurve.UpdateDefaultName();
            return plotCurve;
        }

        /// <summary>
        /// With a y axis, the name is the source object's name and the axis name joined by a space,
        /// or only the axis name if the object name is empty. Without a y axis, it is
        /// DefaultCurveName plus the number of curves in the curve's figure, so the third curve of
        /// a figure gets 3 appended. A curve with no figure gets plain DefaultCurveName.
        /// </summary>
        public string GetDefaultName(IPlotCurve plotCurve)
        {
            if (plotCurve.YAxis != null)
            {
                string objName = plotCurve.YAxis.Object.Master.Name;
                if (objName != "")
                {
                    return objName + " " + plotCurve.YAxis.Name;
                }
                else
                {
                    return plotCurve.YAxis.Name;
                }

            }

            IPlotFigure fig = GetFigureFromId(m_curveToFigureIds[plotCurve.Index]);
            if (fig != null)
            {
                return Resources.DefaultCurveName + fig.Curves.Count;
            }
            else
            {
                return Resources.DefaultCurveName;
            }
        }

        /// <summary>
        /// Linear search by Id; returns null when no figure has that id, which includes -1.
        /// </summary>
        public IPlotFigure GetFigureFromId(int id)
        {
            foreach (IPlotFigure figure in Figures)
            {
                if (id == figure.Id)
                {
                    return figure;
                }
            }
            return null;
        }

        /// <summary>
        /// Snapshots the curve list first because ArchiveCurve appends curves, and the live
        /// enumeration would otherwise reach the new copies too.
        /// </summary>
        public void StoreOldCurves(int runningNumber)
        {
            Controller.SimulationData.StoreOldCurves();
            List<IPlotCurve> curves = Curves.ToList();
            foreach (IPlotCurve plotCurve in curves)
            {
                ArchiveCurve(plotCurve, runningNumber);
            }
        }

        /// <summary>
        /// Only a live, non-archived curve that has data in SimulationData is archived. A new curve
        /// takes over its figure, axes and any custom name, is marked Archived, and gets a color
        /// from the table chosen by the current curve count. The original curve becomes stored data
        /// tagged with the run number.
        /// </summary>
        public void ArchiveCurve(IPlotCurve curve, int runningNumber)
        {
            if (!curve.UseStoredData && !curve.Archived)
            {
                SimulationData simData = Controller.SimulationData;
                agxPlot.Curve aCurve = simData.GetCurve(curve.Id);
                if (aCurve != null)
                {
                    IPlotCurve newCurve = AddCurve(curve.Figure, SpaceClaimUtils.GetColorFromTable((uint)Curves.ToList().Count), curve.XAxis, curve.YAxis);
                    if (!curve.UseDefaultName)
                    {
                        newCurve.Name = curve.Name;
                    }
                    newCurve.Archived = true;

                    curve.UseStoredData = true;
                    curve.SimulationId = runningNumber;
                    // Setting Name also marks the name as custom, so default naming no longer
                    // renames this curve. For example, a curve named A in run 3 becomes "A (#3)".
                    curve.Name = curve.Name + " (#" + runningNumber + ")";
                }
            }
        }

        /// <summary>
        /// Does nothing during the first sync. Otherwise it removes live curves whose x or y axis
        /// source object has been deleted, refreshes the axes, and clears Archived on all remaining
        /// curves.
        /// </summary>
        public void ResetTemporarySettings()
        {
            if (!Controller.FirstSyncInProgress)
            {
                // Remove curves using storeddata
                List<string> removeIds = new List<string>();
                foreach (var curve in Curves)
                {
                    if (curve.XAxis.Object != null && curve.XAxis.Object.IsDeleted || curve.YAxis != null && curve.YAxis.Object != null && curve.YAxis.Object.IsDeleted)
                    {
                        if (!curve.UseStoredData)
                        {
                            removeIds.Add(curve.Id);
                        }
                    }
                }

                // Deleted sources are detected before this loop because PlotAxis.Update sets them
                // to null. After that, the IsDeleted check above could no longer see them.
                foreach (IPlotAxis axis in Axis)
                {
                    axis.Update();
                }

                // Removal happens after the scan because RemoveCurve shifts curve positions.
                foreach (string id in removeIds)
                {
                    RemoveCurve(id);
                }

                foreach (var curve in Curves)
                {
                    curve.Archived = false;
                }
            }
        }
        #endregion

        #region Implement Wrapper Stuff

        protected override bool IsAlive
        {
            get { return base.IsAlive; }
        }

        #endregion

        #region Iterating Properties

        /// <summary>
        /// Each access returns a new enumerable positioned before the first item, so each foreach
        /// sees the current figures.
        /// </summary>
        public IEnumerable<IPlotFigure> Figures
        {
            get { return new PlotFigureEnumerable(this); }
        }

        /// <summary>
        /// Same pattern as Figures, counting curves by their colors.
        /// </summary>
        public IEnumerable<IPlotCurve> Curves
        {
            get { return new PlotCurveEnumerable(this); }
        }

        /// <summary>
        /// Same pattern as Figures, counting axes by their names.
        /// </summary>
        public IEnumerable<IPlotAxis> Axis
        {
            get { return new PlotAxisEnumerable(this); }
        }

        #endregion Iterating Properties
    }
}
