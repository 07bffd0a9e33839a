/*
 * Wraps two native IFC values, a range and a set of opening dimensions, in disposable managed
 * proxies that each hold one native pointer. A constructor either adopts an existing pointer or
 * creates a new native object through Module1. Every native access goes through getValidObject,
 * which fails once the pointer has been released. The disposing flag picks one of two release
 * paths. Explicit Dispose frees the native object at once; the finalization path hands it to the
 * discarded-objects hospice when one exists, or deletes it only if native deletion is allowed.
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
class IFCRangeProxy : System.IDisposable
{
/// <summary>
/// Adopts an existing native range, which the proxy deletes when it is released, so the caller must
/// not free it as well. A null pointer throws ArgumentNullExceptionProxy.
/// </summary>
internal unsafe IFCRangeProxy(IFCRange *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 165, "Autodesk::Revit::Proxy::DB::IFC::IFCRangeProxy::IFCRangeProxy"), sValMsg);
            }
}
internal unsafe IFCRangeProxy(IFCRangeProxy from)
{
       m_pOwnedObject = Module1.new_IFCRange(from);
       // KeepAlive keeps the proxy reachable until the new native pointer is stored, so a
       // finalizer cannot run while construction is still in progress.
       GC.KeepAlive(this);

}
internal unsafe IFCRangeProxy(double _start, double _end)
{
       m_pOwnedObject = Module1.new_IFCRange(_start, _end);
       GC.KeepAlive(this);

}
internal unsafe IFCRangeProxy()
{
       m_pOwnedObject = Module1.new_IFCRange();
       GC.KeepAlive(this);

}
/// <summary>
/// This is the explicit-dispose path: it frees the native range, then suppresses finalization so
/// the release cannot run a second time.
/// </summary>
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
/// disposing is true when called from Dispose, and the native object is deleted directly. It is
/// false on the finalization path: the object is parked in the hospice if one exists, deleted only
/// when isNativeDeletionAllowed returns true, and otherwise left alone. In every case the field is
/// cleared, so a later call does nothing.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   IFCRange* local_pOwnedObject = m_pOwnedObject;
   if (local_pOwnedObject != null)
   {
      if (disposing)
      {
         Module1.delete(local_pOwnedObject, 16UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         Module1.addIFCRangeInstance(localObjectsHospice, m_pOwnedObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         Module1.delete(m_pOwnedObject, 16UL);
      }
      // Once the field is null, getValidObject throws and a repeated release finds nothing to
      // free.
      m_pOwnedObject = null;
   }
}
/// <summary>
/// After release the field is null, and this throws InvalidObjectExceptionProxy instead of
/// returning a dangling pointer.
/// </summary>
protected unsafe IFCRange* getValidObject()
{
   IFCRange* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCRange.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 329, "Autodesk::Revit::Proxy::DB::IFC::IFCRangeProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCRange* getNativeObjectAsIFCRange()
{

   IFCRange* localObject = getValidObject();
   return localObject;
}
/// <summary>
/// true routes to the immediate release, false to the finalization release, which may defer
/// deletion to the hospice.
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
protected unsafe IFCRange* m_pOwnedObject;
}
/// <summary>
/// Follows the same ownership pattern as IFCRangeProxy, except that release calls
/// destroyIFCOpeningDimensions before delete.
/// </summary>
class IFCOpeningDimensionsProxy : System.IDisposable
{
internal unsafe IFCOpeningDimensionsProxy(IFCOpeningDimensions *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 345, "Autodesk::Revit::Proxy::DB::IFC::IFCOpeningDimensionsProxy::IFCOpeningDimensionsProxy"), sValMsg);
            }
}
/// <summary>
/// The native object is built from the given opening handle.
/// </summary>
internal unsafe IFCOpeningDimensionsProxy(IFCAnyHandleProxy openingHandle)
{
       m_pOwnedObject = Module1.new_IFCOpeningDimensions(openingHandle);
       GC.KeepAlive(this);

}
internal unsafe IFCOpeningDimensionsProxy()
{
       m_pOwnedObject = Module1.new_IFCOpeningDimensions();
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
/// On the explicit path the object is destroyed and then deleted. On the finalization path it goes
/// to the hospice or, if deletion is allowed, is destroyed and deleted there.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCOpeningDimensions* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCOpeningDimensions(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 56UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCOpeningDimensions* localObject = m_pOwnedObject;
         Module1.addIFCOpeningDimensionsInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCOpeningDimensions* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCOpeningDimensions(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 56UL);
         }
      }
      m_pOwnedObject = null;
   }
}
protected unsafe IFCOpeningDimensions* getValidObject()
{
   IFCOpeningDimensions* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCOpeningDimensions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 612, "Autodesk::Revit::Proxy::DB::IFC::IFCOpeningDimensionsProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCOpeningDimensions* getNativeObjectAsIFCOpeningDimensions()
{

   IFCOpeningDimensions* localObject = getValidObject();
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
protected unsafe IFCOpeningDimensions* m_pOwnedObject;
}
}
}
}
}
}
