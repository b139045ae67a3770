// Stand-in for the host's shell (AspenTech.Visualisation.CommonShell), not to be had here: plain services for the host to register.
namespace AspenTech.Visualisation.CommonShell
{
    public interface IShellApplication
    {
        ShellWindow ActiveWindow { get; }
    }

    public class ShellApplication : IShellApplication
    {
        public ShellWindow ActiveWindow { get; } = new ShellWindow();
    }

    public class ShellWindow
    {
        public ShellScreen ActiveScreen { get; } = new ShellScreen();
    }

    public class ShellScreen
    {
        public object ScreenSubject { get; set; }
    }

    public interface IScreenFactoryCatalog
    {
    }

    public class ScreenFactoryCatalog : IScreenFactoryCatalog
    {
    }

    public interface ICommonShellViewRegistry
    {
    }

    public class CommonShellViewRegistry : ICommonShellViewRegistry
    {
    }
}
