/*
 * Owns a native IFCConnectedWallData object passed in at construction and releases it exactly
 * once. There is no weak handle: getValidObject returns the owned pointer and throws once it has
 * been cleared. Explicit disposal frees the object at once. The finalizer path either hands it to
 * the discarded-objects hospice or frees it when native deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{

  internal class IFCConnectedWallDataProxy :
    IDisposable
  {
    /// <summary>
    /// Non-null from construction until release, which sets it to null.
    /// </summary>
    protected unsafe IFCConnectedWallData* m_pOwnedObject;

    unsafe internal IFCConnectedWallDataProxy(IFCConnectedWallData* @object)
    {
      // Assigned before the null check, so a rejected null still leaves the field null and release
      // has nothing to do.
      m_pOwnedObject = @object;
      if (@object == null)
      {
        string param = "object";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 932, "Autodesk::Revit::Proxy::DB::IFC::IFCConnectedWallDataProxy::IFCConnectedWallDataProxy");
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
    /// On the finalizer path, the object goes to the hospice when one exists; otherwise it is freed
    /// only if native deletion is allowed, and if not it is left untouched. Nulling the field
    /// afterwards makes repeated calls harmless.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCConnectedWallData* ownedObject = m_pOwnedObject;
          Module1.delete(ownedObject, 16ul);

        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCConnectedWallDataInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            // Uses the same count as the disposing branch above; keep them equal.
            Module1.delete(m_pOwnedObject, 16ul);
          }

        }
        m_pOwnedObject = null;
      }
    }
    
    /// <summary>
    /// A null pointer here means the proxy was disposed or finalized, so the call throws instead of
    /// returning it.
    /// </summary>
    protected unsafe IFCConnectedWallData* getValidObject()
    {
      IFCConnectedWallData* result = m_pOwnedObject;
      if (result == null)
      {
        string message = "Cannot access disposed object of type IFCConnectedWallData.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 1008, "Autodesk::Revit::Proxy::DB::IFC::IFCConnectedWallDataProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      return result;
    }


    internal unsafe IFCConnectedWallData* getNativeObjectAsIFCConnectedWallData()
    {
      return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing path frees the object immediately; the other path follows the finalizer
      // rules in ReleaseUnmanagedResources.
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
