/*
 * Provides managed access to a native ExporterIFC object through a proxy that either owns it or
 * holds a weak handle to it. Every use of the native object passes through getValidObject, which
 * returns the owned pointer, otherwise the pointer resolved through the handle, and throws when
 * both are empty. Dispose frees the owned object and then deletes the weak link. The finalizer
 * path frees only the owned object, handing it to the discarded-objects hospice when one exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
  internal class ExporterIFCWeakHandle :
    IDisposable
  {
    /// <summary>
    /// Null when no link is held, including after any Dispose or finalizer run.
    /// </summary>
    private unsafe ExporterWeakPointer* m_weakPtr;

    void Destructor()
    {
      deleteWeakPointer();
    }
    void Finalizer()
    {
      deleteWeakPointer();
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ExporterWeakPointer* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          Module1.deleteExporterWeakPointer(weakPtr, 1u);
        }
      }
      finally
      {
        // The finally keeps this field null after a delete that throws, so the link is never
        // deleted twice.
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

  internal class ExporterIFCProxy :
    IDisposable
  {
    /// <summary>
    /// Read only while m_pOwnedObject is null.
    /// </summary>
    protected readonly Autodesk.Revit.ExporterIFCWeakHandle m_wpRefObject;
    protected unsafe ExporterIFC* m_pOwnedObject;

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
    /// Release order on the finalizer path: hospice if present, else direct deletion if allowed,
    /// else nothing. The disposing path always destroys and frees directly. The pointer is cleared
    /// in all cases.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          ExporterIFC* ownedObject = m_pOwnedObject;
          Module1.destroyExporterIFC(ownedObject);
          // The finalizer branch repeats this count; keep both branches matching.
          Module1.delete(ownedObject, 488ul);
        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addExporterIFCInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            ExporterIFC* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyExporterIFC(ownedObject);
              Module1.delete(ownedObject, 488ul);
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
          // An owning proxy reports valid without consulting the handle.
          result = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return result;
      }
    }


    /// <summary>
    /// Throws InvalidObjectExceptionProxy instead of returning null once both the owned pointer and
    /// the weak link are gone.
    /// </summary>
    protected unsafe ExporterIFC* getValidObject()
    {
      ExporterIFC* validPtr;
      ExporterIFC* ownedObject = m_pOwnedObject;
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
        string message = "Cannot access disposed object of type ExporterIFC.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 1684, "Autodesk::Revit::Proxy::DB::IFC::ExporterIFCProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      GC.KeepAlive(this);
      return validPtr;
    }


    internal unsafe ExporterIFC* getNativeObjectAsExporterIFC()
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
          // Disposes the weak handle even when releasing the owned object throws.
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
