/*
 * A module that registers AFAMRIPPIntegrator with the Unity container as a named IAfamPlugIn. The
 * name matches AfamPlugInRegister.PlugInRegisterKey. When that registration is resolved, Unity
 * supplies the plugin's container and event aggregator arguments.
 */
using Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using System.Windows;


using MELMENIA;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;

using AspenTech.Visualisation.CommonShell;

namespace MELMENIA
{
    [ModuleAttribute(ModuleName = "MELMENIA")]

    public class Module : IModule
    {
        private IUnityContainer _container;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;

        /// <summary>
        /// The container supplies all three arguments when it creates the module.
        /// </summary>
        public Module(
          IUnityContainer container,
          IScreenFactoryCatalog screenFactoryCatalog,
          ICommonShellViewRegistry viewRegistry)
        {
            _container = container;
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
        }

        public void Initialize()
        {
            // register our plugin to unity container.
            _container.RegisterType<IAfamPlugIn, AFAMRIPPIntegrator>("AFAMRIPPIntegrator");

        }
    }

}
