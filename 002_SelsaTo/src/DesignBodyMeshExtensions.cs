/*
 * Extension methods that wrap SpaceClaim design bodies, faces, edges and vertices, and their mesh
 * counterparts, in the program's DesignBodyMesh, DesignBodyMeshFace, DesignBodyMeshEdge and
 * DesignBodyMeshVertex types. Each single-object converter runs SpaceClaimUtils.IsValid on its
 * input. It returns null when that check fails, so callers test the result instead of catching
 * errors. The collection helpers build one wrapper per body of a part, and reach a part from a
 * component through its Content.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Modeler;
using System.Collections.Generic;

namespace SelsaTo
{
    public static class DesignBodyMeshExtensions
    {
        /// <summary>
        /// Resolves the component to its part only when the component passes the validity check;
        /// otherwise part stays null and is passed on to the IPart overload.
        /// </summary>
        public static ICollection<DesignBodyMesh> BodyMeshes( this IComponent component )
        {
            IPart part = null;
            if ( SpaceClaimUtils.IsValid( component ) )
                part = component.Content;
            return part.BodyMeshes();
        }
        /// <summary>
        /// Returns a new list holding one DesignBodyMesh per entry of part.Bodies, in enumeration
        /// order; the list is empty when the part fails the validity check.
        /// </summary>
        public static ICollection<DesignBodyMesh> BodyMeshes( this IPart part )
        {
            var designBodyMeshes = new List<DesignBodyMesh>();
            if ( SpaceClaimUtils.IsValid( part ) )
            {
                foreach ( IDesignBody designBody in part.Bodies )
                    designBodyMeshes.Add( new DesignBodyMesh( designBody ) );
            }
            return designBodyMeshes;
        }

        /// <summary>
        /// Tries the nearest IDesignBody ancestor first, and falls back to an IDesignMesh ancestor
        /// only when the first conversion gives null.
        /// </summary>
        public static DesignBodyMesh GetAncestorDesignBodyMesh( this IDocObject docObject )
        {
            DesignBodyMesh db = docObject.GetAncestor<IDesignBody>().ToDesignBodyMesh();
            if ( db == null )
                db = docObject.GetAncestor<IDesignMesh>().ToDesignBodyMesh();
            return db;
        }
        public static DesignBodyMesh ToDesignBodyMesh( this IDocObject docObject )
        {
            // The as-cast fixes the static type, so this calls the IDesignBody overload instead of
            // recursing into this IDocObject overload; a failed cast passes null on.
            DesignBodyMesh db = ( docObject as IDesignBody ).ToDesignBodyMesh();
            if ( db == null )
                db = ( docObject as IDesignMesh ).ToDesignBodyMesh();
            return db;
        }
        public static DesignBodyMesh ToDesignBodyMesh( this IDesignBody designBody )
        {
            if ( SpaceClaimUtils.IsValid( designBody ) )
                return new DesignBodyMesh( designBody );
            return null;
        }
        public static DesignBodyMesh ToDesignBodyMesh( this IDesignMesh designMesh )
        {
            SpaceClaimUtils.IsValid( designMesh );
            return null;
        }

        /// <summary>
        /// The face, edge and vertex converters below share one pattern: each has a design-geometry
        /// overload and a mesh overload, and each returns a wrapper only for input that passes the
        /// validity check, otherwise null.
        /// </summary>
        public static DesignBodyMeshFace ToDesignBodyMeshFace( this IDesignFace designFace )
        {
            if ( SpaceClaimUtils.IsValid( designFace ) )
                return new DesignBodyMeshFace( designFace );
            return null;
        }
        public static DesignBodyMeshFace ToDesignBodyMeshFace( this MeshFace meshFace )
        {
            if ( SpaceClaimUtils.IsValid( meshFace ) )
                return new DesignBodyMeshFace( meshFace );
            return null;
        }

        public static DesignBodyMeshEdge ToDesignBodyMeshEdge( this IDesignEdge designEdge )
        {
            if ( SpaceClaimUtils.IsValid( designEdge ) )
                return new DesignBodyMeshEdge( designEdge );
            return null;
        }
        public static DesignBodyMeshEdge ToDesignBodyMeshEdge( this MeshEdge meshEdge )
        {
            if ( SpaceClaimUtils.IsValid( meshEdge ) )
                return new DesignBodyMeshEdge( meshEdge );
            return null;
        }

        public static DesignBodyMeshVertex ToDesignBodyMeshVertex( this Vertex designVertex )
        {
            if ( SpaceClaimUtils.IsValid( designVertex ) )
                return new DesignBodyMeshVertex( designVertex );
            return null;
        }
        public static DesignBodyMeshVertex ToDesignBodyMeshVertex( this MeshVertex meshVertex )
        {
            if ( SpaceClaimUtils.IsValid( meshVertex ) )
                return new DesignBodyMeshVertex( meshVertex );
            return null;
        }
    }
}
