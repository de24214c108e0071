/*
 * Defines the lightweight handles that present the PlotWrapper's parallel lists as figures, curves
 * and axes. A handle stores only the wrapper and a list position. Every property reads or writes
 * the wrapper's lists at that position, and each setter commits the wrapper right away. The
 * private constructors that take data append a new entry to every relevant list, while Get wraps
 * an existing position without checks. Each enumerable is its own enumerator and counts entries by
 * one list per kind: figure names, curve colors and axis names.
 */
using SelsaTo.Extensibility;
using agxPlot;
using SpaceClaim.Api.V14;
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14.Display;
using System.Windows.Forms;
using System.Drawing;

namespace SelsaTo.Wrappers.V1
{
    public partial class PlotWrapper
    {
        #region Plot Figure Class

        /// <summary>
        /// Figure handle: Index is the list position and Id is the stable figure id.
        /// </summary>
        private class PlotFigure : IPlotFigure, IIdentifiableName
        {
            private int m_index;
            private PlotWrapper m_plot;

            /// <summary>
            /// Wraps an existing position without changing the lists.
            /// </summary>
            private PlotFigure(PlotWrapper plot, int index)
            {
                m_plot = plot;
                m_index = index;
            }

            /// <summary>
            /// Appends a new figure at the end with a unique name and the next figure id, then
            /// commits. m_index is set to the count first, so HasName skips a position that holds
            /// no entry yet and compares against all existing figures.
            /// </summary>
            private PlotFigure(PlotWrapper plot, string name)
            {
                m_plot = plot;
                m_index = m_plot.m_figureNames.Count;
                var requestedName = ConvertName(name);
                m_plot.m_figureNames.Add(StoreString(requestedName));
                m_plot.m_figureIds.Add(m_plot.m_currentFigureId);
                m_plot.m_currentFigureId++;
                m_plot.CommitWithoutDestroyingUpdateState();
            }

            /// <summary>
            /// Keeps the name if no other figure has it, and otherwise appends the smallest free "
            /// (n)". For example, with "Plot" and "Plot (1)" taken, "Plot" becomes "Plot (2)".
            /// </summary>
            private string ConvertName(string origName)
            {
                if (!HasName(origName))
                    return origName;

                var i = 1;
                while (HasName(origName + " (" + i + ")"))
                {
                    i++;
                }
                return origName + " (" + i + ")";
            }

            /// <summary>
            /// Compares the decoded names of all figures except this one, so renaming a figure to
            /// its current name leaves that name unchanged.
            /// </summary>
            public bool HasName(string name)
            {
                for (var i = 0; i < m_plot.m_figureNames.Count; i++)
                {
                    if (i == m_index)
                        continue;

                    if (name == LoadString(m_plot.m_figureNames[i]))
                        return true;
                }

                return false;
            }

            public static PlotFigure Create(PlotWrapper plot, string name)
            {
                if (plot == null)
                    return null;

                return new PlotFigure(plot, name);
            }

            /// <summary>
            /// No range check is made; the handle is usable only while index is below the figure
            /// count.
            /// </summary>
            public static PlotFigure Get(PlotWrapper plot, int index)
            {
                return new PlotFigure(plot, index);
            }

            public static PlotFigure GetLast(PlotWrapper plot)
            {
                // With no figures this yields a handle at position -1.
                return Get(plot, plot.m_figureNames.Count - 1);
            }

            /// <summary>
            /// Assigns the curve to this figure by Id. The FigureId setter commits, and this method
            /// commits again.
            /// </summary>
            public void AddCurve(IPlotCurve curve)
            {
                curve.FigureId = Id;
                m_plot.CommitWithoutDestroyingUpdateState();
            }

            #region IIPlotFigureSegment

            /// <summary>
            /// True when this is the final position; Index counts from 0, hence the +1.
            /// </summary>
            public bool IsLastSegment
            {
                get { return m_index + 1 == m_plot.m_figureNames.Count; }
            }

            public PlotWrapper PlotWrapper
            {
                get { return m_plot; }
            }

            public int Index
            {
                get { return m_index; }
            }

            #endregion

            /// <summary>
            /// Built by scanning all curves and keeping, in list order, those whose FigureId equals
            /// this figure's Id.
            /// </summary>
            public List<IPlotCurve> Curves
            {
                get
                {
                    List<IPlotCurve> curves = new List<IPlotCurve>();
                    foreach (IPlotCurve curve in m_plot.Curves)
                    {
                        if (curve.FigureId == Id)
                        {
                            curves.Add(curve);
                        }
                    }
                    return curves;
                }
            }

