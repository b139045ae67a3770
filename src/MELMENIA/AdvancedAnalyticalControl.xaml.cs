/*
 * A modal WPF window that passes its button clicks and its generate-profile command to the
 * advanced analytical data child view model of the shell's active screen. It acts only when that
 * screen's view model reports the molecular characterization type. The Unity container and event
 * aggregator are set by property injection after construction, so both are null while the
 * constructor runs. Every handler therefore checks the container first and does nothing without
 * it. Each button click ends by asking bindings to re-check whether profile generation is allowed,
 * since loading or reloading files can change the answer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Unity;
using AspenTech.Visualisation.CommonShell;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using AspenTech.AspenFeedstockAssayManager.BasicScreens;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using MELMENIA.Properties;

namespace MELMENIA
{
    /// <summary>
    /// Interaction logic for AdvancedAnalyticalControl.xaml
    /// </summary>
    public partial class AdvancedAnalyticalControl : Window
    {
        #region Constructors And Destructors

        public AdvancedAnalyticalControl( )

        {
            // The command is created before the XAML loads so that bindings read a non-null value,
            // because the property raises no change notification if it is assigned later.
            InitializeCommands();            
            InitializeComponent();
        }

        #endregion

        #region IUnityContainer methods

        /// <summary>
        /// Unity fills this through BuildUp after the window is constructed, not through the
        /// constructor.
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer
        {
            get; set;
        }


        [Dependency]
        public IEventAggregator EventAggregator
        {
            get; set;
        }


        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IAfamDocument>();
                var app = UnityContainer.Resolve<IShellApplication>();
                // Each link in the shell chain can be null, for example when no screen is open,
                // and in that case the click only refreshes the command state.
                if (app.ActiveWindow != null && app.ActiveWindow.ActiveScreen != null && app.ActiveWindow.ActiveScreen.ScreenSubject != null)
                {
                    AFAMScreenSubject view = app.ActiveWindow.ActiveScreen.ScreenSubject as AFAMScreenSubject;
                    if (view != null)
                    {
                        var viewmodel = view.ViewModel as IAfamViewModel;
                        // The match is ordinal and case-sensitive, so any other screen type leaves
                        // the click with no effect.
                        if (string.Equals(viewmodel.Type, "AFAMMolecularCharacterizationViewModel"))
                        {
                            var advancedDataViewModel = viewmodel.GetChildByType("AFAMAdvancedAnalyticalDataViewModel") as AFAMAdvancedAnalyticalDataViewModel;
                            advancedDataViewModel.LoadFilesCommand.Execute(null);
                        }
                    }


                }
            }


            // This runs even when nothing was loaded, so the Generate button's enabled state
            // always reflects the current screen.
            RefreshCommands();
        }

        #endregion

        #region Commands

        private void InitializeCommands( )
        {

            

            GenerateProfileCommand = new DelegateCommand<object>(ExecuteGenerateProfileCommand, CanGenerateProfileCommand);

        }

        /// <summary>
        /// Commands built from DelegateCommand are not re-queried automatically; without this call
        /// a button bound to GenerateProfileCommand keeps its old enabled state.
        /// </summary>
        private void RefreshCommands( )
        {

            (GenerateProfileCommand as DelegateCommand<object>).RaiseCanExecuteChanged();

        }

        public ICommand GenerateProfileCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Reports the child view model's own GenerateProfileCommand.CanExecute, so this window
        /// enables generation exactly when the screen would. It returns false when there is no
        /// container, no active screen, or the screen is of another type.
        /// </summary>
        private bool CanGenerateProfileCommand(object args)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IAfamDocument>();
                var app = UnityContainer.Resolve<IShellApplication>();
                if (app.ActiveWindow != null && app.ActiveWindow.ActiveScreen != null && app.ActiveWindow.ActiveScreen.ScreenSubject != null)
                {
                    AFAMScreenSubject view = app.ActiveWindow.ActiveScreen.ScreenSubject as AFAMScreenSubject;
                    if (view != null)
                    {
                        var viewmodel = view.ViewModel as IAfamViewModel;
                        if (string.Equals(viewmodel.Type, "AFAMMolecularCharacterizationViewModel"))
                        {
                            var advancedDataViewModel = viewmodel.GetChildByType("AFAMAdvancedAnalyticalDataViewModel") as AFAMAdvancedAnalyticalDataViewModel;
                            return advancedDataViewModel.GenerateProfileCommand.CanExecute(null);
                        }
                    }


                }
            }
            return false;
        }

        /// <summary>
        /// It follows the same lookup as CanGenerateProfileCommand and does nothing silently if any
        /// step finds no match.
        /// </summary>
        private void ExecuteGenerateProfileCommand(object args)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IAfamDocument>();
                var app = UnityContainer.Resolve<IShellApplication>();
                if (app.ActiveWindow != null && app.ActiveWindow.ActiveScreen != null && app.ActiveWindow.ActiveScreen.ScreenSubject != null)
                {
                    AFAMScreenSubject view = app.ActiveWindow.ActiveScreen.ScreenSubject as AFAMScreenSubject;
                    if (view != null)
                    {
                        var viewmodel = view.ViewModel as IAfamViewModel;
                        if (string.Equals(viewmodel.Type, "AFAMMolecularCharacterizationViewModel"))
                        {
                            var advancedDataViewModel = viewmodel.GetChildByType("AFAMAdvancedAnalyticalDataViewModel") as AFAMAdvancedAnalyticalDataViewModel;
                            advancedDataViewModel.GenerateProfileCommand.Execute(null);
                        }
                    }


                }
            }
        }

        #endregion

        /// <summary>
        /// Same lookup as button_Click, but it runs the child's reload command, and then refreshes
        /// the command state because the reload can change whether a profile can be generated.
        /// </summary>
        private void buttonReload_Click(object sender, RoutedEventArgs e)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IAfamDocument>();
                var app = UnityContainer.Resolve<IShellApplication>();
                if (app.ActiveWindow != null && app.ActiveWindow.ActiveScreen != null && app.ActiveWindow.ActiveScreen.ScreenSubject != null)
                {
                    AFAMScreenSubject view = app.ActiveWindow.ActiveScreen.ScreenSubject as AFAMScreenSubject;
                    if (view != null)
                    {
                        var viewmodel = view.ViewModel as IAfamViewModel;
                        if (string.Equals(viewmodel.Type, "AFAMMolecularCharacterizationViewModel"))
                        {
                            var advancedDataViewModel = viewmodel.GetChildByType("AFAMAdvancedAnalyticalDataViewModel") as AFAMAdvancedAnalyticalDataViewModel;
                            advancedDataViewModel.ReloadAdvancedFilesCommand.Execute(null);
                        }
                    }


                }
            }


            RefreshCommands();
        }
    }
}
