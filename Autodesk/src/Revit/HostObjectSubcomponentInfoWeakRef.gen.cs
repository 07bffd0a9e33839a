/*
 * Holds one native weak pointer to a HostObjectSubcomponentInfo and frees it at most once, because
 * Dispose and the finalizer both reach deleteWeakPointer, which clears the field whatever happens.
 * getValidPtr turns the weak pointer into the referenced native object, passing both the pointer
 * and the result through Module1's validate calls before handing it back.
 */
using Autodesk.Revit;
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    /// <summary>
    /// Utility class that implements IDisposable interface to delete weak pointer on the native side.
    /// </summary>
    internal class HostObjectSubcomponentInfoWeakRef : IDisposable
    {
        private unsafe HostObjectSubcomponentInfoWeakPointer* m_weakPtr;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        private void OnDispose()
        {
            deleteWeakPointer();
        }

        ~HostObjectSubcomponentInfoWeakRef()
        {
            Dispose(false);
        }

        private void OnFinalize()
        {
            deleteWeakPointer();
        }

        internal unsafe HostObjectSubcomponentInfo* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // Casting to ProxyLink lets the shared getReferencedObject resolve this weak pointer,
            // and the result is cast back to the concrete native type.
            HostObjectSubcomponentInfo* rval = (HostObjectSubcomponentInfo*)Module1.getReferencedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(rval);

            // Keeping this instance alive past the native calls stops the finalizer from deleting
            // the weak pointer while it is being resolved.
            GC.KeepAlive(this);
            return rval;
        }


        private unsafe void deleteWeakPointer()
        {
            try
            {
                HostObjectSubcomponentInfoWeakPointer* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    void* pItemsBeingDestroyed = Module1.deleteHostObjectSubcomponentInfoWeakPointer(weakPtr, 1);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }
    }
}
