/*
 * Holds an owned native IFCLegacyStairOrRamp pointer that the constructor requires to be non-null,
 * and hands it out through getValidObject, which throws once the pointer has been released.
 * Cleanup runs through ReleaseUnmanagedResources from either Dispose, which destroys the object
 * immediately, or the finalizer, which prefers the hospice and otherwise deletes only when
 * permitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
   internal class IFCLegacyStairOrRampProxy : System.IDisposable
	{
			unsafe internal IFCLegacyStairOrRampProxy(global::IFCLegacyStairOrRamp* @object)
			{
					m_pOwnedObject = @object;
					// Throwing here leaves m_pOwnedObject null, so the finalizer that still runs
					// for this half-built object releases nothing.
					if (@object == null) {
						string message = "object";
                        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1214, "Autodesk::Revit::Proxy::DB::IFC::IFCLegacyStairOrRampProxy::IFCLegacyStairOrRampProxy"), message);
							}
				}

			public void Dispose() {
					Dispose(true);
					// OnDispose has already called SuppressFinalize, and repeating it has no
					// further effect. KeepAlive below keeps the instance reachable until Dispose
					// returns.
					System.GC.SuppressFinalize(this);

					System.GC.KeepAlive(this);
				}

			private void OnDispose() {
					ReleaseUnmanagedResources(true);
					System.GC.SuppressFinalize(this);
				}

			~IFCLegacyStairOrRampProxy()
			{
					Dispose(false);
				}

			private void OnFinalize() {
					ReleaseUnmanagedResources(false);
				}

			/// <summary>
			/// When called from Dispose, the object is destroyed at once. During finalization it
			/// goes to the hospice if one is available, otherwise it is deleted only when isNativeDeletionAllowed()
			/// allows it. The field is always cleared, so a later call does nothing.
			/// </summary>
			internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
				{ 
					global::IFCLegacyStairOrRamp* pOwnedObject = this.m_pOwnedObject;
					if (pOwnedObject != null) {
							if (disposing) {
									global::IFCLegacyStairOrRamp* pBase = pOwnedObject;
									// destroyIFCLegacyStairOrRamp runs before delete releases the 0x50-byte block. The
									// order must stay this way.
									Module1.destroyIFCLegacyStairOrRamp(pBase);
									Module1.delete(pBase, 0x50);
								}
							else if (Module1.getDiscardedObjectsHospiceInstance() != null) {
									global::DiscardedObjectsHospice* hospice = Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance());
									global::IFCLegacyStairOrRamp* discardedObject = this.m_pOwnedObject;
									// After the pointer is handed to the hospice, this proxy drops
									// it when the field is cleared below.
									Module1.addIFCLegacyStairOrRampInstance(hospice, discardedObject);
								}
							else if (Module1.isNativeDeletionAllowed()) {
									// The value is re-read from the field, and it matches
									// pOwnedObject, which the outer check already found non-null.
									global::IFCLegacyStairOrRamp* o = this.m_pOwnedObject;
									if (o != null) {
											Module1.destroyIFCLegacyStairOrRamp(o);
											Module1.delete(o, 0x50);
										}
								}
							this.m_pOwnedObject = null;
						}
				}

			protected unsafe global::IFCLegacyStairOrRamp* getValidObject()
			{
					global::IFCLegacyStairOrRamp* rval;
					global::IFCLegacyStairOrRamp* ownedPtr = this.m_pOwnedObject;
					// With no weak reference to fall back on, a null field after release is the
					// only case that throws below.
					if (ownedPtr != null) {
							rval = ownedPtr;
						}
					else {
							string message = "Cannot access disposed object of type IFCLegacyStairOrRamp.";
							throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1434, "Autodesk::Revit::Proxy::DB::IFC::IFCLegacyStairOrRampProxy::getValidObject"), message);
						}

					return rval;
				}

			unsafe internal global::IFCLegacyStairOrRamp* getNativeObjectAsIFCLegacyStairOrRamp()
			{
					return this.getValidObject();
				}

			/// <summary>
			/// An override replaces the only route from Dispose and the finalizer to the private
			/// OnDispose and OnFinalize, so it must call this base method for the native object to
			/// be released.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
					if (disposing) {
							OnDispose();
						}
					else {
							OnFinalize();
						}
				}

			unsafe protected global::IFCLegacyStairOrRamp* m_pOwnedObject;

		}
}
