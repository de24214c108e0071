/*
 * Caches collision shapes for design bodies and meshes, keyed by DesignBodyMesh.
 * MeshBuffer.GetShape returns the cached ShapeInfo, or builds a new one when the geometry is
 * flagged dirty, the tessellation settings differ, or the body's UpdateState has changed.
 * NeedsPreLoading reports whether a body still lacks a built trimesh. ShapeInfo holds the shape
 * created from the tessellation settings. For triangle meshes it builds the agxCollide.Trimesh
 * lazily, once, through Prebuffer or the first GetShapeAndMatrix call, and then hands out shallow
 * copies of it.
 */
using System;
using System.Collections.Concurrent;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SelsaTo.Wrappers.V1;
using static SelsaTo.MeshUtils;

namespace SelsaTo
{
    /// <summary>
    /// Shape data for one body at one UpdateState and one set of tessellation settings; the trimesh
    /// fields start unset and are filled by the first Prebuffer or GetShapeAndMatrix call.
    /// </summary>
    public class ShapeInfo
    {
        GeometryWrapper m_geom;
        TessellationSettings m_tessSetting;
        SpaceClaim.Api.V14.UpdateState m_updateState;

        IToAgxShape m_shape;
        bool m_hasAgxTrimesh;
        agxCollide.Trimesh m_agxTrimesh;

        public ShapeInfo(TessellationSettings ts, GeometryWrapper geom, UpdateState us)
        {
            var db = geom.DesignBodyMesh;
            // Keeps its own clone of the settings, which HasSameTessSettings later compares with
            // the settings of the next request.
            m_tessSetting = ts.Clone();
            m_geom = geom;
            m_updateState = us;
            m_shape = db.CreateShape(m_tessSetting);
        }

        public UpdateState UpdateState { get { return m_updateState; } }
        public DesignBodyMesh DesignBodyMesh { get { return m_geom.DesignBodyMesh; } }
        public Mesh Mesh { get { return m_shape as Mesh; } }


        public bool HasSameTessSettings( TessellationSettings other )
        {
            return m_tessSetting.Equals( other );
        }

        /// <summary>
        /// True only for a triangle mesh whose trimesh has not been attempted yet. Because
        /// m_hasAgxTrimesh is set even when building returns null, an oversized or invalid mesh
        /// reports false afterwards and is not retried.
        /// </summary>
        public bool NeedsPreLoading()
        {
            var mesh = m_shape as Mesh;
            if ( mesh == null )
                return false;

            if ( m_hasAgxTrimesh )
                return false;

            return true;
        }

        public void Prebuffer( BadShapes badShapes, DynamicsObjects dos )
        {
            var mesh = m_shape as Mesh;
            if ( mesh != null && !m_hasAgxTrimesh )
            {
                m_agxTrimesh = CreateTrimesh( mesh, badShapes, dos );
                m_hasAgxTrimesh = true;
            }
        }

        /// <summary>
        /// Primitive shapes get a fresh agx shape and their own centre matrix on every call. A mesh
        /// gets a shallow copy of the cached trimesh with an identity matrix. Any other shape
        /// yields null with a null matrix.
        /// </summary>
        public agxCollide.Shape GetShapeAndMatrix( out agx.AffineMatrix4x4 outCenterMatrix, BadShapes badShapes, DynamicsObjects dos )
        {
            var nonMeshShape = m_shape as INonMeshAgxShape;
            if ( nonMeshShape != null )
            {
                outCenterMatrix = nonMeshShape.CenterMatrix;
                return nonMeshShape.CreateShape();
            }

            var mesh = m_shape as Mesh;
            if ( mesh == null )
            {
                outCenterMatrix = null;
                return null;
            }

            if ( !m_hasAgxTrimesh )
            {
                // will be invalid if over size limit
                m_agxTrimesh = CreateTrimesh( mesh, badShapes, dos );
                m_hasAgxTrimesh = true;
            }

            // dummy matrix not used
            outCenterMatrix = new agx.AffineMatrix4x4();
            outCenterMatrix.setIdentity();
            // A null cached trimesh means the earlier build was skipped or produced an invalid
            // trimesh, so no shape is returned.
            if ( m_agxTrimesh == null )
                return null;
            try
            {
                return m_agxTrimesh.shallowCopy();
            }
            catch( Exception e )
            {
                Logger.Error( null, "Trimesh.shallowCopy exception: {0}", e );
                // try again
                m_agxTrimesh = CreateTrimesh( mesh, badShapes, dos );
                return m_agxTrimesh;
            }
        }

