/*
 * Declares render flags that each take one bit, from bit 0 to bit 19, so they combine with bitwise
 * OR and are tested with AND; two named masks group common sets.
 */
using System;

namespace agxRender {
  public enum Flags {
    RENDER_GEOMETRIES = (1 << 0),
    RENDER_BOUNDING_VOLUMES = (1 << 1),
    RENDER_GEOMETRY_CONTACTS = (1 << 2),
    RENDER_PARTICLE_CONTACTS = (1 << 3),
    RENDER_PARTICLE_GEOMETRY_CONTACTS = (1 << 4),
    RENDER_CONSTRAINTS = (1 << 5),
    RENDER_BODIES = (1 << 6),
    RENDER_PARTICLE_SYSTEMS = (1 << 7),
    RENDER_PARTICLE_EMITTERS = (1 << 8),
    RENDER_TEXT = (1 << 9),
    RENDER_AABB_TREES = (1 << 10),
    RENDER_SENSORS = (1 << 11),
    RENDER_MESH = (1 << 12),
    RENDER_NICE_CONTACTS = (1 << 13),
    RENDER_STATISTICS = (1 << 14),
    RENDER_RENDERABLES = (1 << 15),
    RENDER_BODY_PARTITION = (1 << 16),
    RENDER_BATCH_CONTACTS = (1 << 17),
    RENDER_BATCH_BODIES = (1 << 18),
    RENDER_BATCH_WIRES = (1 << 19),
    /// <summary>
    /// Bits 2, 3 and 4 together: 4 + 8 + 16 = 28.
    /// </summary>
    RENDER_CONTACTS = RENDER_GEOMETRY_CONTACTS |
                      RENDER_PARTICLE_CONTACTS |
                      RENDER_PARTICLE_GEOMETRY_CONTACTS,
    /// <summary>
    /// Sums to 39421: 1 + 28 + 32 + 64 + 128 + 256 + 2048 + 4096 + 32768; bounding volumes, text,
    /// AABB trees, nice contacts, statistics, body partition and the three batch flags are left
    /// out.
    /// </summary>
    RENDER_DEFAULT = RENDER_GEOMETRIES |
                     RENDER_CONTACTS |
                     RENDER_CONSTRAINTS |
                     RENDER_BODIES |
                     RENDER_PARTICLE_SYSTEMS |
                     RENDER_PARTICLE_EMITTERS |
                     RENDER_SENSORS |
                     RENDER_MESH |
                     RENDER_RENDERABLES
  }
}
