// Stand-in for the AFAM host's plug-in infrastructure, not to be had here: only the members that MELMENIA and its host call.
using System.Collections.Generic;
using System.Windows.Input;

namespace AspenTech.AspenFeedstockAssayManager.UI.Infrastructure
{
    public interface IAfamPlugIn
    {
        bool Initialize(object args);

        void Exit();

        IEnumerable<IAfamPlugInCommand> GetUICommandList();
    }

    public abstract class AFAMBasicPlugIn : IAfamPlugIn
    {
        public bool Error { get; set; }

        public abstract bool Initialize(object args);

        public abstract void Exit();

        public abstract IEnumerable<IAfamPlugInCommand> GetUICommandList();
    }

    public enum RibbonControlSize
    {
        Small,
        Large
    }

    public interface IAfamPlugInCommand
    {
        string TabItemName { get; set; }
        string GroupItemName { get; set; }
        string ControlItemName { get; set; }
        ICommand ImplementCommand { get; set; }
        RibbonControlSize Size { get; set; }
        string sToolTip { get; set; }
        object Image { get; set; }

        bool IsShowInCurrentContext(string navtype);
    }

    public class AfamBasicPlugInCommand : IAfamPlugInCommand
    {
        public string TabItemName { get; set; }
        public string GroupItemName { get; set; }
        public string ControlItemName { get; set; }
        public ICommand ImplementCommand { get; set; }
        public RibbonControlSize Size { get; set; }
        public string sToolTip { get; set; }
        public object Image { get; set; }

        public virtual bool IsShowInCurrentContext(string navtype)
        {
            return true;
        }
    }

    public interface IAfamDocument
    {
    }

    public class AfamDocument : IAfamDocument
    {
    }

    public interface IAfamViewModel
    {
        string Type { get; }

        object GetChildByType(string type);
    }
}
