/*
 * Gives managed code access to a native IFCLevelInfo object, either by owning it or through a weak
 * handle that resolves a proxy link to the live object on each access. getValidObject is the
 * single route to the native pointer: it returns the owned pointer when present, otherwise the
 * handle's resolved pointer, and throws when neither is available. Explicit disposal frees the
 * owned object and then the weak link. The finalizer path frees only the owned object, possibly
 * deferring it to the discarded-objects hospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
  internal class IFCLevelInfoWeakHandle :
    IDisposable
  {
    /// <summary>
    /// Null whenever no link is held. deleteWeakPointer restores this state on every release path.
    /// </summary>
    private unsafe LevelInfoWeakPointer* m_weakPtr;

    void Destructor()
    {
      deleteWeakPointer();
    }
    void Finalizer()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// Both validate calls run before the pointer is returned, and KeepAlive prevents this handle
    /// from being finalized while the link is dereferenced.
    /// </summary>
    internal unsafe IFCLevelInfo* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      IFCLevelInfo* validPtr = (IFCLevelInfo*)Module1.getReferencedObject((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(validPtr);
      GC.KeepAlive(this);
      return validPtr;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        LevelInfoWeakPointer* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          Module1.deleteLevelInfoWeakPointer(weakPtr, 1u);
        }
      }
      finally
      {
        // Nulled in finally so that a second release does not delete the same link twice, even if
        // the first delete threw.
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


  internal class IFCLevelInfoProxy :
    IDisposable
  {
    /// <summary>
    /// Only read when the proxy does not own its object.
    /// </summary>
    protected readonly Autodesk.Revit.IFCLevelInfoWeakHandle m_wpRefObject;
    protected unsafe IFCLevelInfo* m_pOwnedObject;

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
    /// The disposing branch destroys and frees immediately. The finalizer branch prefers the
    /// hospice, then falls back to freeing only when native deletion is allowed, and otherwise
    /// leaves the object in place. The pointer is nulled afterwards in every case.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCLevelInfo* ownedObject = m_pOwnedObject;
          Module1.destroyIFCLevelInfo(ownedObject);
          // The finalizer branch below passes the same count, so the two must stay identical.
          Module1.delete(ownedObject, 104ul);
        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCLevelInfoInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            IFCLevelInfo* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyIFCLevelInfo(ownedObject);
              Module1.delete(ownedObject, 104ul);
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
          result = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return result;
      }
    }


    /// <summary>
    /// Returns the owned pointer when set, else the weak handle's pointer. A null result from
    /// either path means the object was disposed, and the call throws InvalidObjectExceptionProxy.
    /// </summary>
    protected unsafe IFCLevelInfo* getValidObject()
    {
      IFCLevelInfo* validPtr;
      IFCLevelInfo* ownedObject = m_pOwnedObject;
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
        string message = "Cannot access disposed object of type IFCLevelInfo.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 916, "Autodesk::Revit::Proxy::DB::IFC::IFCLevelInfoProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      GC.KeepAlive(this);
      return validPtr;
    }


    internal unsafe IFCLevelInfo* getNativeObjectAsIFCLevelInfo()
    {
      return getValidObject();
    }


    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          // Releases the owned object first; the finally then disposes the weak handle even if
          // that release throws.
          Destructor();
        }
        finally
        {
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
