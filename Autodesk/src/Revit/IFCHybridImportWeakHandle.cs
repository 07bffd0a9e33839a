/*
 * Holds a weak link to a native IFCHybridImport object. assign replaces any existing link with a
 * newly allocated one, and getValidPtr resolves that link back to the live native object,
 * validating it along the way. Dispose and the finalizer path both delete the link and leave the
 * handle empty.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  internal class IFCHybridImportWeakHandle :
    IDisposable
  {
    /// <summary>
    /// Null until assign succeeds, and again after deleteWeakPointer.
    /// </summary>
    private unsafe HybridImportWeakPointer* m_weakPtr;


    unsafe internal IFCHybridImportWeakHandle()
    {
      m_weakPtr = null;
    }
    void Destructor()
    {
      deleteWeakPointer();
    }
    void Finalizer()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// Any previous link is deleted first, so repeated calls never leak one. If allocation yields
    /// null the handle stays empty; a null pObject creates a link that refers to nothing.
    /// </summary>
    internal unsafe void assign(IFCHybridImport* pObject)
    {
      deleteWeakPointer();
      HybridImportWeakPointer* allocated = (HybridImportWeakPointer*)Module1.@new(8ul);
      HybridImportWeakPointer* weakPtr;
      // Becomes true only if link setup finishes. If initProxyLink throws, the finally block frees
      // the raw allocation, and m_weakPtr remains null from the earlier deleteWeakPointer.
      bool constructed = false;
      try
      {
        if (allocated != null)
        {
          ReferenceableClass* referenceable;
          if (pObject != null)
          {
            referenceable = Module1.toReferenceable((ReferenceableClass*)pObject);
          }
          else
          {
            referenceable = null;
          }
          Module1.initProxyLink((ProxyLink*)allocated, referenceable);
          weakPtr = allocated;
        }
        else
        {
          weakPtr = null;
        }
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          Module1.delete(allocated, 8ul);
        }
      }
      // Stored only after construction succeeds, so the field never points at a half-built link.
      m_weakPtr = weakPtr;
    }

    /// <summary>
    /// Validates the link, resolves it through the proxy link, then validates the resulting object.
    /// KeepAlive keeps this handle alive until the pointer is returned.
    /// </summary>
    internal unsafe IFCHybridImport* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      IFCHybridImport* validPtr = (IFCHybridImport*)Module1.getReferencedObject((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(validPtr);
      GC.KeepAlive(this);
      return validPtr;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        HybridImportWeakPointer* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          Module1.deleteHybridImportWeakPointer(weakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally so a throwing delete cannot lead to a second delete later.
        m_weakPtr = null;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
