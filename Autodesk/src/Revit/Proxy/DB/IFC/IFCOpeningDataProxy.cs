using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.IFC
{
    /// <summary>
    /// The managed proxy class of IFCOpeningData. Every access to this class is passed to underlying native instance.
    /// </summary>
    internal class IFCOpeningDataProxy : IDisposable
    {
        protected readonly Autodesk.Revit.OpeningDataWeakRef m_wpRefObject;

        protected unsafe global::IFCOpeningData* m_pOwnedObject;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }
        private void OnDispose()
        {
            // The owned object is released before the weak reference is disposed in Dispose(bool).
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        ~IFCOpeningDataProxy()
        {
            Dispose(false);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// When called from Dispose, the native object is destroyed at once. During finalization it
        /// goes to the hospice if one is available. Otherwise it is deleted directly only when
        /// isNativeDeletionAllowed() allows it, and if isNativeDeletionAllowed() returns false the object is left alone. In every case the
        /// field is cleared, so a second call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            global::IFCOpeningData* pOwnedObject = this.m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    global::IFCOpeningData* pBase = pOwnedObject;
                    // destroyIFCOpeningData runs before delete releases the 0x30-byte block. Reversing the order
                    // would pass freed memory to destroyIFCOpeningData.
                    Module1.destroyIFCOpeningData(pBase);
                    Module1.delete(pBase, 0x30);
                }
                else if (Module1.getDiscardedObjectsHospiceInstance() != null)
                {
                    // From the finalizer thread the object is passed to the hospice and not freed
                    // here.
                    DiscardedObjectsHospice* hospice = Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceInstance());
                    global::IFCOpeningData* discardedObject = this.m_pOwnedObject;
                    Module1.addIFCOpeningDataInstance(hospice, discardedObject);
                }
                else if (Module1.isNativeDeletionAllowed())
                {
                    global::IFCOpeningData* o = this.m_pOwnedObject;
                    if (o != null)
                    {
                        Module1.destroyIFCOpeningData(o);
                        Module1.delete(o, 0x30);
                    }
                }
                // The field is cleared on every branch, including the one where isNativeDeletionAllowed() returned
                // false, so the object is never freed twice.
                this.m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned object counts as valid without asking native code. A borrowed one is
                // valid only while its weak reference resolves.
                bool result;
                if (this.m_pOwnedObject != null)
                {
                    result = true;
                }
                else
                {
                    result = this.m_wpRefObject.isValid();
                }

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The owned pointer is preferred over the weak reference. A null result from either source
        /// raises InvalidObjectExceptionProxy instead of returning null to the caller.
        /// </summary>
        protected unsafe global::IFCOpeningData* getValidObject()
        {
            global::IFCOpeningData* rval;
            global::IFCOpeningData* ownedPtr = this.m_pOwnedObject;
            if (ownedPtr != null)
            {
                rval = ownedPtr;
            }
            else
            {
                rval = this.m_wpRefObject.getValidPtr();
            }

            if (rval == null)
            {
                string message = "Cannot access disposed object of type IFCOpeningData.";
                throw new InvalidObjectExceptionProxy(
                    new FunctionIdProxy(
                        "F:\\Ship_4_0\\2027_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 
                        1899, "Autodesk::Revit::Proxy::DB::IFC::IFCOpeningDataProxy::getValidObject"), 
                    message);
            }

            // This keeps the proxy alive until the pointer is returned, so the finalizer cannot
            // free the owned object while a caller is fetching it.
            GC.KeepAlive(this);
            return rval;
        }

        internal unsafe global::IFCOpeningData* getNativeObjectAsIFCOpeningData()
        {
            return this.getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    // The weak reference is disposed in finally, so its native pointer is freed
                    // even if releasing the owned object throws. On the finalizer path it is not
                    // touched, because the weak reference has its own finalizer.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                OnFinalize();
            }
        }
    }
}
