/*
 * Wraps an owned native IFCFamilyInstanceExtrusionExportResults pointer handed to the constructor,
 * which rejects null. getValidObject returns that pointer while it is held and throws
 * InvalidObjectExceptionProxy once it has been released, with no other source to fall back on.
 * Dispose and the finalizer both lead to ReleaseUnmanagedResources, where the disposing flag
 * chooses between immediate destruction and the finalization path that tries the hospice first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
   internal class IFCFamilyInstanceExtrusionExportResultsProxy : System.IDisposable
	{
			unsafe internal IFCFamilyInstanceExtrusionExportResultsProxy(global::IFCFamilyInstanceExtrusionExportResults* @object)
			{
					// The field is assigned before the null check, so when null is passed it stays
					// null and the finalizer, which still runs for an object whose constructor
					// threw, finds nothing to release.
					m_pOwnedObject = @object;
					if (@object == null) {
						string message = "object";
                        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1086, "Autodesk::Revit::Proxy::DB::IFC::IFCFamilyInstanceExtrusionExportResultsProxy::IFCFamilyInstanceExtrusionExportResultsProxy"), message);
							}
				}

			public void Dispose() {
					Dispose(true);
					System.GC.SuppressFinalize(this);

					System.GC.KeepAlive(this);
				}

			private void OnDispose() {
					ReleaseUnmanagedResources(true);
					System.GC.SuppressFinalize(this);
				}

			~IFCFamilyInstanceExtrusionExportResultsProxy()
			{
					// Finalization passes false, so the hospice branch is tried before any direct
					// delete of the native object.
					Dispose(false);
				}

			private void OnFinalize() {
					ReleaseUnmanagedResources(false);
				}

			/// <summary>
			/// When called from Dispose, the results object is destroyed at once. During
			/// finalization it goes to the hospice if one is available, otherwise it is deleted
			/// only when isNativeDeletionAllowed() allows it. The field is always cleared, so a later call does
			/// nothing.
			/// </summary>
			internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
				{ 
					global::IFCFamilyInstanceExtrusionExportResults* pOwnedObject = this.m_pOwnedObject;
					if (pOwnedObject != null) {
							if (disposing) {
									global::IFCFamilyInstanceExtrusionExportResults* pBase = pOwnedObject;
									// destroyIFCFamilyInstanceExtrusionExportResults runs before delete releases the 0x38-byte block. The
									// order must stay this way.
									Module1.destroyIFCFamilyInstanceExtrusionExportResults(pBase);
									Module1.delete(pBase, 0x38);
								}
							else if (Module1.getDiscardedObjectsHospiceInstance() != null) {
									global::DiscardedObjectsHospice* hospice = Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance());
									global::IFCFamilyInstanceExtrusionExportResults* discardedObject = this.m_pOwnedObject;
									Module1.addIFCFamilyInstanceExtrusionExportResultsInstance(hospice, discardedObject);
								}
							else if (Module1.isNativeDeletionAllowed()) {
									// This re-reads the field instead of reusing pOwnedObject, and
									// both hold the same value here because nothing between them
									// changes it.
									global::IFCFamilyInstanceExtrusionExportResults* o = this.m_pOwnedObject;
									if (o != null) {
											Module1.destroyIFCFamilyInstanceExtrusionExportResults(o);
											Module1.delete(o, 0x38);
										}
								}
							this.m_pOwnedObject = null;
						}
				}

			protected unsafe global::IFCFamilyInstanceExtrusionExportResults* getValidObject()
			{
					global::IFCFamilyInstanceExtrusionExportResults* rval;
					global::IFCFamilyInstanceExtrusionExportResults* ownedPtr = this.m_pOwnedObject;
					// A released proxy has a null field, so any call through
					// getNativeObjectAsIFCFamilyInstanceExtrusionExportResults after Dispose or
					// finalization ends in the throw below.
					if (ownedPtr != null) {
							rval = ownedPtr;
						}
					else {
							string message = "Cannot access disposed object of type IFCFamilyInstanceExtrusionExportResults.";
							throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1198, "Autodesk::Revit::Proxy::DB::IFC::IFCFamilyInstanceExtrusionExportResultsProxy::getValidObject"), message);
						}

					return rval;
				}

			unsafe internal global::IFCFamilyInstanceExtrusionExportResults* getNativeObjectAsIFCFamilyInstanceExtrusionExportResults()
			{
					return this.getValidObject();
				}

			/// <summary>
			/// Overriding this method replaces the only route from Dispose and the finalizer to the
			/// private OnDispose and OnFinalize, so an override must call this base method for the
			/// native object to be released.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
					if (disposing) {
							OnDispose();
						}
					else {
							OnFinalize();
						}
				}

			/// <summary>
			/// This is the single owned pointer that every method here reads, and it is null once
			/// the object has been released.
			/// </summary>
			unsafe protected global::IFCFamilyInstanceExtrusionExportResults* m_pOwnedObject;

		}
}
