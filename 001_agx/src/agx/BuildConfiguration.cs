/*
 * Names build configuration options as enum members whose integer values follow declaration order,
 * starting at zero.
 */
namespace agx
{
    /// <summary>
    /// No member has an explicit value, so inserting or reordering members renumbers the ones after
    /// it; USE_64BIT_ARCHITECTURE is 0 and WINDOWS is 21.
    /// </summary>
    public enum BuildConfiguration {
           USE_64BIT_ARCHITECTURE,
           SABRE_USE_METIS,
           USE_OPENGL_INSTANCING,
           USE_MEMORY_DEBUGGER,
           USE_PREFETCHING,
           USE_SSE,
           USE_REAL_FLOAT,
           SABRE_USE_SSE3,
           SABRE_USE_PADDING,
           USE_LUA,
           USE_TOLUA,
           USE_TINYXML,
           USE_COLLADA,
           USE_OPENGL,
           USE_OSG,
           UNITTEST_ENABLED,
           USE_AGXSENSOR,
           USE_PARTICLE_SYSTEM,
           USE_OPENCL,
           USE_DEBUG,
           USE_COMPOSITE,
           WINDOWS,
    };
}
