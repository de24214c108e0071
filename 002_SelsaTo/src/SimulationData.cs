/*
 * Keeps the per-session link between document objects (custom objects, components, design body
 * meshes) and the agx simulation. The constructor creates one SimulationController and keeps it
 * for the life of the instance. Each NewSimulation call then fetches a fresh Simulation and plot
 * system and recreates the body, geometry, constraint, cable and curve maps. While a scene is
 * built, the Add* methods fill these maps, and callers read them back by agx id or by object. Mass
 * properties are cached lazily per object until a Remove* call drops them. Plot curve samples are
 * saved as JSON extra data in the journal's current session by StoreOldCurves and pushed back into
 * new curves by AddCurve and ReloadPlot. NewSimulation must run before the action, plot and lookup
 * methods, because it sets m_simulation and m_plotSystem.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using agx;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using agxSDK;
using agxCollide;
using agxModel;
using agxControl;
using agxPlot;
using Action = agxControl.Action;
using SelsaTo.Extensibility;
using SelsaTo.Wrappers.V1;
using Application = SpaceClaim.Api.V14.Application;
using Geometry = agxCollide.Geometry;
using Component = SpaceClaim.Api.V14.Component;
using MassProperties = SpaceClaim.Api.V14.Geometry.MassProperties;

namespace SelsaTo
{
  public class SimulationData
  {
    /// <summary>
    /// Passed to the SimulationController constructor as the port it opens.
    /// </summary>
    public const ushort DEFAULT_PORT = 5656;

    /// <summary>
    /// The update-state and mass-property dictionaries are created only here, not in NewSimulation,
    /// so their contents carry over from one simulation to the next.
    /// </summary>
    public SimulationData( agxSDK.CallbackWrapper_Real stepCallback,
                           agxSDK.CallbackWrapper_String errorCallback )
    {
      using (new ScopeLogger( (Document)null, "SimulationData.SimulationData" ))
      {
        m_oldUpdateStates = new Dictionary<CustomObject, UpdateState>();
        m_oldGroupUpdateStates = new Dictionary<CustomObject, UpdateState>();
        m_oldComponentUpdateStates = new Dictionary<Component, UpdateState>();
        m_oldDensities = new Dictionary<string, double>();
        m_massPropertiesUpdateStates = new Dictionary<CustomObject, UpdateState>();
        m_bufferedMassProperties = new Dictionary<CustomObject, MassProperties>();
        m_bufferedDBodyMeshMassProperties = new Dictionary<DesignBodyMesh, MassProperties>();
        m_simulationRunning = false;

        using ( new TimedLog( (Document)null, "agxSDK.SimulationController ctor" ) )
        {
          // The arguments indicate that this instance should serialize
          // itself and and make the serialized string available to
          // other processes, that it should open up a port at 5656,
          // and that recording should enabled.
          m_simulationController = new agxSDK.SimulationController(true, DEFAULT_PORT, true);
          // Only when the agx library is a debug build does the controller also save the scene to
          // disk.
          if (agxSWIG.isBuiltWith( BuildConfiguration.USE_DEBUG ) )
          {
            m_simulationController.setSaveSceneToDisk(true);
          }
          m_simulationController.setEnableSimulationStatisticsListener( true );
        }

        // The callbacks are registered after the controller exists. The step callback takes a real
        // value and the error callback a string, matching the wrapper types.
        m_simulationController.registerStepSignalCallback(stepCallback);
        m_simulationController.registerErrorSignalCallback(errorCallback);
      }
    }

    /// <summary>
    /// The order matters: clear the controller, fetch the new simulation and its plot system,
    /// initialize materials into that simulation, then reset the maps. Recording starts last, and
    /// only for a non-empty journal path. After a clear, the previous m_simulation and m_plotSystem
    /// must not be used.
    /// </summary>
    public void NewSimulation( string journalPath,
                               MaterialManager materialManager,
                               Document document )
    {
      Logger.Info( document, "NewSimulation" );
      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects( document );
      var allDynamicsCurves = dos.Plot.Curves.ToList();
      int numberOfPlotCurves = allDynamicsCurves.Count();
      // First call clears the simulation
      m_simulationController.clearSimulation();

      allDynamicsCurves = dos.Plot.Curves.ToList();
      numberOfPlotCurves = allDynamicsCurves.Count();

      // Re-read after the clear so m_simulation and m_plotSystem refer to the controller's current
      // simulation.
      m_simulation = m_simulationController.getSimulation();
      m_plotSystem = m_simulation.getPlotSystem();

      allDynamicsCurves = dos.Plot.Curves.ToList();
      numberOfPlotCurves = allDynamicsCurves.Count();

      // Materials are registered into the simulation fetched just above, so this must follow
      // getSimulation.
      materialManager.Initialize( m_simulation, document );
      // The gamepad manager is only created when the license allows it. Otherwise the field keeps
      // its previous value, which is null unless an earlier call created one.
      if ( LicenseControl.IsGamePadSupportEnabled )
      {
        m_gamepadManager = new GamepadManager();
      }

      m_simulationRunning = true;
      
      // Three render-manager flag values are enabled on every new simulation, one call each,
      // always through the controller's current simulation.
      m_simulationController
        .getSimulation()
        .getRenderManager()
        .enableFlags( 131072u );
      m_simulationController
        .getSimulation()
        .getRenderManager()
        .enableFlags( 262144u );
      m_simulationController
        .getSimulation()
        .getRenderManager()
        .enableFlags( 524288u );
      
      // Replacing the maps drops every id and object association from the previous simulation.
      // Lookups then return null until the Add* methods run again.
      m_rigidBodyIdsToICustomObjects = new Dictionary<uint, ICustomObject>();
      m_customObjectsToRigidBodies = new Dictionary<ICustomObject, RigidBody>();
      
      m_constraintIdsToICustomObject = new Dictionary<uint, ICustomObject>();
      m_constraintsToCustomObjects = new Dictionary<Constraint, ICustomObject>();
      m_customObjectsToConstraints = new Dictionary<ICustomObject, Constraint>();
      
      m_GeometryIdsToICustomObjects = new Dictionary<uint, ICustomObject>();
      m_customObjectsToGeometries = new Dictionary<ICustomObject, Geometry>();
      m_customObjectsToCables = new Dictionary<ICustomObject, Deformable1D>();
      m_customObjectsToCableNodes = new Dictionary<ICustomObject, Dictionary<int, Deformable1DNodeRef>>();

      // Maps idx of DataSeries object to wrapped agxPlot object
      m_bufferedDataSeries.Clear();
      // Map Curve wrapper id to agxPlot object
      m_curveIdToCurve = new Dictionary<string, Curve>();
      // Setting the cache to null makes the next ReadStorage parse the journal session again.
      m_storage = null;
      m_actions = new List<Action>();

      allDynamicsCurves = dos.Plot.Curves.ToList();
      numberOfPlotCurves = allDynamicsCurves.Count();

      // An empty path means no journal recording for this simulation.
      if ( journalPath != "" )
      {
        StartSimulation( journalPath );
      }
    }

    /*
     * Retrieve the mass properties associated with DesignBodyMesh.
     * If we created them, MassProperties will be non-null.
     * If we didn't create them, the DesignBody will have MassProperties
     * of its own
     */
    public MassProperties GetMassProperties(DesignBodyMesh dBodyMesh)
    {
      // A null mesh yields null and leaves the cache untouched.
      if ( dBodyMesh != null )
      {
        // Null results are cached too, so a missing or failed lookup is not retried until
        // RemoveMassProperties or RemoveAllMassProperties drops the entry.
        if ( !m_bufferedDBodyMeshMassProperties.ContainsKey( dBodyMesh ) )
        {
          try
          {
            MassProperties mProp = dBodyMesh.MassProperties;
            // The warning is only logged for design bodies. A null result for any other mesh is
            // cached without a message.
            if ( mProp == null && dBodyMesh.IsDesignBody )
            {
              Logger.Warning( dBodyMesh.Document, "null MassProperties" );
            }
            m_bufferedDBodyMeshMassProperties[dBodyMesh] = mProp;
          }
          catch ( Exception ex )
          {
            Logger.Warning( dBodyMesh.Document,
                            "GetMassProperties caught an exception: {0} - {1}", ex.GetType().ToString(), ex.Message );
            // Caching null on an exception keeps later calls from hitting the same failing
            // property again.
            m_bufferedDBodyMeshMassProperties[dBodyMesh] = null;
          }

        }
        return m_bufferedDBodyMeshMassProperties[dBodyMesh];
      }
      return null;
    }

    /// <summary>
    /// Empties both the mesh cache and the per-object cache, so every following GetMassProperties
    /// recomputes.
    /// </summary>
    public void RemoveAllMassProperties()
    {
      m_bufferedDBodyMeshMassProperties.Clear();
      m_bufferedMassProperties.Clear();
    }

    /// <summary>
    /// Does nothing for null or for a mesh that was never cached.
    /// </summary>
    public void RemoveMassProperties(DesignBodyMesh dBodyMesh)
    {
      if (dBodyMesh != null &&
          m_bufferedDBodyMeshMassProperties.ContainsKey(dBodyMesh))
      {
        m_bufferedDBodyMeshMassProperties.Remove(dBodyMesh);
      }
    }

    /// <summary>
    /// Cached under the wrapper's Subject, and computed with CalculateMassProperties(dos) only on
    /// the first request after invalidation. This is the same dictionary the sub-rigid-body
    /// overload uses.
    /// </summary>
    public MassProperties GetMassProperties(RigidBodyWrapper rigidBody,
                                            DynamicsObjects dos)
    {
      if (rigidBody != null)
      {
        if (!m_bufferedMassProperties.ContainsKey(rigidBody.Subject))
        {
          m_bufferedMassProperties[rigidBody.Subject] =
            rigidBody.CalculateMassProperties(dos);
        }
        return m_bufferedMassProperties[rigidBody.Subject];
      }
      return null;
    }

    public void RemoveMassProperties(RigidBodyWrapper rigidBody)
    {
      if (rigidBody != null && m_bufferedMassProperties.ContainsKey(rigidBody.Subject))
      {
        m_bufferedMassProperties.Remove(rigidBody.Subject);
      }
    }

    /// <summary>
    /// Shares m_bufferedMassProperties with the rigid-body overload; entries are told apart only by
    /// their Subject objects.
    /// </summary>
    public MassProperties GetMassProperties( SubRigidBodyWrapper subRigidBody,
                                             DynamicsObjects dos )
    {
      if ( subRigidBody != null )
      {
        if ( !m_bufferedMassProperties.ContainsKey( subRigidBody.Subject ) )
        {
          m_bufferedMassProperties[subRigidBody.Subject] =
            subRigidBody.CalculateMassProperties( dos );
        }

        return m_bufferedMassProperties[subRigidBody.Subject];
      }

      return null;
    }

    /// <summary>
    /// Invalidation cascades. The sub-body's own entry is always dropped. With removeChildren, each
    /// body mesh of its component is dropped too. With removeParent (the default), the owning rigid
    /// body found through dos is dropped as well. A null sub-body does nothing, and dos is only
    /// used to find the parent.
    /// </summary>
    public void RemoveMassProperties( SubRigidBodyWrapper subRigidBody,
                                      DynamicsObjects dos,
				      bool           removeChildren,
                                      bool           removeParent = true )
    {
      if ( subRigidBody != null )
      {
        if ( m_bufferedMassProperties.ContainsKey( subRigidBody.Subject ) )
        {
          m_bufferedMassProperties.Remove( subRigidBody.Subject );
        }

	if ( removeChildren )
	{
	  // Each mesh goes through RemoveMassProperties(DesignBodyMesh), so meshes that were never
	  // cached are skipped.
	  foreach (var dBodyMesh in subRigidBody.Component.BodyMeshes())
	  {
	    RemoveMassProperties( dBodyMesh );
	  }
	}
	
	if ( removeParent )
	{
	  RigidBodyWrapper rb = dos.GetRigidBodyWrapperFromSubRigidBody( subRigidBody );
	  if ( rb != null )
            RemoveMassProperties( rb );
	}	
      }
    }

    /// <summary>
    /// Registers the curve under its id, replacing any earlier curve with that id. If the journal
    /// holds samples for the id, they are appended pairwise to whatever the series already contain.
    /// The loop stops at the shorter list: 5 stored x values and 3 y values push 3 points.
    /// </summary>
    public void AddCurve( string curveId, agxPlot.Curve curve )
    {
      m_curveIdToCurve[curveId] = curve;
      CurvesStorage storage = ReadStorage();
      if ( storage.Curves.ContainsKey( curveId ) )
      {
        CurveStorage curveStorage = storage.Curves[curveId];
        for ( int i = 0; i < curveStorage.xValues.Count && i < curveStorage.yValues.Count; i++ )
        {
          curve.getDataSeriesX().push( curveStorage.xValues[i] );
          curve.getDataSeriesY().push( curveStorage.yValues[i] );
        }
      }
    }

    /// <summary>
    /// Returns null for an id never passed to AddCurve since the last NewSimulation.
    /// </summary>
    public Curve GetCurve( string curveId )
    {
      if ( m_curveIdToCurve.ContainsKey( curveId ) )
        return m_curveIdToCurve[curveId];
      return null;
    }

    /// <summary>
    /// Every window is disabled first. Then each figure's window is fetched or created, enabled and
    /// emptied, so windows for figures no longer in the plot stay disabled. Only curves with both
    /// axes set and an entry in the stored data are rebuilt; any other curve is left out of its
    /// window.
    /// </summary>
    public void ReloadPlot( DynamicsObjects dos )
    {
      PlotWrapper plot = dos.Plot;
      m_plotSystem.disableWindows();

      foreach ( IPlotFigure figure in plot.Figures )
      {
        agxPlot.Window window = m_plotSystem.getOrCreateWindow( figure.Name );
        window.setEnabled( true );
        window.clearCurves();

        foreach ( IPlotCurve curvei in figure.Curves )
        {
          if ( curvei.XAxis == null || curvei.YAxis == null ) continue;
          // ReadStorage returns its cached object after the first parse, so calling it once per
          // curve does not re-read the journal.
          CurvesStorage storage = ReadStorage();
          if ( storage.Curves.ContainsKey( curvei.Id ) )
          {
            CurveStorage curveStorage = storage.Curves[curvei.Id];
            agxPlot.Curve curve = PhysicsUtils.CreateCurve( curvei, this, false );
            if ( curve != null )
            {
              DataSeries dataSeriesX = curve.getDataSeriesX();
              DataSeries dataSeriesY = curve.getDataSeriesY();
              int countX = dataSeriesX.getAllValues().Count;
              int countY = dataSeriesY.getAllValues().Count;
              // Stored samples are only pushed into a curve whose two series are both empty, so
              // data the new curve already holds is not duplicated.
              if ( countX == 0 && countY == 0 )
              {
                for ( int i = 0; i < curveStorage.xValues.Count && i < curveStorage.yValues.Count; i++ )
                {
                  dataSeriesX.push( curveStorage.xValues[i] );
                  dataSeriesY.push( curveStorage.yValues[i] );
                }
              }
              curve.setName( curvei.Name );
              curve.setColor( SpaceClaimUtils.ToVec4( curvei.Color ) );
              window.add( curve );
            }
          }
        }
      }
      m_plotSystem.refresh();
    }

    /// <summary>
    /// Tracked in m_actions so RemoveAllControllers can take it out again. m_simulation must be
    /// set, that is, NewSimulation must have run.
    /// </summary>
    public void AddAction( Action action )
    {
      m_actions.Add( action );
      m_simulation.add( action );
    }

    /// <summary>
    /// Removes each tracked action from the current simulation and then forgets them all. Actions
    /// added directly to the simulation by other code are not touched.
    /// </summary>
    public void RemoveAllControllers()
    {
      agxSDK.Simulation simulation = Simulation;
      foreach ( Action action in m_actions )
      {
        simulation.remove( action );
      }
      m_actions.Clear();
    }

    /// <summary>
    /// Keyed in both directions. The agx geometry id is cast to uint to match the lookup in
    /// GetAgxGeometry(uint) and GetGeometryCustomObject.
    /// </summary>
    public void AddGeometry( ICustomObject cObj, Geometry geometry )
    {
      m_GeometryIdsToICustomObjects[(uint)geometry.getId()] = cObj;
      m_customObjectsToGeometries[cObj] = geometry;
    }

    public void AddRigidBody( ICustomObject cObj, RigidBody rigidBody )
    {
      m_rigidBodyIdsToICustomObjects[rigidBody.getId()] = cObj;
      m_customObjectsToRigidBodies[cObj] = rigidBody;
    }

    /// <summary>
    /// Cables are stored only under their object, with no id map, so they can be found only through
    /// GetAgxCable.
    /// </summary>
    public void AddCable( SpaceClaim.Api.V14.ICustomObject cObj, agxModel.Deformable1D cable )
    {
      m_customObjectsToCables[cObj] = cable;
    }

    /// <summary>
    /// The inner per-object map is created on the first node. A repeated index replaces the earlier
    /// node.
    /// </summary>
    public void AddCableNode( SpaceClaim.Api.V14.ICustomObject cObj, agxModel.Deformable1DNodeRef node, int index )
    {
      Dictionary<int, Deformable1DNodeRef> cableNodes;
      if ( !m_customObjectsToCableNodes.TryGetValue( cObj, out cableNodes ) )
      {
        cableNodes = new Dictionary<int, Deformable1DNodeRef>();
        m_customObjectsToCableNodes[cObj] = cableNodes;
      }
      cableNodes[index] = node;
    }

    /// <summary>
    /// Two-step lookup, from agx body id to object and then from object to body. A miss at either
    /// step returns null.
    /// </summary>
    public agx.RigidBody GetAgxBody( uint id )
    {
      ICustomObject cObj = null;
      if ( m_rigidBodyIdsToICustomObjects.TryGetValue( id, out cObj ) )
        return GetAgxBody( cObj );
      return null;
    }

    /// <summary>
    /// The id must be the constraint's entity id, the key AddConstraint stores it under.
    /// </summary>
    public Constraint GetAgxConstraint( uint id )
    {
      ICustomObject cObj = null;
      if ( m_constraintIdsToICustomObject.TryGetValue( id, out cObj ) )
        return GetAgxConstraint( cObj );
      return null;
    }
    
    public Constraint GetAgxConstraint( SpaceClaim.Api.V14.ICustomObject cObj ) {
      Constraint constraint= null;
      if ( m_customObjectsToConstraints.TryGetValue( cObj, out constraint ) )
        return constraint;
      return null;
    }

    public agx.ObserverFrame GetAgxObserverFrame( SpaceClaim.Api.V14.ICustomObject cObj ) {
      agx.ObserverFrame observerFrame= null;
      if ( m_customObjectToObservers.TryGetValue( cObj, out observerFrame ) )
        return observerFrame;
      return null;
    }

    public Geometry GetAgxGeometry( uint id )
    {
      ICustomObject cObj = null;
      if ( m_GeometryIdsToICustomObjects.TryGetValue( id, out cObj ) )
      {
        return GetAgxGeometry( cObj );
      }
      return null;
    }

    public Geometry GetAgxGeometry( ICustomObject cObj )
    {
      Geometry geometry = null;
      if ( m_customObjectsToGeometries.TryGetValue( cObj, out geometry ) )
        return geometry;
      return null;
    }

    /// <summary>
    /// Returns null for a null object before the lookup, because Dictionary lookups throw on a null
    /// key.
    /// </summary>
    public RigidBody GetAgxBody( ICustomObject cObj )
    {
      if ( cObj == null ) return null;
      
      RigidBody body = null;
      if ( m_customObjectsToRigidBodies.TryGetValue( cObj, out body ) )
      {
        return body;
      }
      return null;
    }

    public agxModel.Deformable1D GetAgxCable( ICustomObject cObj )
    {
      if ( cObj == null ) return null;
      
      agxModel.Deformable1D cable = null;
      if ( m_customObjectsToCables.TryGetValue( cObj, out cable ) )
      {
        return cable;
      }
      return null;
    }

    /// <summary>
    /// Returns null when the object has no nodes recorded or has none at that index.
    /// </summary>
    public agxModel.Deformable1DNodeRef GetAgxCableNode( ICustomObject cObj, int index )
    {
      if ( cObj == null ) return null;
      
      agxModel.Deformable1DNodeRef node;
      Dictionary<int, agxModel.Deformable1DNodeRef> cableNodes;
      if ( m_customObjectsToCableNodes.TryGetValue( cObj, out cableNodes ) && cableNodes.TryGetValue( index, out node ) )
      {
        return node;
      }
      return null;
    }
    

    /// <summary>
    /// Reverse lookup by the body's agx id, filled by AddRigidBody.
    /// </summary>
    public ICustomObject GetRigidBodyCustomObject( RigidBody rigidBody )
    {
      ICustomObject cObj = null;
      if ( m_rigidBodyIdsToICustomObjects.TryGetValue( rigidBody.getId(), out cObj ) )
      {
        return cObj;
      }
      return null;
    }

    /// <summary>
    /// Uses getEntityId, the same key AddConstraint writes, so both id-based constraint lookups
    /// agree.
    /// </summary>
    public ICustomObject GetConstraintCustomObject( Constraint constraint )
    {
      ICustomObject cObj = null;
      if ( m_constraintIdsToICustomObject.TryGetValue( constraint.getEntityId(), out cObj ) )
      {
        return cObj;
      }
      return null;
    }

    public ICustomObject GetGeometryCustomObject( Geometry geometry )
    {
      ICustomObject cObj = null;
      if ( m_GeometryIdsToICustomObjects.TryGetValue( (uint)geometry.getId(), out cObj ) )
      {
        return cObj;
      }
      return null;
    }

    /// <summary>
    /// Fills three maps so the constraint can be found from the object, from the entity id, or back
    /// from the constraint itself.
    /// </summary>
    public void AddConstraint( ICustomObject cObj, Constraint constraint )
    {
      m_constraintsToCustomObjects[constraint] = cObj;
      m_constraintIdsToICustomObject[constraint.getEntityId()] = cObj;
      m_customObjectsToConstraints[cObj] = constraint;
    }

    /// <summary>
    /// The observer's UUID string is kept as a reverse key, and the object-to-frame map serves
    /// GetAgxObserverFrame.
    /// </summary>
    public void AddObserver( ICustomObject cObj, agx.ObserverFrame observerFrame )
    {
      m_observerIdsToICustomObjects[observerFrame.getUuid().str()] = cObj;
      m_customObjectToObservers[cObj] = observerFrame;
    }

    /// <summary>
    /// Looks up through the wrapper's Subject, so it only finds constraints registered with
    /// AddConstraint under that same object.
    /// </summary>
    public Constraint GetConstraint( ConstraintWrapper cw )
    {
      ICustomObject cObj = cw.Subject;
      Constraint constraint = null;
      if ( m_customObjectsToConstraints.TryGetValue( cObj, out constraint ) )
      {
        return constraint;
      }
      return null;
    }

    /// <summary>
    /// Does nothing when the gamepad manager was never created.
    /// </summary>
    public void AddGamepadManager( SimulationController controller, DynamicsObjects dos )
    {
      if ( m_gamepadManager != null )
      {
        m_gamepadManager.AddManager( controller, dos );
      }
    }

    public void RemoveGamepadManager( SimulationController controller )
    {
      if ( m_gamepadManager != null )
      {
        m_gamepadManager.RemoveManager( controller );
      }
    }

    /// <summary>
    /// The running flag ensures the end-of-simulation log and the removal of the view tab happen
    /// once, however many times this is called. The controller and the maps are left as they are.
    /// </summary>
    public void EndSimulation()
    {
      if ( m_simulationRunning )
      {
        Logger.BigBreak( SelsaTo.SimulationController.TryGetSimulationFromController( SimulationController ),
                         "Simulation ended" );
        m_simulationRunning = false;
        ModificationManager.SimulationViewWindowTabHandler.RemoveSimulation( Simulation );
      }
    }

    /// <summary>
    /// A false result from startRecording is treated as failure. It is logged, and a message box is
    /// shown unless the plugin is in test mode; the simulation continues without a journal either
    /// way.
    /// </summary>
    public void StartSimulation( string journalPath )
    {
      Logger.Info( SelsaTo.SimulationController.TryGetSimulationFromController( SimulationController ),
                   "StartSimulation( journalPath: {0} )", journalPath );
      bool journalNotOK = m_simulationController.startRecording( "JournalConfigurations/SpaceClaim.json", journalPath, "Recording" );
      if ( !journalNotOK )
      {
        string message = string.Format( Properties.Resources.CriticalExceptionMessage,
          string.Format( Properties.Resources.CouldNotSaveJournalWarningMessage, journalPath ) );
        Logger.Warning( SelsaTo.SimulationController.TryGetSimulationFromController(SimulationController),
                        "Error while opening a journal to journal path: '" + journalPath + "'");
        if (!SelsaToPlugin.IsTestMode)
        {
          MessageBox.Show(message, "Caught exception", MessageBoxButtons.OK);
        }
      }
    }

    /// <summary>
    /// The simulation reference is fetched again afterwards, so Simulation matches what the
    /// controller holds once playback ends.
    /// </summary>
    public void EndPlayback( bool dirty )
    {
      Logger.Spam( SelsaTo.SimulationController.TryGetSimulationFromController( SimulationController ),
                   "EndPlayback( dirty: {0} )", dirty );
      m_simulationController.endPlayback(dirty);
      m_simulation = m_simulationController.getSimulation();
    }

    /// <summary>
    /// Series are keyed by the axis Index, so axes that share an index share one buffered series.
    /// Returns null when none was added.
    /// </summary>
    public DataSeries GetDataSeries( IPlotAxis plotAxis )
    {
      if ( m_bufferedDataSeries.ContainsKey( plotAxis.Index ) )
      {
        return m_bufferedDataSeries[plotAxis.Index];
      }
      return null;
    }

    public void AddDataSeries( IPlotAxis plotAxis, DataSeries dataSeries )
    {
      m_bufferedDataSeries[plotAxis.Index] = dataSeries;
    }

    /// <summary>
    /// For each live curve, the longer series is trimmed to the shorter one's length: 10 x values
    /// and 8 y values keep 8 of each. A stored entry is replaced only when its lengths differ from
    /// the live ones. The whole storage is then written back to the journal.
    /// </summary>
    public void StoreOldCurves()
    {
      CurvesStorage storage = ReadStorage();
      foreach ( KeyValuePair<string, Curve> kvp in m_curveIdToCurve )
      {
        List<double> xValues = kvp.Value.getDataSeriesX().getAllValues().ToList();
        List<double> yValues = kvp.Value.getDataSeriesY().getAllValues().ToList();
        if ( xValues.Count < yValues.Count )
        {
          yValues.RemoveRange( xValues.Count, yValues.Count - xValues.Count );
        } else if ( yValues.Count < xValues.Count )
        {
          xValues.RemoveRange( yValues.Count, xValues.Count - yValues.Count );
        }
        CurveStorage curveStorage;
        if ( storage.Curves.ContainsKey( kvp.Key ) )
        {
          curveStorage = storage.Curves[kvp.Key];
        } else {
          curveStorage = new CurveStorage();
          curveStorage.xValues = new List<double>();
          curveStorage.yValues = new List<double>();
          storage.Curves.Add( kvp.Key, curveStorage );
        }
        if ( curveStorage.xValues.Count != xValues.Count || curveStorage.yValues.Count != yValues.Count )
        {
          curveStorage.xValues = xValues;
          curveStorage.yValues = yValues;
        }
      }
      WriteStorage( storage );
    }

    private CurvesStorage ReadStorage()
    {
      // The parsed storage is cached until the next NewSimulation, so later journal changes are
      // not re-read; an empty string from the journal means nothing was stored yet and starts an
      // empty map.
      if ( m_storage == null )
      {
        // The key must match the one WriteStorage records under, or stored curves are never found.
        string retrieveExtraDataAsJSon = m_simulationController.getJournal().getCurrentSession().retrieveExtraDataAsJSon( "SelsaToStoredCurves" );
        if ( retrieveExtraDataAsJSon != "" )
        {
	  MemoryStream ms = new MemoryStream( new UTF8Encoding().GetBytes( retrieveExtraDataAsJSon ) );
	  DataContractJsonSerializer ds = new DataContractJsonSerializer( typeof( CurvesStorage ) );
	  ms.Position = 0;
	  CurvesStorage storageRead = (CurvesStorage)ds.ReadObject( ms );
	  m_storage = storageRead;
        }
        else
        {
          m_storage = new CurvesStorage();
          m_storage.Curves = new Dictionary<string, CurveStorage>();
        }
      }
      return m_storage;
    }

    /// <summary>
    /// Serializes the whole storage and records it as JSON extra data in the journal's current
    /// session. The entry under this key is the one ReadStorage parses.
    /// </summary>
    private void WriteStorage( CurvesStorage toWrite )
    {
      MemoryStream ms = new MemoryStream();
      DataContractJsonSerializer s = new DataContractJsonSerializer( typeof( CurvesStorage ) );
      s.WriteObject( ms, toWrite);
      // WriteObject leaves the stream at its end; without rewinding, ReadToEnd would return an
      // empty string.
      ms.Position = 0;
      StreamReader sr = new StreamReader( ms );
      string json = sr.ReadToEnd();
      m_simulationController.getJournal().getCurrentSession().recordExtraDataAsJSon("SelsaToStoredCurves", json);
    }

    /// <summary>
    /// Id-keyed maps are indexed by agx ids and serve the uint lookups. The object-keyed maps serve
    /// the lookups by object. Each pair is written together by the matching Add method.
    /// </summary>
    private Dictionary<uint, ICustomObject> m_rigidBodyIdsToICustomObjects =
      new Dictionary<uint, ICustomObject>();
    private Dictionary<ICustomObject, RigidBody> m_customObjectsToRigidBodies =
      new Dictionary<ICustomObject, RigidBody>();

    private Dictionary<uint, ICustomObject> m_GeometryIdsToICustomObjects =
      new Dictionary<uint, ICustomObject>();
    private Dictionary<ICustomObject, Geometry> m_customObjectsToGeometries =
      new Dictionary<ICustomObject, Geometry>();

    private Dictionary<string, ICustomObject> m_observerIdsToICustomObjects =
      new Dictionary<string, ICustomObject>();
    private Dictionary<ICustomObject, agx.ObserverFrame> m_customObjectToObservers =
      new Dictionary<ICustomObject, agx.ObserverFrame>();

    /// <summary>
    /// Keyed by constraint entity id, not by any other constraint id.
    /// </summary>
    private Dictionary<uint, ICustomObject>
      m_constraintIdsToICustomObject =
      new Dictionary<uint, ICustomObject>();

    private Dictionary<agx.Constraint, ICustomObject>
      m_constraintsToCustomObjects =
      new Dictionary<agx.Constraint, ICustomObject>();

    private Dictionary<ICustomObject, Constraint>
      m_customObjectsToConstraints =
      new Dictionary<ICustomObject, Constraint>();

    private Dictionary<ICustomObject, Deformable1D> m_customObjectsToCables = new Dictionary<ICustomObject, Deformable1D>();
    /// <summary>
    /// Per object, holds that cable's node references keyed by node index.
    /// </summary>
    private Dictionary<ICustomObject, Dictionary<int, Deformable1DNodeRef>> m_customObjectsToCableNodes = new Dictionary<ICustomObject, Dictionary<int, Deformable1DNodeRef>>();

    /// <summary>
    /// Indexed by IPlotAxis.Index and cleared by NewSimulation.
    /// </summary>
    private Dictionary<int, agxPlot.DataSeries>
    m_bufferedDataSeries = new Dictionary<int, agxPlot.DataSeries>();

    private Dictionary<string, agxPlot.Curve>
      m_curveIdToCurve = new Dictionary<string, agxPlot.Curve>();

    /**
     * Map of old mesh states.
     */
    private Dictionary<CustomObject, UpdateState>
      m_oldUpdateStates;
    /// <summary>
    /// These update-state maps and m_oldDensities are created only in the constructor and exposed
    /// through properties, so callers fill and read them across simulations.
    /// </summary>
    private Dictionary<CustomObject, UpdateState>
      m_oldGroupUpdateStates;
    private Dictionary<Component, UpdateState>
      m_oldComponentUpdateStates;
    private Dictionary<CustomObject, UpdateState>
      m_massPropertiesUpdateStates;
    private Dictionary<string, double> m_oldDensities;
    /// <summary>
    /// Created with the instance and never replaced, so the MeshBuffer property always returns the
    /// same buffer.
    /// </summary>
    private MeshBuffer m_meshes = new MeshBuffer();

    public MeshBuffer MeshBuffer
    {
      get { return m_meshes; }
    }

    /// <summary>
    /// Entries may hold null, which means a lookup already failed or returned nothing. Callers get
    /// that null back rather than a recomputation.
    /// </summary>
    private Dictionary<CustomObject, MassProperties> m_bufferedMassProperties;
    private Dictionary<DesignBodyMesh, MassProperties> m_bufferedDBodyMeshMassProperties;

    private List<Action> m_actions = new List<Action>();

    private agxSDK.SimulationController m_simulationController;

    private agxSDK.Simulation m_simulation;
    private agxPlot.System m_plotSystem;
    private WebPlot m_output = null;
    private bool m_simulationRunning = false;
    private GamepadManager m_gamepadManager = null;

    /// <summary>
    /// Null means the journal has not been parsed since the last NewSimulation.
    /// </summary>
    private CurvesStorage m_storage;
    /// <summary>
    /// JSON data contract for the journal extra data, mapping each curve id to its stored samples.
    /// </summary>
    [DataContract]
    class CurvesStorage
    {
      [DataMember]
      internal Dictionary<string, CurveStorage> Curves;
    }
    /// <summary>
    /// xValues and yValues are paired by index. StoreOldCurves writes them with equal lengths, and
    /// the readers stop at the shorter list.
    /// </summary>
    [DataContract]
    class CurveStorage
    {
      [DataMember]
      internal List<double> xValues;
      [DataMember]
      internal List<double> yValues;
    }

    public agxSDK.SimulationController SimulationController
    {
      get { return m_simulationController; }
    }

    public agxSDK.Simulation Simulation
    {
      get { return m_simulation; }
    }

    public agxPlot.System PlotSystem
    {
      get { return m_plotSystem; }
    }

    /// <summary>
    /// True from NewSimulation until EndSimulation.
    /// </summary>
    public bool HasActiveSimulation
    {
      get { return m_simulationRunning; }
    }

    public Dictionary<CustomObject, UpdateState> OldUpdateStates
    {
      get { return m_oldUpdateStates; }
    }

    public Dictionary<CustomObject, UpdateState> OldGroupUpdateStates
    {
      get { return m_oldGroupUpdateStates; }
    }

    public Dictionary<CustomObject, UpdateState> MassPropertiesUpdateStates
    {
      get { return m_massPropertiesUpdateStates; }
    }

    public Dictionary<Component, UpdateState> OldComponentUpdateStates
    {
      get { return m_oldComponentUpdateStates; }
    }

    public Dictionary<string, double> OldDensities
    {
      get { return m_oldDensities; }
    }

    /// <summary>
    /// Returns the live map, not a copy, so changes made through it affect GetAgxGeometry.
    /// </summary>
    public Dictionary<ICustomObject, Geometry>
      CustomObjectToGeometries
    {
      get { return m_customObjectsToGeometries; }
    }

    /// <summary>
    /// Holds whatever WebPlot a caller assigns. It starts as null.
    /// </summary>
    public WebPlot WebPlot
    {
      get { return m_output; }
      set { m_output = value; }
    }
  }
}
