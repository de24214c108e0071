/*
 * Exercises the AGX bindings directly, without the add-in or the host. A simulation with one boxed
 * body and a recording listener is stepped twice while the runtime refuses the licence, checking
 * the time, the body's position and the order of listener calls. A second test checks that a
 * disposed reference gives up its native pointer.
 */
using System.Collections.Generic;
using Xunit;

public class NativeRuntimeTests
{
  /// <summary>
  /// Records each callback with the time it receives, in call order.
  /// </summary>
  private class RecordingListener : agxSDK.StepEventListener
  {
    public readonly List<(string, double)> Calls = new List<(string, double)>();

    /// <summary>
    /// ActivationMask.ALL asks for all three callbacks.
    /// </summary>
    public RecordingListener() : base((int)ActivationMask.ALL) { }

    public override void pre(double time) { Calls.Add(("pre", time)); }

    public override void post(double time) { Calls.Add(("post", time)); }

    public override void last(double time) { Calls.Add(("last", time)); }
  }

  [Fact]
  public void SimulationStepsTimeAndListenersWhileTheLicenceIsRefused()
  {
    var simulation = new agxSDK.Simulation();
    var body = new agx.RigidBody();
    var geometry = new agxCollide.Geometry();
    Assert.True(geometry.add(new agxCollide.Box(new agx.Vec3(0.5, 0.5, 0.5))));
    Assert.True(body.add(geometry));
    body.setPosition(new agx.Vec3(1, 2, 3));
    Assert.True(simulation.add(body));
    var listener = new RecordingListener();
    Assert.True(simulation.add(listener));

    // Two steps of 0.25 give a time stamp of 0.5.
    simulation.setTimeStep(0.25);
    simulation.stepForward();
    simulation.stepForward();

    Assert.Equal(0.5, simulation.getTimeStamp());
    agx.Vec3 position = body.getPosition();
    // The body is expected to stay at its start position after both steps.
    Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { position.x, position.y, position.z });
    // Each step calls pre with the time before it, then post and last with the time after it.
    Assert.Equal(new[] { ("pre", 0.0), ("post", 0.25), ("last", 0.25), ("pre", 0.25), ("post", 0.5), ("last", 0.5) }, listener.Calls);

    agx.Runtime runtime = agx.Runtime.instance();
    Assert.False(runtime.unlock("any licence text"));
    Assert.False(runtime.isModuleEnabled("AgX"));
    Assert.Equal("No valid license", runtime.getStatus());
  }

  [Fact]
  public void ADisposedParticleSystemRefNoLongerHoldsTheReleasedPointer()
  {
    var reference = new agx.ParticleSystemRef();
    reference.Dispose();
    // After Dispose, getCPtr gives a zero handle.
    Assert.Equal(System.IntPtr.Zero, agx.ParticleSystemRef.getCPtr(reference).Handle);
  }
}
