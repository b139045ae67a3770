/*
 * Runs the MELMENIA plug-in the way the host would, outside the host. It builds a shell whose
 * active screen holds a Molecular Characterization view model, and a Unity container holding the
 * host's shared services and that shell. It then initializes the MELMENIA module and resolves the
 * plug-in under the key its register class gives. Finally it initializes the plug-in, runs each
 * ribbon command that reports itself shown for "CaseView" and calls Exit.
 */
using System;
using System.Windows;
using AspenTech.AspenFeedstockAssayManager.BasicScreens;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using AspenTech.Visualisation.CommonShell;
using MELMENIA;
using Microsoft.Practices.Composite.Events;
using Unity;

namespace AfamHost
{
    // The host's part, and no more: it loads the plug-in as AFAM does and runs its ribbon button.
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Constructing the Application sets Application.Current, but Run is never called, so
            // no WPF message loop starts.
            new Application();

            var shell = new ShellApplication();
            // The advanced analytical data view model sits inside the molecular one, which hands
            // it back from GetChildByType when asked for its Type string.
            shell.ActiveWindow.ActiveScreen.ScreenSubject = new AFAMScreenSubject(
                new AFAMMolecularCharacterizationViewModel(new AFAMAdvancedAnalyticalDataViewModel()));

            var container = new UnityContainer();
            container.RegisterSingleton<IEventAggregator, EventAggregator>();
            container.RegisterSingleton<IScreenFactoryCatalog, ScreenFactoryCatalog>();
            container.RegisterSingleton<ICommonShellViewRegistry, CommonShellViewRegistry>();
            container.RegisterSingleton<IAfamDocument, AfamDocument>();
            container.RegisterInstance<IShellApplication>(shell);

            container.Resolve<MELMENIA.Module>().Initialize();

            var plugIn = container.Resolve<IAfamPlugIn>(new AfamPlugInRegister().PlugInRegisterKey);
            plugIn.Initialize(null);
            foreach (var command in plugIn.GetUICommandList())
            {
                if (command.IsShowInCurrentContext("CaseView"))
                {
                    Console.WriteLine("{0} / {1} / {2}: {3}", command.TabItemName, command.GroupItemName, command.ControlItemName, command.sToolTip);
                    command.ImplementCommand.Execute(null);
                }
            }
            plugIn.Exit();
        }
    }
}
