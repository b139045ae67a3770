// Stand-in for the AFAM host's Molecular Characterization screen, not to be had here: it writes to the console what the host was asked to do.
using System;
using System.Windows.Input;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace AspenTech.AspenFeedstockAssayManager.BasicScreens
{
    public class AFAMScreenSubject
    {
        public AFAMScreenSubject(object viewModel)
        {
            ViewModel = viewModel;
        }

        public object ViewModel { get; }
    }

    public class AFAMMolecularCharacterizationViewModel : IAfamViewModel
    {
        private readonly AFAMAdvancedAnalyticalDataViewModel _advancedAnalyticalData;

        public AFAMMolecularCharacterizationViewModel(AFAMAdvancedAnalyticalDataViewModel advancedAnalyticalData)
        {
            _advancedAnalyticalData = advancedAnalyticalData;
        }

        public string Type
        {
            get { return "AFAMMolecularCharacterizationViewModel"; }
        }

        public object GetChildByType(string type)
        {
            return string.Equals(type, _advancedAnalyticalData.Type) ? _advancedAnalyticalData : null;
        }
    }

    public class AFAMAdvancedAnalyticalDataViewModel : IAfamViewModel
    {
        private bool _filesLoaded;

        public AFAMAdvancedAnalyticalDataViewModel()
        {
            LoadFilesCommand = new DelegateCommand<object>(args => { _filesLoaded = true; Console.WriteLine("Host: load the advanced analytical data files"); }, null);
            ReloadAdvancedFilesCommand = new DelegateCommand<object>(args => Console.WriteLine("Host: reload the advanced analytical data files"), null);
            GenerateProfileCommand = new DelegateCommand<object>(args => Console.WriteLine("Host: generate the molecular profile"), args => _filesLoaded);
        }

        public string Type
        {
            get { return "AFAMAdvancedAnalyticalDataViewModel"; }
        }

        public ICommand LoadFilesCommand { get; }
        public ICommand ReloadAdvancedFilesCommand { get; }
        public ICommand GenerateProfileCommand { get; }

        public object GetChildByType(string type)
        {
            return null;
        }
    }
}
