/*
 * A host plugin that adds one large button to the MolecularMethods group of the home ribbon tab,
 * and the button opens AdvancedAnalyticalControl as a modal dialog. The host must call Initialize
 * before GetUICommandList, because the start command is created there, and a command list built
 * before that carries a null ImplementCommand. The container given to the constructor is also used
 * later to inject dependencies into each dialog it opens.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Media.Imaging;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using MELMENIA;


namespace MELMENIA
{
    public class AFAMRIPPIntegrator : AFAMBasicPlugIn
    {
        private IUnityContainer _container;
        private IEventAggregator _eventAggregator;
        

        public AFAMRIPPIntegrator(IUnityContainer container, IEventAggregator eventAggregator)
        {
            UnityContainer = container;
            EventAggregator = eventAggregator;
            // The plugin starts in the non-error state. Nothing in this class sets the flag to
            // true afterwards.
            base.Error = false;

        }

      #region IUnityContainer
    public IUnityContainer UnityContainer
    {
      get { return _container; }
      set { _container = value; }
    }
    public IEventAggregator EventAggregator
    {
      get { return _eventAggregator; }
      set { _eventAggregator = value; }
    }
    #endregion
    #region AFAMBasicPlugIn properties

    public override bool Initialize(Object args)
    {
            InitializeCommands();
      return true;
    }

    public override void Exit()
    {
     
    }

    private ICommand StartRIPPADDONCommand { get; set; }

    public override IEnumerable<IAfamPlugInCommand> GetUICommandList()
    {
      var uiCommandList = new List<IAfamPlugInCommand>();
            // The tab, group and control names place the button in the host ribbon.
            // AfamPlugInCommand decides in which navigation contexts it is visible.
            var rippAddOnCommand = new AfamPlugInCommand
            {
                TabItemName = "AFAMTabHome",
                GroupItemName = "MolecularMethods",
                ControlItemName = "RIPPADDON",
                ImplementCommand = StartRIPPADDONCommand,
                Size = RibbonControlSize.Large, // button size
                sToolTip = "RENVEREX MC ADDON",
                Image = new BitmapImage(new Uri("pack://application:,,,/MELMENIA;component/Image/renverex.png" , UriKind.Absolute))
            };
      uiCommandList.Add(rippAddOnCommand);

             

            return uiCommandList;
    }

    

    #endregion


    #region Commands Interface

    public void InitializeCommands( )
    {
            // Its CanExecute always returns true, so the ribbon button is never disabled by this
            // command.
            StartRIPPADDONCommand = new DelegateCommand<object>(ExecuteStartRIPPADDONCommand, CanExecuteStartRIPPADDONCommand);


            }

    private void ExecuteStartRIPPADDONCommand(object args)
    {
            // A new dialog is created on every execution, so no state carries over between
            // openings.
            var dialog = new AdvancedAnalyticalControl();
            // BuildUp sets the dialog's [Dependency] properties. Without it, every handler in the
            // dialog finds a null container and does nothing.
            UnityContainer.BuildUp(dialog);

            // ShowDialog blocks until the window closes.
            dialog.ShowDialog();






    }

    private bool CanExecuteStartRIPPADDONCommand(object args)
    {
     return true;
    }

    #endregion


  }
}
