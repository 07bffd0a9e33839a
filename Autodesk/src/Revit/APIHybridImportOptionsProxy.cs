/*
 * Wraps a native IFCHybridImportOptions object behind a managed proxy. The proxy reaches that
 * object in one of two ways: it owns it through m_pOwnedObject, or it reaches it through a weak
 * handle that resolves a proxy link on each access. Callers get the native pointer only from
 * getValidObject, which tries the owned pointer first and throws when neither path yields one.
 * Dispose releases the owned object first and then deletes the weak link. The finalizer path
 * releases only the owned object.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
  internal class IFCHybridImportOptionsWeakHandle :
    IDisposable
  {
    /// <summary>
    /// Native weak link. It stays null until something sets it and becomes null again after
    /// deleteWeakPointer, which both release paths call.
    /// </summary>
    private unsafe HybridOptionsWeakPointer* m_weakPtr;

    void Destructor()
    {
      deleteWeakPointer();
    }
    void Finalizer()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// Resolves the link to the current native object and validates both the link and the object it
    /// yields. KeepAlive holds this handle reachable until the pointer is returned, so its
    /// finalizer cannot delete the link in the middle of the call.
    /// </summary>
    internal unsafe IFCHybridImportOptions* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      IFCHybridImportOptions* validPtr = (IFCHybridImportOptions*)Module1.getReferencedObject((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(validPtr);
      GC.KeepAlive(this);
      return validPtr;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        HybridOptionsWeakPointer* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          Module1.deleteHybridOptionsWeakPointer(weakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally so that a throwing delete still leaves the handle empty. A later
        // Dispose or finalizer then finds null and does not delete the link a second time.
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

namespace Autodesk.Revit.Proxy.DB.IFC
{

  internal class IFCHybridImportOptionsProxy :
    IDisposable
  {
    /// <summary>
    /// Consulted only when m_pOwnedObject is null, that is, when this proxy refers to a native
    /// object it does not own.
    /// </summary>
    protected readonly Autodesk.Revit.IFCHybridImportOptionsWeakHandle m_wpRefObject;
    protected unsafe IFCHybridImportOptions* m_pOwnedObject;

    void Destructor()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }
    void Finalizer()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// With disposing true, the owned object is destroyed and freed at once. On the finalizer path
    /// it is handed to the discarded-objects hospice when one exists, or freed when native deletion
    /// is allowed; if neither holds, it is left untouched. The field is nulled in every case, so
    /// repeated calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCHybridImportOptions* ownedObject = m_pOwnedObject;
          Module1.destroyIFCHybridImportOptions(ownedObject);
          // The same count is passed to delete in the finalizer branch below, so change both
          // together.
          Module1.delete(ownedObject, 24ul);
        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCHybridImportOptionsInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            IFCHybridImportOptions* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyIFCHybridImportOptions(ownedObject);
              Module1.delete(ownedObject, 24ul);
            }
          }
        }
        m_pOwnedObject = null;
      }
    }


    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        if (m_pOwnedObject != null)
        {
          result = true;
        }
        else
        {
          // A proxy that owns its object is always valid. Otherwise validity is whatever the weak
          // handle reports.
          result = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return result;
      }
    }


    /// <summary>
    /// Example: an owning proxy returns m_pOwnedObject without touching the weak handle. After
    /// Dispose both are empty, so the call throws InvalidObjectExceptionProxy rather than handing
    /// back null.
    /// </summary>
    protected unsafe IFCHybridImportOptions* getValidObject()
    {
      IFCHybridImportOptions* validPtr;
      IFCHybridImportOptions* ownedObject = m_pOwnedObject;
      if (ownedObject != null)
      {
        validPtr = ownedObject;
      }
      else
      {
        validPtr = m_wpRefObject.getValidPtr();
      }
      if (validPtr == null)
      {
        string message = "Cannot access disposed object of type IFCHybridImportOptions.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCHybridImportProxy.cpp", 163, "Autodesk::Revit::Proxy::DB::IFC::IFCHybridImportOptionsProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      GC.KeepAlive(this);
      return validPtr;
    }


    internal unsafe IFCHybridImportOptions* getNativeObjectAsIFCHybridImportOptions()
    {
      return getValidObject();
    }


    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          Destructor();
        }
        finally
        {
          // Runs even when releasing the owned object throws, so the weak link is not left behind.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
