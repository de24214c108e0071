/*
 * Collects shapes flagged as too large in a concurrent bag, so additions may come from several
 * threads, and reports them later as one warning. WarnIfNeeded sums up their vertex and triangle
 * counts, logs the message and posts a status warning whose action selects the flagged bodies and
 * locates them in the tree.
 */
using System;
using SpaceClaim.Api.V14;
using SC = SelsaTo.SpaceClaimUtils;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace SelsaTo
{

    public class BadShapes
    {
        /// <summary>
        /// Nothing here empties the bag, so each call to WarnIfNeeded reports every shape added so
        /// far.
        /// </summary>
        ConcurrentBag<ShapeInfo> m_badShapes = new ConcurrentBag<ShapeInfo>();

        public BadShapes()
        {
        }

        public void AddTooLarge(ShapeInfo shape)
        {
            m_badShapes.Add(shape);
        }

        public void WarnIfNeeded()
        {
            if (m_badShapes.Count <= 0)
                return;

            List<IDocObject> badObjects = new List<IDocObject>();
            int minV = int.MaxValue;
            int minT = int.MaxValue;
            int maxV = 0;
            int maxT = 0;
            foreach (ShapeInfo bad in m_badShapes)
            {
                var mesh = bad.Mesh;
                minV = Math.Min(minV, mesh.Vertices.Count);
                maxV = Math.Max(maxV, mesh.Vertices.Count);
                minT = Math.Min(minT, mesh.NumTriangles());
                maxT = Math.Max(maxT, mesh.NumTriangles());

                var mesh_dbm = bad.DesignBodyMesh;
                // Only valid design body meshes are kept for selection, so the status action may
                // find nothing to select.
                if (mesh_dbm.IsValid())
                    badObjects.Add(mesh_dbm.DocObject);
            }
            // A single count is shown when all shapes agree and a range otherwise: vertex counts
            // 200 and 200 give "200", while 200 and 900 give "200-900".
            string strV = minV == maxV ? minV.ToString() : $"{minV}-{maxV}";
            string strT = minT == maxT ? minT.ToString() : $"{minT}-{maxT}";

            string message = string.Format(Properties.Resources.LargeShapes, m_badShapes.Count, strV, strT);
            Logger.Warning(null, message);
            Application.ReportStatus(message, StatusMessageType.Warning, new Task(() =>
            {
                if (badObjects.Count > 0)
                {
                    Window.ActiveWindow.ActiveContext.Selection = badObjects;
                    Command.Execute("LocateInTree");
                }
            }));
        }
    }
}