            public string Name
            {
                get
                {
                    // Decodes the stored form, so delimiters read back as spaces.
                    return LoadString(m_plot.m_figureNames[Index]);
                }
                set
                {
                    // Renaming applies the same uniqueness rule as creation.
                    string requestedName = ConvertName(value);
                    m_plot.m_figureNames[Index] = StoreString(requestedName);
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public string IdentifierName
            {
                get { return Name; }
            }

            /// <summary>
            /// Unlike Index, this value stays the same when earlier figures are removed.
            /// </summary>
            public int Id
            {
                get { return m_plot.m_figureIds[Index]; }
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Acts as both enumerable and enumerator, so one instance supports one pass unless Reset
        /// is called. The Figures property hands out a fresh instance each time.
        /// </summary>
        private class PlotFigureEnumerable : System.Collections.Generic.IEnumerable<PlotFigure>, System.Collections.Generic.IEnumerator<PlotFigure>
        {
            private PlotWrapper m_plot;
            private int m_current;

            public PlotFigureEnumerable(PlotWrapper plot)
            {
                m_plot = plot;
                m_current = -1;
            }

            #region IEnumerable<IPlotFigure> Members

            public System.Collections.Generic.IEnumerator<PlotFigure> GetEnumerator()
            {
                return this;
            }

            #endregion IEnumerable<IPlotFigure> Members

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            #endregion IEnumerable Members

            #region IEnumerator<IPlotFigure> Members

            public PlotFigure Current
            {
                // A new handle is built on each access.
                get { return PlotFigure.Get(m_plot, m_current); }
            }

            #endregion IEnumerable<IPlotFigure> Members

            #region IEnumerator Members

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                // The count is reread on every step, so figures added during a pass are visited
                // too.
                bool hasNext = m_current + 1 < m_plot.m_figureNames.Count;
                if (hasNext)
                {
                    m_current += 1;
                }
                return hasNext;
            }

            public void Reset()
            {
                m_current = -1;
            }

            #endregion IEnumerator Members

            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion IDisposable Members
        }

        #endregion Plot Figure Class

        #region Plot Curve Class

        /// <summary>
        /// Curve handle over position m_index in the wrapper's per-curve lists.
        /// </summary>
        private class PlotCurve : IPlotCurve
        {
            private int m_index;
            private PlotWrapper m_plot;

            private PlotCurve(PlotWrapper plot, int index)
            {
                m_plot = plot;
                m_index = index;
            }

            /// <summary>
            /// Appends one entry to every per-curve list: figure unset (-1), not archived, not
            /// stored data, default naming on, and no run number.
            /// </summary>
            private PlotCurve(PlotWrapper plot, System.Drawing.Color color, int xAxisIndex, int yAxisIndex)
            {
                m_plot = plot;
                m_index = m_plot.m_color.Count;
                // Set values
                m_plot.m_color.Add(color);
                m_plot.m_xAxisIndices.Add(xAxisIndex);
                m_plot.m_yAxisIndices.Add(yAxisIndex);
                m_plot.m_curveToFigureIds.Add(-1);
                // Setup Unique ID -- System.Convert.ToBase64String
                Guid g = Guid.NewGuid();
                String str = Convert.ToBase64String(g.ToByteArray());
                str = str.Replace("=", "");
                str = str.Replace("+", "");
                m_plot.m_curveIds.Add(str);
                m_plot.m_curveUseStoredData.Add(false);
                m_plot.m_curveArchived.Add(false);
                m_plot.m_defaultCurveNameUsed.Add(true);
                m_plot.m_curveSimulationIds.Add(-1);
                // Init default name
                m_plot.m_curveNames.Add(StoreString(m_plot.GetDefaultName(this)));
                m_plot.CommitWithoutDestroyingUpdateState();
            }

            public static PlotCurve Create(PlotWrapper plot, System.Drawing.Color color, int xAxisIndex, int yAxisIndex)
            {
                if (plot == null)
                    return null;

                return new PlotCurve(plot, color, xAxisIndex, yAxisIndex);
            }

            public static PlotCurve Get(PlotWrapper plot, int index)
            {
                return new PlotCurve(plot, index);
            }

            public static PlotCurve GetLast(PlotWrapper plot)
            {
                // With no curves this yields a handle at position -1.
                return Get(plot, plot.m_color.Count - 1);
            }

            #region IPlotCurveSegment

            public bool IsLastSegment
            {
                get { return m_index + 1 == m_plot.m_color.Count; }
            }

            public PlotWrapper PlotWrapper
            {
                get { return m_plot; }
            }

            public int Index
            {
                get { return m_index; }
            }

            #endregion IPlotCurveSegment


            public string Id
            {
                get { return m_plot.m_curveIds[Index]; }
            }

            public int SimulationId
            {
                // Run number this curve's stored data came from, or -1 while the curve is live.
                get { return m_plot.m_curveSimulationIds[Index]; }
                set
                {
                    m_plot.m_curveSimulationIds[Index] = value;
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public System.Drawing.Color Color
            {
                get { return m_plot.m_color[Index]; }
                set { m_plot.m_color[Index] = value; m_plot.CommitWithoutDestroyingUpdateState(); }
            }

            public IPlotAxis XAxis
            {
                // Reads null when the stored position is -1. Assigning an axis clears Archived.
                get { return PlotAxis.Get(m_plot, m_plot.m_xAxisIndices[Index]); }
                set
                {
                    m_plot.m_xAxisIndices[Index] = value.Index;
                    Archived = false;
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public IPlotAxis YAxis
            {
                get { return PlotAxis.Get(m_plot, m_plot.m_yAxisIndices[Index]); }
                set
                {
                    m_plot.m_yAxisIndices[Index] = value.Index;
                    Archived = false;
                    // Also refreshes the default name, because that name is built from the y axis.
                    UpdateDefaultName();
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public void UpdateDefaultName()
            {
                // Rewrites the name only while it is still the generated one.
                if (m_plot.m_defaultCurveNameUsed[Index])
                {
                    m_plot.m_curveNames[Index] = StoreString(m_plot.GetDefaultName(this));
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public int FigureId
            {
                get { return m_plot.m_curveToFigureIds[Index]; }
                set { m_plot.m_curveToFigureIds[Index] = value; m_plot.CommitWithoutDestroyingUpdateState(); }
            }

            public string Name
            {
                get { return LoadString(m_plot.m_curveNames[Index]); }
                set
                {
                    // Assigning a name turns default naming off, and nothing here turns it back
                    // on.
                    m_plot.m_curveNames[Index] = StoreString(value);
                    m_plot.m_defaultCurveNameUsed[Index] = false;
                    m_plot.CommitWithoutDestroyingUpdateState();
                }
            }

            public bool UseDefaultName
            {
                get { return m_plot.m_defaultCurveNameUsed[Index]; }
            }

            public override string ToString()
            {
                return Name;
            }

            public int LineType
            {
                // Always reads 0, and assigned values are discarded; LineSymbol behaves the same
                // way.
                get { return 0; }
                set { }
            }

            public int LineSymbol
            {
                get { return 0; }
                set { }
            }

            public bool UseStoredData
            {
                get { return m_plot.m_curveUseStoredData[Index]; }
                set { m_plot.m_curveUseStoredData[Index] = value; m_plot.CommitWithoutDestroyingUpdateState(); }
            }

            public bool Archived
            {
                get { return m_plot.m_curveArchived[Index]; }
                set { m_plot.m_curveArchived[Index] = value; m_plot.CommitWithoutDestroyingUpdateState(); }
            }

            public IPlotFigure Figure
            {
                get
                {
                    // Found by scanning figures for FigureId. Returns null when the curve has no
                    // figure or its figure has been removed.
                    foreach (IPlotFigure figure in m_plot.Figures)
                    {
                        if (figure.Id == FigureId)
                        {
                            return figure;
                        }
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Same single-pass design as PlotFigureEnumerable, with the curve count taken from
        /// m_color.
        /// </summary>
        private class PlotCurveEnumerable : System.Collections.Generic.IEnumerable<PlotCurve>, System.Collections.Generic.IEnumerator<PlotCurve>
        {
            private PlotWrapper m_plot;
            private int m_current;

            public PlotCurveEnumerable(PlotWrapper plot)
            {
                m_plot = plot;

                m_current = -1;
            }

            #region IEnumerable<IPlotCurveSegment> Members

            public System.Collections.Generic.IEnumerator<PlotCurve> GetEnumerator()
            {
                return this;
            }

            #endregion IEnumerable<IPlotCurveSegment> Members

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            #endregion IEnumerable Members

            #region IEnumerator<IPlotCurveSegment> Members

            public PlotCurve Current
            {
                get { return PlotCurve.Get(m_plot, m_current); }
            }

            #endregion IEnumerator<IPlotCurveSegment> Members

            #region IEnumerator Members

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                // The count is reread on every step, so curves appended during a pass, such as
                // ArchiveCurve copies, are reached too.
                bool hasNext = m_current + 1 < m_plot.m_color.Count;
                if (hasNext)
                {
                    m_current += 1;
                }
                return hasNext;
            }

            public void Reset()
            {
                m_current = -1;
            }

            #endregion IEnumerator Members

            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion IDisposable Members
        }

        #endregion Plot Curve Class

        #region Plot Axis

        /// <summary>
        /// Axis handle. Axes are read-only except for their source object, which Update can clear.
        /// </summary>
        private class PlotAxis: IPlotAxis
        {
            private int m_index;
            private PlotWrapper m_plot;

            private PlotAxis(PlotWrapper plot, int index)
            {
                m_plot = plot;
                m_index = index;
            }

            /// <summary>
            /// Appends one entry to each axis list. The unit supplies both its display string and
            /// whether it is a time unit.
            /// </summary>
            private PlotAxis(PlotWrapper plot, string name, CallTree.Unit unit, bool isLogarithmic, string callstring, ICustomObject source)
            {
                m_plot = plot;
                m_index = m_plot.m_axisNames.Count;
                // Set values
                m_plot.m_axisNames.Add(StoreString(name));
                m_plot.m_axisUnits.Add(StoreString(unit.UnitString));
                m_plot.m_isLogarithmic.Add(isLogarithmic);
                m_plot.m_isTime.Add(unit.IsTime);
                m_plot.m_axisCallstrings.Add(StoreString(callstring));
                m_plot.m_axisObjects.Add(source);
                m_plot.CommitWithoutDestroyingUpdateState();
            }

            public static PlotAxis Create(PlotWrapper plot, string name, CallTree.Unit unit, bool isLogarithmic, string callstring, ICustomObject source)
            {
                if (plot == null)
                    return null;

                return new PlotAxis(plot, name, unit, isLogarithmic, callstring, source);
            }

            public static PlotAxis Get(PlotWrapper plot, int index)
            {
                // A negative position, as stored for a curve without that axis, gives null instead
                // of a handle.
                if (index < 0) return null;
                return new PlotAxis(plot, index);
            }

            public static PlotAxis GetLast(PlotWrapper plot)
            {
                return Get(plot, plot.m_axisNames.Count - 1);
            }

            /// <summary>
            /// Drops a deleted source object and saves with the full Commit, not
            /// CommitWithoutDestroyingUpdateState.
            /// </summary>
            public void Update()
            {
                if (Object != null && Object.IsDeleted)
                {
                    m_plot.m_axisObjects[Index] = null;
                    m_plot.Commit();
                }
            }
            #region IPlotCurveSegment

            public bool IsLastSegment
            {
                // True for the last axis by position.
                get { return m_index + 1 == m_plot.m_axisNames.Count; }
            }

            public PlotWrapper PlotWrapper
            {
                get { return m_plot; }
            }

            public int Index
            {
                get { return m_index; }
            }
            #endregion IPlotCurveSegment


            public string Name
            {
                get { return LoadString(m_plot.m_axisNames[Index]); }
            }

            public string Unit
            {
                get { return LoadString(m_plot.m_axisUnits[Index]); }
            }

            public bool IsLogarithmic
            {
                get { return m_plot.m_isLogarithmic[Index]; }
            }

            public bool IsTime
            {
                get { return m_plot.m_isTime[Index]; }
            }

            public string CallString
            {
                get { return LoadString(m_plot.m_axisCallstrings[Index]); }
            }

            public ICustomObject Object
            {
                // Null when no source was given, or after Update found the source deleted.
                get { return m_plot.m_axisObjects[Index]; }
            }
        }

        /// <summary>
        /// Same single-pass enumerator design, counting axes by m_axisNames.
        /// </summary>
        private class PlotAxisEnumerable : System.Collections.Generic.IEnumerable<PlotAxis>, System.Collections.Generic.IEnumerator<PlotAxis>
        {
            private PlotWrapper m_plot;
            private int m_current;

            public PlotAxisEnumerable(PlotWrapper plot)
            {
                m_plot = plot;

                m_current = -1;
            }

            #region IEnumerable<IPlotCurveSegment> Members

            public System.Collections.Generic.IEnumerator<PlotAxis> GetEnumerator()
            {
                return this;
            }

            #endregion IEnumerable<IPlotCurveSegment> Members

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            #endregion IEnumerable Members

            #region IEnumerator<IPlotCurveSegment> Members

            public PlotAxis Current
            {
                get { return PlotAxis.Get(m_plot, m_current); }
            }

            #endregion IEnumerator<IPlotCurveSegment> Members

            #region IEnumerator Members

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                bool hasNext = m_current + 1 < m_plot.m_axisNames.Count;
                if (hasNext)
                {
                    m_current += 1;
                }
                return hasNext;
            }

            public void Reset()
            {
                m_current = -1;
            }

            #endregion IEnumerator Members

            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion IDisposable Members
        }

        #endregion Plot Axis
    }
}
