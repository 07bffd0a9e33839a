/*
 * Owns a native IFCAPIGeometryInfo object supplied at construction. Its only accessor throws once
 * the object has been released. Explicit disposal destroys and frees the object directly. The
 * finalizer path defers it to the discarded-objects hospice when one exists, and otherwise frees
 * it only when native deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal class IFCGeometryInfoProxy :
    IDisposable
  {
    /// <summary>
    /// Non-null from construction until release clears it.
    /// </summary>
    protected unsafe IFCAPIGeometryInfo* m_pOwnedObject;

    unsafe internal IFCGeometryInfoProxy(IFCAPIGeometryInfo* @object)
    {
      // Stored before the null check, so rejecting a null argument leaves nothing to release.
      m_pOwnedObject = @object;
      if (@object == null)
      {
        string param = "object";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 3082, "Autodesk::Revit::Proxy::DB::IFC::IFCGeometryInfoProxy::IFCGeometryInfoProxy");
        throw new ArgumentNullExceptionProxy(fid, param);
      }
    }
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
    /// The disposing path always destroys then frees. The finalizer path goes to the hospice if
    /// present, else frees if deletion is allowed, else leaves the object alone. Clearing the field
    /// makes a second call do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCAPIGeometryInfo* ownedObject = m_pOwnedObject;
          Module1.destroyIFCAPIGeometryInfo(ownedObject);
          // The finalizer branch repeats this count; keep both in step.
          Module1.delete(ownedObject, 96ul);

        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCAPIGeometryInfoInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            IFCAPIGeometryInfo* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyIFCAPIGeometryInfo(ownedObject);
              Module1.delete(ownedObject, 96ul);

            }
          }

        }
       m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// A null pointer means release has already run, so the call throws
    /// InvalidObjectExceptionProxy.
    /// </summary>
    protected unsafe IFCAPIGeometryInfo* getValidObject()
    {
      IFCAPIGeometryInfo* result = m_pOwnedObject;
      if (result == null)
      {
        string message = "Cannot access disposed object of type IFCAPIGeometryInfo.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 3286, "Autodesk::Revit::Proxy::DB::IFC::IFCGeometryInfoProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      return result;
    }

    internal unsafe IFCAPIGeometryInfo* getNativeObjectAsIFCAPIGeometryInfo()
    {
      return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Explicit disposal frees immediately; the finalizer path follows the hospice and
      // deletion-allowed rules.
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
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
