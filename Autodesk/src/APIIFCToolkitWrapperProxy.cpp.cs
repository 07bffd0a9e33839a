/*
 * Provides managed proxies for a native IFC file owner, a transaction and a link-document export
 * scope, along with weak handles that let a proxy refer to a native object it does not own. The
 * file and export-scope proxies find their native object in two steps. They use their own owned
 * pointer first, then the weak handle's validated pointer, and throw InvalidObjectExceptionProxy
 * if neither yields one. Owned objects are destroyed and deleted on Dispose, or go through the
 * hospice or the deletion-allowed check on finalization. Disposing a file or export-scope proxy
 * releases its owned object and then the weak handle, and the weak handle is disposed even if that
 * release throws.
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
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.IFC;

namespace Autodesk
{
namespace Revit
{
/// <summary>
/// Holds a weak pointer to a native IFCFileOwner. Disposing it frees only that weak pointer,
/// through deleteFileOwnerWeakPointer.
/// </summary>
class WeakFileOwnerHandle : System.IDisposable
{
/// <summary>
/// Checks the weak pointer, resolves it to the file owner through getReferencedObject and checks
/// the result. KeepAlive keeps this handle from being finalized, which would free m_weakPtr, while
/// the lookup is still running.
/// </summary>
internal unsafe IFCFileOwner* getValidPtr()
{
   Module1.validateManagedInstance(m_weakPtr);
   IFCFileOwner* localPointer = 
          (IFCFileOwner*)(Module1.getReferencedObject((ProxyLink*)m_weakPtr));
   Module1.validateNativeInstance(localPointer);
   GC.KeepAlive(this);
   return localPointer;
}
void ReleaseManagedResources()
{
   deleteWeakPointer();
}
void FinalizeImpl()
{
   deleteWeakPointer();

}
/// <summary>
/// The finally clears m_weakPtr even if the native delete throws, so a later Dispose or finalizer
/// call never deletes the same weak pointer twice.
/// </summary>
private unsafe void deleteWeakPointer()
{
   try
   {
      if (m_weakPtr != null)
      {
         void* pItemsBeingDestroyed = 
            (Module1.deleteFileOwnerWeakPointer(m_weakPtr, 1U));
      }
   }
   finally
   {
      m_weakPtr = null;
   }
}
/// <summary>
/// Both branches do the same work, because the weak pointer is the handle's only resource.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      deleteWeakPointer();
   }
   else 
   {
      deleteWeakPointer();
   }
}
public void Dispose()
{
   Dispose(true);
   GC.SuppressFinalize(this);
   GC.KeepAlive(this);
}
unsafe FileOwnerWeakPointer* m_weakPtr;
}
}
}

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
/// Either owns a native IFCFileOwner through m_pOwnedObject or refers to one it does not own
/// through m_wpRefObject.
/// </summary>
class IFCFileProxy : System.IDisposable
{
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
/// Only an owned pointer is released. On the explicit path the file owner is destroyed and then
/// deleted. On the finalization path it is parked in the hospice or, when deletion is allowed,
/// destroyed and deleted; otherwise it is only dropped.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCFileOwner* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCFileOwner(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 40UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCFileOwner* localObject = m_pOwnedObject;
         Module1.addIFCFileOwnerInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCFileOwner* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCFileOwner(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 40UL);
         }
      }
      m_pOwnedObject = null;
   }
}

/// <summary>
/// A proxy that owns its object reports true at once. Otherwise the answer comes from whether the
/// weak handle still resolves to a live object.
/// </summary>
public unsafe bool IsValidObject
{
   [return: MarshalAs(UnmanagedType.U1)]
   get
   {
      if (m_pOwnedObject != null)
      {
         GC.KeepAlive(this);
         return true;
      }
               
      bool bIsValidObject = m_wpRefObject.isValid();
      GC.KeepAlive(this);

      return bIsValidObject;
   }
}

/// <summary>
/// Example: for a proxy that only references a file, m_pOwnedObject is null, so the pointer comes
/// from m_wpRefObject.getValidPtr. Only when that also gives null does this throw.
/// </summary>
protected unsafe IFCFileOwner* getValidObject()
{
   IFCFileOwner* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      localPointer = m_wpRefObject.getValidPtr();
   }
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCFileOwner.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 2236, "Autodesk::Revit::Proxy::DB::IFC::IFCFileProxy::getValidObject"), sValMsg);
   }
   GC.KeepAlive(this);
   return localPointer;
}

internal unsafe IFCFileOwner* getNativeObjectAsIFCFileOwner()
{

   IFCFileOwner* localObject = getValidObject();
   return localObject;
}
/// <summary>
/// The finally makes sure the weak handle is disposed even if releasing the owned file owner
/// throws.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      try
      {
         ReleaseManagedResources();
      }
      finally
      {
         m_wpRefObject.Dispose();
      }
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
/// <summary>
/// Non-owning route to the file owner, used whenever m_pOwnedObject is null.
/// </summary>
protected readonly Autodesk.Revit.WeakFileOwnerHandle m_wpRefObject;
/// <summary>
/// Owned native file owner, which this proxy destroys on release. It is null after release or when
/// the proxy only references the file.
/// </summary>
protected unsafe IFCFileOwner* m_pOwnedObject;
}
/// <summary>
/// Owning proxy for a native IFCTransaction. Its release destroys the native object and then
/// deletes it.
/// </summary>
class IFCTransactionProxy : System.IDisposable
{
/// <summary>
/// Adopts an existing native transaction, which this proxy will destroy. A null pointer throws
/// ArgumentNullExceptionProxy.
/// </summary>
internal unsafe IFCTransactionProxy(IFCTransaction *_object)
{
            m_pOwnedObject = _object;
            if (_object == null)
            {
               string sValMsg = "object";
               throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 2252, "Autodesk::Revit::Proxy::DB::IFC::IFCTransactionProxy::IFCTransactionProxy"), sValMsg);
            }
}
/// <summary>
/// Creates a new native transaction from the given file proxy. KeepAlive keeps this proxy reachable
/// until the pointer is stored.
/// </summary>
internal unsafe IFCTransactionProxy(IFCFileProxy _file)
{
       m_pOwnedObject = Module1.new_IFCTransaction(_file);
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
/// Explicit dispose destroys and deletes the transaction at once. Finalization parks it in the
/// hospice, or destroys it only if native deletion is allowed. The field is cleared afterwards, so
/// repeat calls do nothing.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCTransaction* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCTransaction(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 16UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCTransaction* localObject = m_pOwnedObject;
         Module1.addIFCTransactionInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCTransaction* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCTransaction(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 16UL);
         }
      }
      m_pOwnedObject = null;
   }
}
/// <summary>
/// Unlike the file proxy there is no weak fallback here: a released transaction always throws
/// InvalidObjectExceptionProxy.
/// </summary>
protected unsafe IFCTransaction* getValidObject()
{
   IFCTransaction* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCTransaction.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 2340, "Autodesk::Revit::Proxy::DB::IFC::IFCTransactionProxy::getValidObject"), sValMsg);
   }
   return localPointer;
}

internal unsafe IFCTransaction* getNativeObjectAsIFCTransaction()
{

   IFCTransaction* localObject = getValidObject();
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
protected unsafe IFCTransaction* m_pOwnedObject;
}
}
}
}
}
}

namespace Autodesk
{
namespace Revit
{
/// <summary>
/// Holds a weak pointer to a native IFCLinkDocumentExportScope. assign rebinds it, and disposing
/// frees only the weak pointer.
/// </summary>
class WeakExportScopeHandle : System.IDisposable
{
/// <summary>
/// A fresh handle refers to nothing until assign is called.
/// </summary>
internal unsafe WeakExportScopeHandle()
{
      m_weakPtr = null;
}
void ReleaseManagedResources()
{
   deleteWeakPointer();
}
void FinalizeImpl()
{
   deleteWeakPointer();

}
/// <summary>
/// Deletes any earlier weak pointer, allocates a new ProxyLink and binds it to pObject's
/// referenceable form, or to null when pObject is null. m_weakPtr is written only after this
/// succeeds. If initialization throws, the raw allocation is deleted in the finally and m_weakPtr
/// stays null.
/// </summary>
internal unsafe void assign(IFCLinkDocumentExportScope* pObject)
{
   deleteWeakPointer();

   // The raw block is typed as a weak pointer here but only becomes one after initProxyLink runs.
   ExportScopeWeakPointer* localPointer = (ExportScopeWeakPointer*)(Module1.@new(8UL));
   bool constructed = false;
   ExportScopeWeakPointer* newWeakPtr = null;
   try
   {
      if (localPointer != null)
      {
         ReferenceableClass* pRefClass;
         if (pObject != null)
         {
            pRefClass = (Module1.toReferenceable((ReferenceableClass*)(pObject)));
         }
         else 
         {
            pRefClass = null;
         }


         Module1.initProxyLink((ProxyLink*)localPointer, pRefClass);
         newWeakPtr = localPointer;
      }
      // This is reached only if nothing above threw. If the allocation came back null, newWeakPtr
      // stays null and the handle ends up empty.
      constructed = true;
   }
   finally
   {
      // This prevents a leak of the raw block when initProxyLink or toReferenceable throws.
      if (!constructed)
      {
         Module1.delete(localPointer, 8UL);
      }
   }
   m_weakPtr = newWeakPtr;
}
/// <summary>
/// Checks the weak pointer, resolves it to the export scope and checks the result, while KeepAlive
/// keeps the handle from being finalized during the lookup.
/// </summary>
internal unsafe IFCLinkDocumentExportScope* getValidPtr()
{
   Module1.validateManagedInstance(m_weakPtr);
   IFCLinkDocumentExportScope* localPointer = 
          (IFCLinkDocumentExportScope*)(Module1.getReferencedObject((ProxyLink*)m_weakPtr));
   Module1.validateNativeInstance(localPointer);
   GC.KeepAlive(this);
   return localPointer;
}
/// <summary>
/// Clearing the pointer in the finally makes the delete happen at most once, even if the native
/// call throws.
/// </summary>
private unsafe void deleteWeakPointer()
{
   try
   {
      if (m_weakPtr != null)
      {
         void* pItemsBeingDestroyed = 
            (Module1.deleteExportScopeWeakPointer(m_weakPtr, 1U));
      }
   }
   finally
   {
      m_weakPtr = null;
   }
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      deleteWeakPointer();
   }
   else 
   {
      deleteWeakPointer();
   }
}
public void Dispose()
{
   Dispose(true);
   GC.SuppressFinalize(this);
   GC.KeepAlive(this);
}
unsafe ExportScopeWeakPointer* m_weakPtr;
}
}
}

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
/// Either owns a native IFCLinkDocumentExportScope or refers to one through a
/// WeakExportScopeHandle, the same way IFCFileProxy does for file owners.
/// </summary>
class IFCLinkDocumentExportScopeProxy : System.IDisposable
{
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
/// Releases only an owned scope, by destroying and then deleting it, or by parking it in the
/// hospice on the finalization path. A scope reached only through the weak handle is never released
/// here.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (m_pOwnedObject != null)
   {
      if (disposing)
      {
         IFCLinkDocumentExportScope* local_pOwnedObject = m_pOwnedObject;
         Module1.destroyIFCLinkDocumentExportScope(local_pOwnedObject);
         Module1.delete(local_pOwnedObject, 24UL);
      }
      else if (Module1.getDiscardedObjectsHospiceInstance() != null)
      {
         DiscardedObjectsHospice* localObjectsHospice = Module1.getDiscardedObjectsHospice((Module1.getDiscardedObjectsHospiceInstance()));
         IFCLinkDocumentExportScope* localObject = m_pOwnedObject;
         Module1.addIFCLinkDocumentExportScopeInstance(localObjectsHospice, localObject);

      }
      else if ((Module1.isNativeDeletionAllowed()))
      {
         IFCLinkDocumentExportScope* local_pOwnedObject = m_pOwnedObject;
         if (local_pOwnedObject != null)
         {
            Module1.destroyIFCLinkDocumentExportScope(local_pOwnedObject);
            Module1.delete(local_pOwnedObject, 24UL);
         }
      }
      m_pOwnedObject = null;
   }
}

/// <summary>
/// An owned scope is valid at once. Otherwise the weak handle decides whether the referenced scope
/// still exists.
/// </summary>
public unsafe bool IsValidObject
{
   [return: MarshalAs(UnmanagedType.U1)]
   get
   {
      if (m_pOwnedObject != null)
      {
         GC.KeepAlive(this);
         return true;
      }
               
      bool bIsValidObject = m_wpRefObject.isValid();
      GC.KeepAlive(this);

      return bIsValidObject;
   }
}

/// <summary>
/// It tries the owned pointer first, then the weak handle. An exception comes only when neither
/// gives a pointer.
/// </summary>
protected unsafe IFCLinkDocumentExportScope* getValidObject()
{
   IFCLinkDocumentExportScope* localPointer = m_pOwnedObject;
   if (localPointer == null)
   {
      localPointer = m_wpRefObject.getValidPtr();
   }
   if (localPointer == null)
   {
      string sValMsg = "Cannot access disposed object of type IFCLinkDocumentExportScope.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 149, "Autodesk::Revit::Proxy::DB::IFC::IFCLinkDocumentExportScopeProxy::getValidObject"), sValMsg);
   }
   GC.KeepAlive(this);
   return localPointer;
}

internal unsafe IFCLinkDocumentExportScope* getNativeObjectAsIFCLinkDocumentExportScope()
{

   IFCLinkDocumentExportScope* localObject = getValidObject();
   return localObject;
}
/// <summary>
/// The finally makes sure the weak handle is disposed even if releasing the owned scope throws.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
   if (disposing)
   {
      try
      {
         ReleaseManagedResources();
      }
      finally
      {
         m_wpRefObject.Dispose();
      }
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
/// <summary>
/// Non-owning route to a scope, used whenever m_pOwnedObject is null.
/// </summary>
protected readonly Autodesk.Revit.WeakExportScopeHandle m_wpRefObject;
protected unsafe IFCLinkDocumentExportScope* m_pOwnedObject;
}
}
}
}
}
}
