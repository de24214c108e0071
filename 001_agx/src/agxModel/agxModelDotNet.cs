/*
 * Static entry points that forward to native functions through agxModelDotNetPINVOKE, wrap any
 * returned pointer, and rethrow an exception the native side left pending.
 */
namespace agxModel {
    using System;

    public class agxModelDotNet {
        public static agxCollide.Trimesh bumpCylindricalMeshAroundAnAxisFromHeightData(agxCollide.Trimesh trimesh, RealMatrix heightData, agx.Vec3 axis, agx.Vec3 perpendicularBaseVector, double cylinderLength, agx.Vec3 cylinderCenter) {
            IntPtr cPtr = agxModelDotNetPINVOKE.bumpCylindricalMeshAroundAnAxisFromHeightData(agxCollide.Trimesh.getCPtr(trimesh), RealMatrix.getCPtr(heightData), agx.Vec3.getCPtr(axis), agx.Vec3.getCPtr(perpendicularBaseVector), cylinderLength, agx.Vec3.getCPtr(cylinderCenter));
            // A zero native pointer comes back as null; otherwise the wrapper is created with
            // ownership false, so it is not marked as owning the native mesh.
            agxCollide.Trimesh ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Trimesh(cPtr, false);
            // The pending-exception check runs after the call, so a native error is thrown here
            // instead of being returned.
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int getDimensionTypeId(string dimensionName) {
            int ret = agxModelDotNetPINVOKE.getDimensionTypeId(dimensionName);
            if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Read once from the native side when the class is initialized, not on each access.
        /// </summary>
        public readonly static int POWER_LINE_DEBUG = agxModelDotNetPINVOKE.POWER_LINE_DEBUG_get();
    }
}
