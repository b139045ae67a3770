/*
 * Checks that a Unity container holding the three shared shell services lets Module.Initialize
 * run, after which the key from AfamPlugInRegister resolves to an AFAMRIPPIntegrator whose
 * Initialize returns true. A theory checks that AfamPlugInCommand shows its ribbon button for
 * "CaseView" and "Context" and hides it for "AssayView" and the empty string.
 */
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using AspenTech.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Unity;
using Xunit;

namespace MELMENIA.Tests
{
    public class PlugInTests
    {
        [Fact]
        public void HostLoadsModuleAndResolvesPlugInByManifestKey()
        {
            var container = new UnityContainer();
            container.RegisterSingleton<IEventAggregator, EventAggregator>();
            container.RegisterSingleton<IScreenFactoryCatalog, ScreenFactoryCatalog>();
            container.RegisterSingleton<ICommonShellViewRegistry, CommonShellViewRegistry>();

            container.Resolve<Module>().Initialize();
            var plugIn = container.Resolve<IAfamPlugIn>(new AfamPlugInRegister().PlugInRegisterKey);

            Assert.IsType<AFAMRIPPIntegrator>(plugIn);
            Assert.True(plugIn.Initialize(null));
        }

        [Theory]
        [InlineData("CaseView", true)]
        [InlineData("Context", true)]
        [InlineData("AssayView", false)]
        [InlineData("", false)]
        public void RibbonButtonShowsOnlyInCaseViewAndContext(string navtype, bool shown)
        {
            Assert.Equal(shown, new AfamPlugInCommand().IsShowInCurrentContext(navtype));
        }
    }
}
