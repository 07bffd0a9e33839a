/*
 * Wraps three native IFC option objects for model, write and read settings in disposable proxies,
 * each holding one native pointer. Each proxy can adopt an existing pointer, rejecting null, or
 * create a default native object through Module1. All native access goes through getValidObject,
 * which throws InvalidObjectExceptionProxy after release. Dispose destroys and deletes the native
 * object at once. The finalization path hands it to the discarded-objects hospice when one exists,
 * or destroys it only if native deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk
{
namespace Revit
{
namespace Proxy
{
namespace DB
{
namespace IFC
{
/// <summary>
/// Owning proxy for native IFCFileModelOptions. It has no weak fallback, so after release every
/// access throws.
/// </summary>
class IFCFileModelOptionsProxy : System.IDisposable
{
/// <summary>
/// Adopts an existing native options object, which this proxy will destroy. A null pointer throws
/// ArgumentNullExceptionProxy.
/// </summary>
internal unsafe IFCFileModelOptionsProxy(IFCFileModelOptions *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1448, "Autodesk::Revit::Proxy::DB::IFC::IFCFileModelOptionsProxy::IFCFileModelOptionsProxy"), sValMsg);
            }
}
/// <summary>
/// Creates a default native model-options object. KeepAlive keeps the proxy reachable until the
/// pointer is stored.
/// </summary>
internal unsafe IFCFileModelOptionsProxy()
{
       m_pOwnedObject = Module1.new_IFCFileModelOptions();
       GC.KeepAlive(this);

}
void ReleaseManagedResources()
{
      ReleaseUnmanagedResources(true);
       GC.SuppressFinalize(this);
}
void FinalizeImpl()
{
   ReleaseUnmanagedResources(false);

}
/// <summary>
/// Explicit dispose runs destroyIFCFileModelOptions and then delete. Finalization parks the object
/// in the hospice, destroys it if deletion is allowed, or only drops it. Clearing the field makes a
/// second call do nothing.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCFileModelOptions* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCFileModelOptions(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 24UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCFileModelOptions* localObject = m_pOwnedObject;
         Module1.addIFCFileModelOptionsInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCFileModelOptions* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCFileModelOptions(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 24UL);
         }
      }
      m_pOwnedObject = null;
   }
}
/// <summary>
/// After release the field is null, and this throws rather than handing a freed pointer to native
/// code.
/// </summary>
protected unsafe IFCFileModelOptions* getValidObject()
{
   IFCFileModelOptions* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCFileModelOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1644, "Autodesk::Revit::Proxy::DB::IFC::IFCFileModelOptionsProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCFileModelOptions* getNativeObjectAsIFCFileModelOptions()
{

   IFCFileModelOptions* localObject = getValidObject();
   return localObject;
}
/// <summary>
/// The flag picks the immediate release or the finalization release.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      ReleaseManagedResources();
   }
   else 
   {
      FinalizeImpl();
   }
}
public void Dispose()
{
   Dispose(true);
   GC.SuppressFinalize(this);
   GC.KeepAlive(this);
}
protected unsafe IFCFileModelOptions* m_pOwnedObject;
}
/// <summary>
/// Owning proxy for native IFCFileWriteOptions, following the same construction and release rules
/// as IFCFileModelOptionsProxy.
/// </summary>
class IFCFileWriteOptionsProxy : System.IDisposable
{
/// <summary>
/// Adopts an existing write-options object, which this proxy will destroy. Null throws
/// ArgumentNullExceptionProxy.
/// </summary>
internal unsafe IFCFileWriteOptionsProxy(IFCFileWriteOptions *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1660, "Autodesk::Revit::Proxy::DB::IFC::IFCFileWriteOptionsProxy::IFCFileWriteOptionsProxy"), sValMsg);
            }
}
/// <summary>
/// Creates a default native write-options object in Module1.
/// </summary>
internal unsafe IFCFileWriteOptionsProxy()
{
       m_pOwnedObject = Module1.new_IFCFileWriteOptions();
       GC.KeepAlive(this);

}
void ReleaseManagedResources()
{
      ReleaseUnmanagedResources(true);
       GC.SuppressFinalize(this);
}
void FinalizeImpl()
{
   ReleaseUnmanagedResources(false);

}
/// <summary>
/// Destroys and then deletes the write options on explicit dispose. On finalization it defers to
/// the hospice, or to the deletion-allowed check, before clearing the field.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCFileWriteOptions* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCFileWriteOptions(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 16UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCFileWriteOptions* localObject = m_pOwnedObject;
         Module1.addIFCFileWriteOptionsInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCFileWriteOptions* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCFileWriteOptions(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 16UL);
         }
      }
      m_pOwnedObject = null;
   }
}
/// <summary>
/// Throws InvalidObjectExceptionProxy once the write options have been released.
/// </summary>
protected unsafe IFCFileWriteOptions* getValidObject()
{
   IFCFileWriteOptions* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCFileWriteOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1786, "Autodesk::Revit::Proxy::DB::IFC::IFCFileWriteOptionsProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCFileWriteOptions* getNativeObjectAsIFCFileWriteOptions()
{

   IFCFileWriteOptions* localObject = getValidObject();
   return localObject;
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      ReleaseManagedResources();
   }
   else 
   {
      FinalizeImpl();
   }
}
public void Dispose()
{
   Dispose(true);
   GC.SuppressFinalize(this);
   GC.KeepAlive(this);
}
protected unsafe IFCFileWriteOptions* m_pOwnedObject;
}
/// <summary>
/// Owning proxy for native IFCFileReadOptions, with the same rules as the other option proxies.
/// </summary>
class IFCFileReadOptionsProxy : System.IDisposable
{
/// <summary>
/// Adopts an existing read-options object, which this proxy will destroy. Null throws
/// ArgumentNullExceptionProxy.
/// </summary>
internal unsafe IFCFileReadOptionsProxy(IFCFileReadOptions *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1802, "Autodesk::Revit::Proxy::DB::IFC::IFCFileReadOptionsProxy::IFCFileReadOptionsProxy"), sValMsg);
            }
}
/// <summary>
/// Creates a default native read-options object in Module1.
/// </summary>
internal unsafe IFCFileReadOptionsProxy()
{
       m_pOwnedObject = Module1.new_IFCFileReadOptions();
       GC.KeepAlive(this);

}
void ReleaseManagedResources()
{
      ReleaseUnmanagedResources(true);
       GC.SuppressFinalize(this);
}
void FinalizeImpl()
{
   ReleaseUnmanagedResources(false);

}
/// <summary>
/// Destroys and then deletes the read options on explicit dispose. On finalization it parks them in
/// the hospice, or destroys them only when native deletion is allowed.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCFileReadOptions* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCFileReadOptions(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 16UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCFileReadOptions* localObject = m_pOwnedObject;
         Module1.addIFCFileReadOptionsInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCFileReadOptions* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCFileReadOptions(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 16UL);
         }
      }
      m_pOwnedObject = null;
   }
}
/// <summary>
/// Throws InvalidObjectExceptionProxy once the read options have been released, so no freed pointer
/// reaches native code.
/// </summary>
protected unsafe IFCFileReadOptions* getValidObject()
{
   IFCFileReadOptions* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCFileReadOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1928, "Autodesk::Revit::Proxy::DB::IFC::IFCFileReadOptionsProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCFileReadOptions* getNativeObjectAsIFCFileReadOptions()
{

   IFCFileReadOptions* localObject = getValidObject();
   return localObject;
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      ReleaseManagedResources();
   }
   else 
   {
      FinalizeImpl();
   }
}
/// <summary>
/// KeepAlive keeps the proxy reachable until the release has finished.
/// </summary>
public void Dispose()
{
   Dispose(true);
   GC.SuppressFinalize(this);
   GC.KeepAlive(this);
}
protected unsafe IFCFileReadOptions* m_pOwnedObject;
}
}
}
}
}
}
