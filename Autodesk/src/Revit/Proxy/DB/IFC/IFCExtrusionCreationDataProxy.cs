/*
 * Owns a native IFCExportBodyParams object, either one handed in or one created by the
 * parameterless constructor. Access goes through getValidObject, which throws once the pointer has
 * been released. Disposal destroys and frees the object at once. The finalizer path gives it to
 * the discarded-objects hospice when one exists, and otherwise frees it only when native deletion
 * is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal class IFCExtrusionCreationDataProxy :
    IDisposable
  {
    /// <summary>
    /// The only link to the native object; null after release.
    /// </summary>
    protected unsafe IFCExportBodyParams* m_pOwnedObject;

    unsafe internal IFCExtrusionCreationDataProxy(IFCExportBodyParams* @object)
    {
      // Set before validation, so a null argument throws while the field stays null.
      m_pOwnedObject = @object;
      if (@object == null)
      {
        string param = "object";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 46, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCreationDataProxy::IFCExtrusionCreationDataProxy");
        throw new ArgumentNullExceptionProxy(fid, param);
      }
    }

    
    /// <summary>
    /// Creates a fresh native object that this proxy owns and must release.
    /// </summary>
    unsafe internal IFCExtrusionCreationDataProxy()
    {
      m_pOwnedObject = Module1.new_IFCExportBodyParams();
      GC.KeepAlive(this);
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
    /// Destroy runs before delete in both freeing branches. The finalizer branch prefers the
    /// hospice and does nothing further when native deletion is not allowed. The pointer is cleared
    /// in every case, so a second call is a no-op.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCExportBodyParams* ownedObject = m_pOwnedObject;
          Module1.destroyIFCExportBodyParams(ownedObject);
          // The finalizer branch passes the same count; the two must match.
          Module1.delete(ownedObject, 168ul);

        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCExportBodyParamsInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            IFCExportBodyParams* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyIFCExportBodyParams(ownedObject);
              Module1.delete(ownedObject, 168ul);

            }
          }

        }
       m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy once the pointer has been cleared by release, rather than
    /// handing out null.
    /// </summary>
    protected unsafe IFCExportBodyParams* getValidObject()
    {
      IFCExportBodyParams* result = m_pOwnedObject;
      if (result == null)
      {
        string message = "Cannot access disposed object of type IFCExportBodyParams.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 717, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCreationDataProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      return result;
    }

    internal unsafe IFCExportBodyParams* getNativeObjectAsIFCExportBodyParams()
    {
      return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing path releases at once; the other path applies the finalizer rules.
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
