/*
 * Registers a bridge creator for IExporterIFCBase and defines the native-wrapper class for that
 * interface. create builds the single creator, whose constructor adds it to MapOfBridgeCreators,
 * and the static field keeps it reachable. The wrapper runs its own release step and then the base
 * class disposal, on both the dispose and finalizer paths.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.IFC
{

  internal class IExporterIFCBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// Keeps the registered creator reachable for as long as the type is loaded.
    /// </summary>
    private static IExporterIFCBridgeCreator s_bridgeCreator;

    public static void create()
    {
      s_bridgeCreator = new IExporterIFCBridgeCreator();
    }

    IExporterIFCBridgeCreator()
    {
      // Registration happens in the constructor, so each instance built through create is added
      // under the IExporterIFCBase key.
      MapOfBridgeCreators.add(typeof(IExporterIFCBase), this);
    }

  }
}



namespace Autodesk.Revit.Proxy.DB.IFC
{


  internal class IExporterIFCNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, Autodesk.Revit.Proxy.DB.IFC.IExporterIFCBase
  {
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
    /// Holds no native state of its own; it exists for derived wrappers to override.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    /// <summary>
    /// Each branch runs the local cleanup first and then base.Dispose with the same flag in a
    /// finally, so the base cleanup still runs if the local step throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          Destructor();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          Finalizer();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }

}
