/*
 * Base for wrapper classes: it records at construction whether the instance is reference counted
 * and reports that through isReferencedClass(), while reference() and unreference() throw
 * InvalidOperationException unless a subclass overrides them.
 */
namespace agx {
  public class CSBase
  {
    private bool m_isReferenced;

    public CSBase(bool isReferenced=false)
    {
        m_isReferenced = isReferenced;
    }

    public virtual void Dispose() {}


    public bool isReferencedClass()
    {
        return m_isReferenced;
    }

    protected virtual void reference()
    {
      throw new System.InvalidOperationException(
        "Attempt at reference count incrementation ( reference() ) of a non-reference counted class."
      );
    }

    protected virtual void unreference()
    {
        throw new System.InvalidOperationException(
            "Attempt at reference count decrementation ( unreference() ) of a non-reference counted class."
        );
    }
  }
}
