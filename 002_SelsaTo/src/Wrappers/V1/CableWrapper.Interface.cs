/*
 * Declares the contract for one segment of a cable, plus the attachment kinds and cable directions
 * it works with. A segment knows its cable, index, color, start, mid and end points, and
 * direction. It can be attached to a rigid body at a world point with a chosen attachment type,
 * detached, or have its body reference cleared. It also builds hover and selection graphics and
 * takes transforms pushed from simulation data.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Wrappers.V1
{
    public enum AttachmentType
    {
        None,
        BallJoint,
        Lock,
        Hinge,
        Prismatic
    }

    public enum CableDirection
    {
        Lateral,
        Vertical,
        Torsional,
        Tensile,
        ShearX,
        ShearY,
        AllDirections
    }

    public interface ICableSegment
    {
        CableWrapper CableWrapper { get; }

        int Index { get; }

        System.Drawing.Color Color { get; }

        Point StartPosition { get; set; }

        Point MidPosition { get; }

        Point EndPosition { get; }

        Direction Direction { get; }

        bool IsAttached { get; }

        AttachmentType AttachmentType { get; set; }

        ICustomObject RigidBody { get; }

        Point RigidBodyWorldPosition { get; }

        Point RigidBodyRelativePosition { get; }

        void AttachToRigidBody(Point worldPosition, RigidBodyWrapper rigidBody, AttachmentType type);

        void RemoveAttachment();

        void NullifyRigidBody();

        bool IsLastSegment { get; }

        List<Graphic> CreateHoverGraphics();

        List<Graphic> CreateSelectedGraphics(bool saving = false);

        void PushTransform(SimulationData simulationData, bool initialFrame);

        void NewInitialState();
    }
}