        /// <summary>
        /// Checks the mesh against the vertex and face limits from the stored tessellation settings
        /// before building. For example, a mesh of 120000 vertices with MaxVertices 100000 is
        /// reported as too large and yields null.
        /// </summary>
        agxCollide.Trimesh CreateTrimesh( Mesh mesh, BadShapes badShapes, DynamicsObjects dos )
        {
            uint maxVertices = m_tessSetting.MaxVertices;
            uint maxFaces = m_tessSetting.MaxFaces;

            var dbm = m_geom.DesignBodyMesh;
            string meshName = string.Format( "'{0}'", dbm.GetCompleteStructureName( dos ) );
            var verts = mesh.Vertices;
            var tris = mesh.TriangleIndices;
            int numVertices = verts.Count;
            int numTriangles = mesh.NumTriangles();

            // An oversized mesh is handed to the BadShapes collector when one is given; otherwise
            // only a warning is logged.
            if ( numVertices > maxVertices || numTriangles > maxFaces )
            {
                // TrimeshBuild can't handle very large meshes, it would assert!
                if ( badShapes != null )
                    badShapes.AddTooLarge( this );
                else
                    Logger.Warning( null, "Skipping Trimesh {0}: too large", meshName );
                return null;
            }

            using ( TimedLog l = new TimedLog( null, "Creating Trimesh {0} with {1} vertices and {2} triangles", meshName, numVertices, numTriangles ) )
            {
                uint creationFlags = 64u;
                agxCollide.Trimesh agxTrimesh = new agxCollide.Trimesh( mesh.Vertices, mesh.TriangleIndices, meshName, creationFlags );
                // A trimesh that the library reports as invalid is discarded, so callers get the
                // same null as for an oversized mesh.
                return agxTrimesh.isValid() ? agxTrimesh : null;
            }
        }
    }

    public class MeshBuffer
    {
        ConcurrentDictionary<DesignBodyMesh, ShapeInfo> m_meshes = new ConcurrentDictionary<DesignBodyMesh, ShapeInfo>();
        ConcurrentDictionary<DesignBodyMesh, Graphic> m_meshGraphics = new ConcurrentDictionary<DesignBodyMesh, Graphic>();

        public MeshBuffer()
        {
        }

        public bool NeedsPreLoading( GeometryWrapper geom )
        {
            var dbm = geom.DesignBodyMesh;
            if ( dbm == null )
                return false;

            ShapeInfo si;
            // True when the body has no cached entry yet, or when its entry still needs its
            // trimesh built.
            return !m_meshes.TryGetValue( dbm, out si ) || si.NeedsPreLoading();
        }

        public ShapeInfo GetShape( GeometryWrapper geom, SimulationWrapper simWrapper )
        {
            var dbm = geom.DesignBodyMesh;
            if ( dbm == null )
                return null;

            ShapeInfo si;
            // A dirty geometry ignores any cached entry, which forces a rebuild below.
            if ( geom.IsDirty || !m_meshes.TryGetValue( dbm, out si ))
                si = null;

            var newUpdateState = dbm.UpdateState;
            var newSetting = geom.GetTessellationSettings( simWrapper );
            // An existing entry is kept only if its settings equal the current ones and its
            // UpdateState matches the body's; otherwise it is replaced and the dirty flag is
            // cleared.
            if ( si == null || !si.HasSameTessSettings( newSetting ) || si.UpdateState != newUpdateState )
            {
                si = new ShapeInfo( newSetting, geom, newUpdateState );
                m_meshes[ dbm ] = si;
                geom.IsDirty = false;
            }
            return si;
        }
    }
}
