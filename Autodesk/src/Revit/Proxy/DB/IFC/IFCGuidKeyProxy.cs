/*
 * Owns a native IFCGuidKey built either from a GUID string or from another key proxy.
 * getValidObject hands out the native pointer until release, and throws afterwards. Explicit
 * disposal destroys and frees the key at once. The finalizer path passes it to the
 * discarded-objects hospice when one exists, or frees it when native deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal class IFCGuidKeyProxy :
    IDisposable
  {
    /// <summary>
    /// Set by either constructor and cleared by release.
    /// </summary>
    protected unsafe IFCGuidKey* m_pOwnedObject;

    unsafe internal IFCGuidKeyProxy(string ifcGuid)
    {
      // Each proxy gets its own native key, which it must release.
      m_pOwnedObject = Module1.new_IFCGuidKey(ifcGuid);
      GC.KeepAlive(this);
    }
    unsafe internal IFCGuidKeyProxy(IFCGuidKeyProxy other)
    {
      // Builds a separate native key from other, so disposing either proxy leaves the other's key
      // intact.
      m_pOwnedObject = Module1.new_IFCGuidKey(other);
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
    /// Destroy precedes delete in both freeing branches. With no hospice and deletion not allowed,
    /// the finalizer path leaves the key alone. The field is nulled in every case, so repeated
    /// calls are harmless.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          IFCGuidKey* ownedObject = m_pOwnedObject;
          Module1.destroyIFCGuidKey(ownedObject);
          // The same count is passed in the finalizer branch below; change both together.
          Module1.delete(ownedObject, 8ul);

        }
        else
        {
          if (Module1.getDiscardedObjectsHospiceInstance() != null)
          {
            Module1.addIFCGuidKeyInstance(Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance()), m_pOwnedObject);
          }
          else if (Module1.isNativeDeletionAllowed())
          {
            IFCGuidKey* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
              Module1.destroyIFCGuidKey(ownedObject);
              Module1.delete(ownedObject, 8ul);

            }
          }

        }
        m_pOwnedObject = null;
      }
    }
    
    /// <summary>
    /// Throws rather than returning null once release has cleared the pointer.
    /// </summary>
    protected unsafe IFCGuidKey* getValidObject()
    {
      IFCGuidKey* result = m_pOwnedObject;
      if (result == null)
      {
        string message = "Cannot access disposed object of type IFCGuidKey.";
        FunctionIdProxy fid = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCGuidKeyProxy.cpp", 121, "Autodesk::Revit::Proxy::DB::IFC::IFCGuidKeyProxy::getValidObject");
        throw new InvalidObjectExceptionProxy(fid, message);
      }
      return result;
    }


    internal unsafe IFCGuidKey* getNativeObjectAsIFCGuidKey()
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
