/*
 * Wraps a native timer: instance methods start, stop, reset and query one owned native object,
 * while the static members take or return raw tick counts and need no timer at all. Both public
 * constructors create and own the native timer, which the finalizer or Dispose deletes once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Timer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Timer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Timer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Timer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Timer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two constructors, like the two reset overloads, map to separate native entry points; the
  /// parameterless forms leave the choice to native defaults.
  /// </summary>
  public Timer(bool startImmediately) : this(telvaVoPINVOKE.new_Timer__SWIG_0(startImmediately), true) {
  }

  public Timer() : this(telvaVoPINVOKE.new_Timer__SWIG_1(), true) {
  }

  public void start() {
    telvaVoPINVOKE.Timer_start(swigCPtr);
  }

  public void stop() {
    telvaVoPINVOKE.Timer_stop(swigCPtr);
  }

  public void reset(bool startAfterReset) {
    telvaVoPINVOKE.Timer_reset__SWIG_0(swigCPtr, startAfterReset);
  }

  public void reset() {
    telvaVoPINVOKE.Timer_reset__SWIG_1(swigCPtr);
  }

  public double getTime() {
    double ret = telvaVoPINVOKE.Timer_getTime__SWIG_0(swigCPtr);
    return ret;
  }

  public ulong getNumTicks() {
    ulong ret = telvaVoPINVOKE.Timer_getNumTicks(swigCPtr);
    return ret;
  }

  public ulong getStartTick() {
    ulong ret = telvaVoPINVOKE.Timer_getStartTick(swigCPtr);
    return ret;
  }

  public bool isRunning() {
    bool ret = telvaVoPINVOKE.Timer_isRunning(swigCPtr);
    return ret;
  }

  public static ulong getCurrentTick() {
    ulong ret = telvaVoPINVOKE.Timer_getCurrentTick();
    return ret;
  }

  /// <summary>
  /// Takes a raw start tick, such as one from getCurrentTick, rather than a timer; it shares its
  /// name with the instance getTime but reaches a separate native entry point.
  /// </summary>
  public static double getTime(ulong startTick) {
    double ret = telvaVoPINVOKE.Timer_getTime__SWIG_1(startTick);
    return ret;
  }

  public static double convertToMs(ulong ticks) {
    double ret = telvaVoPINVOKE.Timer_convertToMs(ticks);
    return ret;
  }

  public static void initClockSpeed() {
    telvaVoPINVOKE.Timer_initClockSpeed();
  }
}

}
